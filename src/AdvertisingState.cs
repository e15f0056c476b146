/// <summary>
/// Four numbered advertising kinds, followed by None as the last value.
/// </summary>
public enum AdvertisingState {
    Advertising_1,
    Advertising_2,
    Advertising_3,
    Advertising_4,
    None,
}
