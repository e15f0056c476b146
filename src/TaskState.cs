/// <summary>
/// What a task counts; TaskItem names icons Task_ plus this name.
/// </summary>
public enum TaskState {
    CarOrder,
    CarSale,
    CarSaleTrend,
    BuyLicence,
}
