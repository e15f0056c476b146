/// <summary>
/// Order is that of Audio.Init: Audio.PlayOneTime indexes its clip list by this value.
/// </summary>
public enum SoundType {
    WorkshopWheel,
    WorkshopEngine,
    WorkshopElectricity,
    WashCar,
    WashHoover,
    WashWax,
    PaintColor,
    PaintDetail,
    TunningEngine,
    Horn,
    Horn2,
    EndServices,
    CarFinished,
    TouchSound,
    Done,
    Info,
}
