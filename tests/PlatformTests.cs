/*
 * Exercises the options panel's connect toggles, ad removal and purchase restore, and the rank and
 * recommended-games panels. Each test starts a game for a chosen platform through Harness, invokes
 * panel methods by scene path, and checks the text dump from Harness.Show along with Player and
 * Interface state. Most confirmation flows go through Answer, which relies on each of those
 * buttons asking a question before it acts. Game state outlives a test, so every test begins with
 * Harness.Game and restores anything else it changes, such as StoreService.mPaid.
 */
#region

using UnityEngine;
using UnityEngine.UI;
using Xunit;

#endregion

/// <summary>
/// Platform services: the options' connect buttons, ad removal, restore, the rank and
/// recommended-games panels, and what reaches the social and Facebook stand-ins.
/// </summary>
public class PlatformTests
{
    /// <summary>
    /// Scene paths that prefix every call string; the Show dump writes each element as "path: text"
    /// followed by a newline, which is why assertions append "\n".
    /// </summary>
    const string Options = "/UI/CanvasInterface/PanelOptions";
    const string Question = "/UI/CanvasInterface/PanelQuestion";

    /// <summary>
    /// Clicks a button of the options and answers the question it asks; returns the question.
    /// </summary>
    static string Answer(string button, string answer = "onClickYes")
    {
        // The options are shown first so the button's handler runs on an active panel. The
        // question is read before it is answered because answering closes the question panel, as
        // the No case checks.
        Harness.Run("call " + Options + " PanelOptions.Show");
        Harness.Run("call " + Options + " PanelOptions." + button);
        string question = Harness.Show();
        Harness.Run("call " + Question + " PanelQuestion." + answer);
        return question;
    }

    [Fact]
    public void OptionsConnectAndDisconnectFacebookAndRank()
    {
        // On Android the rank row is titled Google Play, while the iPhone rank panel below reads
        // Game Center.
        Harness.Game(RuntimePlatform.Android);
        Harness.Run("call " + Options + " PanelOptions.Show");
        string show = Harness.Show();
        Assert.Contains(Options + "/Rank/Title: Google Play\n", show);
        Assert.Contains(Options + "/Facebook/Button/Status: Connect\n", show);
        Assert.Contains(Options + "/Rank/Button/Status: Connect\n", show);

        // Yes to the connect question sets Player.mFacebook and turns the button sprite from red
        // to green.
        Assert.Contains("connect to Facebook to share", Answer("onFacebookClick"));
        Assert.Contains(Options + "/Facebook/Button/Status: Disconnect\n", Harness.Show());
        Assert.True(Player.mFacebook);
        Assert.Equal("Button_Green", Interface.mPanelOptionsBar.mFacebook.image.sprite.name);
        Assert.True(Interface.mPanelOptionsBar.mFacebook.interactable);

        // No leaves the options open, closes the question and keeps the connection; a second click
        // answered Yes disconnects it.
        Assert.Contains("disconnect from Facebook", Answer("onFacebookClick", "onClickNo"));
        Assert.True(Interface.mPanelOptions.gameObject.activeSelf);
        Assert.False(Interface.mPanelQuestion.gameObject.activeSelf);
        Assert.True(Player.mFacebook);
        Answer("onFacebookClick");
        Assert.Contains(Options + "/Facebook/Button/Status: Connect\n", Harness.Show());
        Assert.False(Player.mFacebook);
        Assert.Equal("Button_Red", Interface.mPanelOptionsBar.mFacebook.image.sprite.name);

        Assert.Contains("connect to Google Play", Answer("onRankClick"));
        Assert.Contains(Options + "/Rank/Button/Status: Disconnect\n", Harness.Show());
        Assert.True(Player.mRank);
        Assert.Equal("Button_Green", Interface.mPanelOptionsBar.mRank.image.sprite.name);
        Assert.Contains("disconnect from Google Play", Answer("onRankClick"));
        Assert.Contains(Options + "/Rank/Button/Status: Connect\n", Harness.Show());
        Assert.False(Player.mRank);
        Assert.Equal("Button_Red", Interface.mPanelOptionsBar.mRank.image.sprite.name);
    }

    [Fact]
    public void RemoveAdsUnpaidKeepsAdsAndPaidTurnsThemOff()
    {
        Harness.Game(RuntimePlatform.Android);
        Button button = GameObject.Find(Options + "/RemoveAd/Button").GetComponent<Button>();

        // With StoreService.mPaid false, Yes still leaves ads on and the remove button usable, and
        // Finish still reports an interstitial.
        Assert.Contains("completely switch off ads", Answer("onRemoveAd"));
        Assert.True(Player.mAdvertising);
        Assert.True(button.interactable);
        Assert.Contains("AdService.Show interstitial", Harness.Finish());

        // try/finally puts mPaid back even if Answer throws, so later tests see an unpaid store
        // again.
        StoreService.mPaid = true;
        try
        {
            Answer("onRemoveAd");
        }
        finally
        {
            StoreService.mPaid = false;
        }
        // A paid purchase turns ads off and disables the button, and Finish then shows no
        // AdService.Show call at all.
        Assert.False(Player.mAdvertising);
        Assert.False(button.interactable);
        Assert.DoesNotContain("AdService.Show", Harness.Finish());
    }

    [Fact]
    public void RestorePurchasesOnlyOnIPhoneRestoresNothing()
    {
        Harness.Game(RuntimePlatform.Android);
        Harness.Run("call " + Options + " PanelOptions.Show");
        Assert.DoesNotContain("RefreshBuy", Harness.Show());

        // Harness.Game can be called again within one test to switch platform; only the iPhone
        // options show the Restore purchases row.
        Harness.Game(RuntimePlatform.IPhonePlayer);
        Harness.Run("call " + Options + " PanelOptions.Show");
        Assert.Contains(Options + "/RefreshBuy/Button/Title: Restore purchases\n", Harness.Show());
        Harness.Run("call " + Options + " PanelOptions.onRefreshBuy");
        Assert.Contains("restore items bought earlier", Harness.Show());
        // Restore is called, but nothing was paid, so ads stay on and the remove-ad button stays
        // usable.
        Assert.Contains("StoreService.Restore", Harness.Run("call " + Question + " PanelQuestion.onClickYes"));
        Assert.True(Player.mAdvertising);
        Assert.True(GameObject.Find(Options + "/RemoveAd/Button").GetComponent<Button>().interactable);
    }

    [Fact]
    public void RankPanelAsksToConnectThenOpensTheOverlays()
    {
        Harness.Game(RuntimePlatform.IPhonePlayer);
        const string rank = "/UI/CanvasInterface/PanelRank";

        // While not connected, Show asks to connect instead of opening, so the panel's path is
        // absent from the dump.
        Harness.Run("call " + rank + " PanelRank.Show");
        string show = Harness.Show();
        Assert.Contains("connect to Game Center", show);
        Assert.DoesNotContain(rank, show);
        // Yes runs Social.Authenticate, after which UnityNative.IsRankConnected is true and a
        // second Show opens the panel itself.
        Assert.Contains("Social.Authenticate", Harness.Run("call " + Question + " PanelQuestion.onClickYes"));
        Assert.True(UnityNative.IsRankConnected());

        Harness.Run("call " + rank + " PanelRank.Show");
        Assert.Contains(rank + "/Title: Game Center\n", Harness.Show());
        Assert.Contains("Social.ShowAchievementsUI", Harness.Run("call " + rank + " PanelRank.onShowAchievements"));
        Assert.Contains("Social.ShowLeaderboardUI", Harness.Run("call " + rank + " PanelRank.onShowLeaderboards"));
    }

    [Fact]
    public void RecommendedOpensClosesAndLinksOnlyOnMobile()
    {
        Harness.Game(RuntimePlatform.Android);
        const string panel = "/UI/CanvasInterface/PanelRecommended";

        Harness.Run("call " + panel + " PanelRecommended.Show");
        Assert.Contains(panel + "/Title: Recommended games\n", Harness.Show());
        // Platform paired with the expected URL prefix. For LinuxPlayer the null makes the needle
        // just "Application.OpenURL ", so the check becomes that no URL is opened at all.
        foreach ((RuntimePlatform platform, string url) in new[] {
                     (RuntimePlatform.Android, "market://details?id="),
                     (RuntimePlatform.IPhonePlayer, "https://itunes.apple.com/"),
                     (RuntimePlatform.LinuxPlayer, null) })
        {
            // Application.platform is set directly, so the panel stays open across the three cases
            // without restarting the game.
            Application.platform = platform;
            string output = Harness.Run("call " + panel + " PanelRecommended.onCarMechanic");
            Assert.Equal(url != null, output.Contains("Application.OpenURL " + url));
        }

        Harness.Run("call " + panel + " PanelRecommended.Hide");
        Assert.DoesNotContain(panel, Harness.Show());
    }

    [Fact]
    public void ReportsOnlyWhileConnectedAndASavedConnectionIsRenewed()
    {
        // The returned data folder is kept so that the second Harness.Game reads what Game.Save
        // writes.
        string data = Harness.Game(RuntimePlatform.Android);
        Social.reportedProgress.Clear();
        Social.reportedScores.Clear();
        FacebookService.mScores.Clear();
        // Neither service is connected yet, so Finish reports no progress and no scores.
        Harness.Finish();
        Assert.Empty(Social.reportedProgress);
        Assert.Empty(Social.reportedScores);
        Assert.Empty(FacebookService.mScores);

        Answer("onRankClick");
        Answer("onFacebookClick");
        Game.Save();
        // After reloading the saved game, both buttons read Disconnect: the saved connections are
        // renewed.
        Harness.Game(RuntimePlatform.Android, data);
        Harness.Run("call " + Options + " PanelOptions.Show");
        string show = Harness.Show();
        Assert.Contains(Options + "/Rank/Button/Status: Disconnect\n", show);
        Assert.Contains(Options + "/Facebook/Button/Status: Disconnect\n", show);

        Answer("onRankClick");
        Answer("onFacebookClick");
        Social.reportedProgress.Clear();
        // Scores are counted rather than cleared. Finish after disconnecting both must leave the
        // sum unchanged; for example, 3 before must still be 3 after.
        int scores = Social.reportedScores.Count + FacebookService.mScores.Count;
        Harness.Finish();
        Assert.Empty(Social.reportedProgress);
        Assert.Equal(scores, Social.reportedScores.Count + FacebookService.mScores.Count);
    }
}
