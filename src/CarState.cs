/// <summary>
/// Seven numbered car kinds, followed by None as the last value.
/// </summary>
public enum CarState {
    Car_1,
    Car_2,
    Car_3,
    Car_4,
    Car_5,
    Car_6,
    Car_7,
    None,
}
