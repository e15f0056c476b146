/// <summary>
/// Facebook sign-in and score sharing through the Facebook service. Connected while Player.mFacebook
/// is set and the service is signed in.
/// </summary>
public class FacebookNative
{
    /// <summary>
    /// A player who connected in an earlier game is signed in again.
    /// </summary>
    public static void Init()
    {
        if (Player.mFacebook)
            Connect();
        else
            SetButtonState(FacebookConnectionState.Disconnected);
    }

    public static bool IsConnected()
    {
        return Player.mFacebook && FacebookService.mLoggedIn;
    }

    public static void Connect()
    {
        SetButtonState(FacebookConnectionState.Connecting);
        FacebookService.LogIn(Connected);
    }

    static void Connected(bool success)
    {
        Player.mFacebook = success;
        SetButtonState(success ? FacebookConnectionState.Connected : FacebookConnectionState.Disconnected);
        if (success)
            SubmitScore(Achievement.mHighscoreCount);
    }

    public static void Disconnect()
    {
        Player.mFacebook = false;
        FacebookService.LogOut();
        SetButtonState(FacebookConnectionState.Disconnected);
    }

    static void SetButtonState(FacebookConnectionState state)
    {
        Interface.mPanelOptions.SetFacebookButtonState(state);
        Interface.mPanelOptionsBar.SetFacebookButtonState(state);
    }

    public static void SubmitScore(int score)
    {
        if (IsConnected())
            FacebookService.SubmitScore(score);
    }
}
