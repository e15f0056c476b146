/// <summary>
/// None, then Car1 to Car7; None is the default value 0.
/// </summary>
public enum LicenceState {
    None,
    Car1,
    Car2,
    Car3,
    Car4,
    Car5,
    Car6,
    Car7,
}
