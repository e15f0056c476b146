/// <summary>
/// Two ground kinds, with Asphalt as the default value 0.
/// </summary>
public enum GroundState {
    Asphalt,
    Grass,
}
