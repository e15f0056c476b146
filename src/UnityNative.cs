#region

using UnityEngine;

#endregion

/// <summary>
/// The platform's leaderboard and achievements (through Social) and its store (through the store
/// service). The rank counts as connected while Player.mRank is set and the local user is signed in.
/// </summary>
public class UnityNative
{
    const string LeaderboardId = "Highscore";

    /// <summary>
    /// The platform knows each achievement by its code (AchievementData.Init must have run). A
    /// player who connected in an earlier game is signed in again.
    /// </summary>
    public static void Init()
    {
        foreach (AchievementData achievement in AchievementData.mList)
            AchievementData.SetId(achievement.mType, achievement.mCode);

        if (Player.mRank)
            RankConnect();
        else
            SetRankButtonState(RankConnectionState.Disconnected);
    }

    public static bool IsRankConnected()
    {
        return Player.mRank && Social.localUser.authenticated;
    }

    public static void RankConnect()
    {
        SetRankButtonState(RankConnectionState.Connecting);
        Social.localUser.Authenticate(RankConnected);
    }

    static void RankConnected(bool success)
    {
        Player.mRank = success;
        SetRankButtonState(success ? RankConnectionState.Connected : RankConnectionState.Disconnected);
        // The best score so far goes up as soon as the player is signed in.
        if (success)
            SubmitScore(Achievement.mHighscoreCount);
    }

    /// <summary>
    /// The platform keeps its user signed in; the game stops reporting to it.
    /// </summary>
    public static void RankDisconnect()
    {
        Player.mRank = false;
        SetRankButtonState(RankConnectionState.Disconnected);
    }

    static void SetRankButtonState(RankConnectionState state)
    {
        Interface.mPanelOptions.SetRankButtonState(state);
        Interface.mPanelOptionsBar.SetRankButtonState(state);
    }

    /// <summary>
    /// Achievements without a platform id (AchievementData.SetId) are not reported.
    /// </summary>
    public static void SubmitAchievement(string id, int percent)
    {
        if (!IsRankConnected() || string.IsNullOrEmpty(id))
            return;

        Social.ReportProgress(id, percent, null);
    }

    public static void SubmitScore(int score)
    {
        if (!IsRankConnected())
            return;

        Social.ReportScore(score, LeaderboardId, null);
    }

    public static void ShowAchievements()
    {
        Social.ShowAchievementsUI();
    }

    public static void ShowLeaderboard()
    {
        Social.ShowLeaderboardUI();
    }

    public static void Purchase(string id)
    {
        if (StoreService.Purchase(id))
            Purchased(id);
    }

    public static void RestoreProducts()
    {
        foreach (string id in StoreService.Restore())
            Purchased(id);
    }

    /// <summary>
    /// Ad removal turns ads off for good and disables its button in the options.
    /// </summary>
    static void Purchased(string id)
    {
        if (id == Payment.Get(PaymentState.AdvertisementOff).mId)
        {
            Player.mAdvertising = false;
            Player.Save();
            Interface.mPanelOptions.DisableRemoveAd();
        }
    }
}
