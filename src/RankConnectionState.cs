/// <summary>
/// Three states of the rank connection: disconnected, connecting and connected.
/// </summary>
public enum RankConnectionState {
    Disconnected,
    Connecting,
    Connected,
}
