/// <summary>
/// Two fence states, with Fence2 as the default value 0.
/// </summary>
public enum FenceState {
    Fence2,
    Fence1,
}
