/// <summary>
/// Office offer kinds; their names also form the buy rows' icon keys.
/// </summary>
public enum BuyState {
    Ground,
    Fence,
    Workshop,
    Wash,
    Paint,
    Tunning,
    Parking,
    Area,
    Billboard,
}
