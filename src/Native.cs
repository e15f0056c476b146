/// <summary>
/// Ads through the ad service: interstitials after finished orders and sales, and rewarded ads
/// that the player asks for with the watch-ad button.
/// </summary>
public class Native
{
    /// <summary>
    /// Shows an interstitial while ads are on. The first time, the Advertising info is queued so
    /// the player learns why ads appear.
    /// </summary>
    public static void AdShow()
    {
        if (!Player.mAdvertising)
            return;

        if (!Player.mAdvertisingInfo)
            Interface.AddInfo(TranslateState.Advertising);

        AdService.Show(false, null);
    }

    /// <summary>
    /// Shows a rewarded ad. Interface switched the watch-ad button off before this call.
    /// </summary>
    public static void AdShowMore()
    {
        AdService.Show(true, AdShowMoreFinished);
    }

    /// <summary>
    /// A watched ad gives one diamond, and the button comes back once the next ad is ready.
    /// </summary>
    static void AdShowMoreFinished()
    {
        Player.SetDiamonds(1);
        Player.Save();

        if (AdService.IsReady())
            Interface.SetAdvertising(true);
    }
}
