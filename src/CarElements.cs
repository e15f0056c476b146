/// <summary>
/// Indices into a car view (int[8]): 0 the car type, 1 to 7 the elements a trend compares.
/// </summary>
public enum CarElements {
    CarType,
    PaintColor,
    Detail,
    DetailColor,
    Graffiti,
    GraffitiColor,
    Wheel,
    Spoiler,
}
