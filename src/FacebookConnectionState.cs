/// <summary>
/// Facebook button state for the options panels; Connecting lasts from LogIn until its callback
/// reports.
/// </summary>
public enum FacebookConnectionState {
    Disconnected,
    Connecting,
    Connected,
}
