/*
 * Drives the Main scene through Harness commands, which call a method on the object at a path or
 * wait a number of seconds, and checks achievements, tasks, the info queue and the done popups.
 * Results are read from the visible texts that Harness.Show lists and from the .dat files in the
 * folder that Harness.Game returns. Passing that folder back as data starts a game from what was
 * saved, which is how the restart cases are checked. Social and FacebookService keep submitted
 * scores in static lists, so they are cleared before scores are counted.
 */
#region

using System.IO;
using UnityEngine;
using Xunit;

#endregion

/// <summary>
/// Achievements, tasks, the info queue and the done popups, driven through the Main scene.
/// </summary>
public class AchievementTests
{
    /// <summary>
    /// Path prefix of the interface canvas, used both by GameObject.Find and in the lines of
    /// Harness.Show.
    /// </summary>
    const string UI = "/UI/CanvasInterface/";

    [Fact]
    public void EventsCountAchievementsTheHighscoreRisesToSocialAndFacebookAndARestartKeepsThem()
    {
        string data = Harness.Game();
        // Presses the Facebook and rank buttons of the options panel and answers yes to each
        // question.
        Harness.Run("call " + UI + "PanelOptions PanelOptions.onFacebookClick", "call " + UI + "PanelQuestion PanelQuestion.onClickYes", "call " + UI + "PanelOptions PanelOptions.onRankClick", "call " + UI + "PanelQuestion PanelQuestion.onClickYes");
        // Cleared after the sign-ins, so the assertions below see only the scores this test
        // causes.
        FacebookService.mScores.Clear();
        Social.reportedScores.Clear();

        // Each change of the highscore is submitted once to both services. The points bring it to
        // 100 and the trend achievement to 110, so both lists hold exactly 100 then 110.
        Player.SetPoints(100);
        Achievement.Set(AchievementState.CarSaleTrend, 2);
        // A service weighs nothing in the highscore: nothing more is submitted.
        Achievement.SetService(ServiceState.WashCar);
        Assert.Equal(110, Achievement.mHighscoreCount);
        Assert.Equal(new[] { 100, 110 }, FacebookService.mScores);
        Assert.Equal(new long[] { 100, 110 }, Social.reportedScores.ConvertAll(score => score.Value));

        Achievement wash = Achievement.Get(AchievementState.WashCar);
        Achievement.Set(AchievementState.WashCar, 148);
        // Set alone does not raise the done flag. The next service does, and it also raises the
        // interface's shared mShowDone.
        Assert.False(wash.mShowDone);
        Achievement.SetService(ServiceState.WashCar);
        Assert.True(wash.mShowDone && Interface.mShowDone);
        // Once the flag is cleared, further services of the same kind leave it cleared.
        wash.mShowDone = false;
        Achievement.SetService(ServiceState.WashCar);
        Assert.False(wash.mShowDone);
        // Left done and unseen so that the restart below can show whether the flag was saved.
        Achievement.Set(AchievementState.Licenses, 7);

        // A second game in this run, through the menu.
        Game game = Game.mThis;
        // Goes back to the main menu and presses Play, which creates a new Game; the wait lets the
        // scene load.
        Harness.Run("call " + UI + "PanelMenu PanelMenu.onMainMenuYes", "call /MainMenu MainMenu.OnPlay", "wait 1.1");
        Assert.NotSame(game, Game.mThis);
        // Achievements are rebuilt with one per AchievementData entry, and the office list has one
        // row for each.
        Assert.Equal(AchievementData.mList.Count, Achievement.mList.Count);
        Assert.Equal(Achievement.mList.Count, GameObject.Find(UI + "PanelOfficeAchievements/Items/Viewport/Panel").transform.childCount);
        Assert.Equal(110, Achievement.mHighscoreCount);
        // The WashCar count and its cleared flag carry over from the first game, as do the
        // highscore and the Licenses done flag.
        Assert.Equal(151, Achievement.Get(AchievementState.WashCar).mCount);
        Assert.False(Achievement.Get(AchievementState.WashCar).mShowDone);
        Assert.True(Achievement.Get(AchievementState.Licenses).mShowDone);
        // Each achievement is saved as one tab-separated line holding its code, count and done
        // flag.
        Assert.Contains("Achievement\tLIC\t7\tTrue\n", File.ReadAllText(Path.Combine(data, "Achievements.dat")));
    }

    [Fact]
    public void OfficeAchievementsListEachInTwoRowsAndAClickShowsItsLayout()
    {
        Harness.Game();
        Achievement.Set(AchievementState.Licenses, 7);
        Achievement.Set(AchievementState.CarSale, 3);
        // The office is given 0.2 s after Show before its achievements panel opens.
        Harness.Run("call " + UI + "PanelOffice PanelOffice.Show", "wait 0.2", "call " + UI + "PanelOffice PanelOffice.ShowAchievements");
        Transform items = GameObject.Find(UI + "PanelOfficeAchievements/Items/Viewport/Panel").transform;
        Assert.Equal(Achievement.mList.Count, items.childCount);
        // Rows alternate above and below y = 0, and the third sits right of the second, so items
        // fill two rows column by column.
        Assert.True(items.GetChild(0).localPosition.y > 0 && items.GetChild(1).localPosition.y < 0 && items.GetChild(2).localPosition.y > 0);
        Assert.True(items.GetChild(2).localPosition.x > items.GetChild(1).localPosition.x);

        // The rows are the click targets (all of them are named AchievementItem(Clone)).
        Achievement.mHighscore.mItem.onClick();
        // The highscore's info shows only its count and text, with no percent, and it replaces the
        // office list.
        string show = Harness.Show();
        Assert.DoesNotContain("/PanelOfficeAchievements/", show);
        Assert.Contains(UI + "PanelAchievementInfo/Count: " + Achievement.mHighscoreCount + "\n", show);
        Assert.Contains(UI + "PanelAchievementInfo/Info: Best result\n", show);
        Assert.DoesNotContain("PanelAchievementInfo/Percent", show);
        Harness.Run("call " + UI + "PanelAchievementInfo PanelAchievementInfo.onClickClose");

        // A reached achievement shows its medal but no reward line.
        Achievement.Get(AchievementState.Licenses).mItem.onClick();
        show = Harness.Show();
        Assert.Contains(UI + "PanelAchievementInfo/Count: 7\n", show);
        Assert.Contains(UI + "PanelAchievementInfo/Info: Licenses bought: 7\n", show);
        Assert.DoesNotContain("PanelAchievementInfo/Diamonds", show);
        Assert.True(GameObject.Find(UI + "PanelAchievementInfo/Medal").activeSelf);
        Harness.Run("call " + UI + "PanelAchievementInfo PanelAchievementInfo.onClickClose");

        // An unfinished achievement shows its count out of the goal and the percent reached, 3 of
        // 100 giving 3%.
        Achievement.Get(AchievementState.CarSale).mItem.onClick();
        show = Harness.Show();
        Assert.Contains(UI + "PanelAchievementInfo/Count: 3/100\n", show);
        Assert.Contains(UI + "PanelAchievementInfo/Percent: 3%\n", show);
        // On desktop the reward is its cash worth.
        Assert.Contains(UI + "PanelAchievementInfo/Diamonds: 2,000\n", show);
        Harness.Run("call " + UI + "PanelAchievementInfo PanelAchievementInfo.onClickClose");
        // Closing the info returns to the achievements list.
        show = Harness.Show();
        Assert.DoesNotContain("/PanelAchievementInfo/", show);
        Assert.Contains(UI + "PanelOfficeAchievements/Title: Achievements\n", show);
    }

    [Fact]
    public void OrdersSalesAndLicencesMoveTheirTasksWhichCountTowardTheTasksAchievementAndAreListed()
    {
        string data = Harness.Game();
        // other is the trend's car view with its second number replaced by one minus itself, so it
        // always differs from the trend.
        int[] trend = (int[])Trend.mList[0].mCarView.Clone();
        int[] other = (int[])trend.Clone();
        other[1] = 1 - other[1];
        // Three finished orders: a plain one, one matching the trend and one that does not.
        Harness.Finish();
        Harness.Finish(trend);
        Harness.Finish(other);
        // Level 4 makes the third licence available; it is bought with cash.
        Player.mLevel = 4;
        Harness.Run("call " + UI + "PanelOffice PanelOffice.ShowLicences");
        Interface.mPanelOfficeLicences.mItems[2].onBuy();
        Harness.Run("call " + UI + "PanelBuy PanelBuy.onClickCash");

        // Restarts from the saved folder, so the counts below come from the task file.
        Harness.Game(data: data);
        foreach (Task task in Task.mList)
        {
            // A task is done exactly when it needs one event and its licence is at most Car3. Done
            // tasks have count 1 and a raised flag, and all others are at 0.
            bool done = task.mData.mCount == 1 && task.mData.mLicence <= LicenceState.Car3;
            Assert.Equal(done ? 1 : 0, task.mCount);
            Assert.Equal(done, task.mShowDone);
        }
        // The Tasks achievement counts the done tasks, 4 in this case.
        Assert.Equal(4, Achievement.mTasks.mCount);

        Harness.Run("call " + UI + "PanelOffice PanelOffice.ShowTasks");
        Assert.Equal(Task.mList.Count, GameObject.Find(UI + "PanelOfficeTasks/Items/Viewport/Panel").transform.childCount);
        Task.mList[0].mItem.onClick();
        string show = Harness.Show();
        // A task that needs one event shows its reward but neither a count nor a percent.
        Assert.Contains(UI + "PanelTaskInfo/Info: Car repaired: 1\n", show);
        Assert.Contains(UI + "PanelTaskInfo/Diamonds: 100\n", show);
        Assert.DoesNotContain("PanelTaskInfo/Count", show);
        Assert.DoesNotContain("PanelTaskInfo/Percent", show);
        Harness.Run("call " + UI + "PanelTaskInfo PanelTaskInfo.onClickClose");

        Task.mList[1].mItem.onClick();
        show = Harness.Show();
        // A task that needs five events shows 0/5 and 0%.
        Assert.Contains(UI + "PanelTaskInfo/Count: 0/5\n", show);
        Assert.Contains(UI + "PanelTaskInfo/Percent: 0%\n", show);
        Harness.Run("call " + UI + "PanelTaskInfo PanelTaskInfo.onClickClose");
        show = Harness.Show();
        Assert.DoesNotContain("/PanelTaskInfo/", show);
        Assert.Contains(UI + "PanelOfficeTasks/Title: Tasks\n", show);
    }

    [Fact]
    public void InfosShowFirstOldestFirstThenEachDonePopupPaysClearsSavesAndTheNextFollows()
    {
        // Android, so rewards are paid in diamonds rather than cash.
        string data = Harness.Game(RuntimePlatform.Android);
        // The first finished order queues the Advertising info (Native.AdShow).
        Harness.Finish();
        Harness.Finish(Trend.mList[0].mCarView);
        // After these calls the queue holds two infos.
        Interface.AddInfo(TranslateState.InfoNewTask);
        Interface.AddInfo(TranslateState.Advertising);
        Assert.Equal(2, Interface.mInfos.Count);

        // After 1.1 s the Advertising info queued by the first order shows first, and it sets the
        // player's flag.
        Harness.Run("wait 1.1");
        Assert.Contains(UI + "PanelInfo/Window/Info: " + Localization.Get(TranslateState.Advertising) + "\n", Harness.Show());
        Assert.True(Player.mAdvertisingInfo);
        // After 5 s the panel's animator is switched to hidden; HideEnd ends the hide, and the
        // next info shows a second later.
        Harness.Run("wait 5");
        Assert.False(Interface.mPanelInfo.mAnimator.GetBool("state"));
        Harness.Run("call " + UI + "PanelInfo PanelInfo.HideEnd", "wait 1");
        Assert.Contains(UI + "PanelInfo/Window/Info: " + Localization.Get(TranslateState.InfoNewTask) + "\n", Harness.Show());
        // The player closes it: no done popup while it is up.
        Harness.Run("call " + UI + "PanelInfo PanelInfo.onClick", "wait 1");
        // A done popup waits until no info is up.
        Assert.False(Interface.mPanelDone.gameObject.activeSelf);
        Harness.Run("call " + UI + "PanelInfo PanelInfo.HideEnd", "wait 1");

        // The first task's popup offers 1 diamond. Hiding it pays the reward, clears the flag and
        // saves the task with False.
        string show = Harness.Show();
        Assert.Contains(UI + "PanelDone/Info: Car repaired: 1\n", show);
        Assert.Contains(UI + "PanelDone/Reward: 1\n", show);
        int diamonds = Player.mDiamonds;
        Harness.Run("call " + UI + "PanelDone PanelDone.Hide");
        Assert.Equal(diamonds + 1, Player.mDiamonds);
        Assert.False(Task.mList[0].mShowDone);
        Assert.Contains("Task\tTO1\t1\tFalse\n", File.ReadAllText(Path.Combine(data, "Tasks.dat")));
        Assert.DoesNotContain("/PanelDone/", Harness.Show());

        // One second later the trend task's popup follows. It pays 2 more diamonds, and the shared
        // flag clears once no popup is left.
        Harness.Run("wait 1");
        Assert.Contains(UI + "PanelDone/Info: Car with a 100% Trend sold: 1\n", Harness.Show());
        Harness.Run("call " + UI + "PanelDone PanelDone.Hide");
        Assert.Equal(diamonds + 3, Player.mDiamonds);
        Assert.False(Interface.mShowDone);
    }

    [Fact]
    public void AnAchievementSavedDoneShowsAfterARestartAndOnDesktopPaysItsCashWorth()
    {
        // No platform argument runs the game as desktop.
        string data = Harness.Game();
        Achievement.Set(AchievementState.Licenses, 7);
        // The restart shows the saved done achievement after 1.1 s. On desktop its reward is 2,000
        // cash, and hiding it saves the flag as False.
        Harness.Game(data: data);
        int cash = Player.mCash;
        Harness.Run("wait 1.1");

        Assert.Contains(UI + "PanelDone/Info: Licenses bought: 7\n", Harness.Show());
        Assert.Contains(UI + "PanelDone/Reward: 2,000\n", Harness.Show());
        Harness.Run("call " + UI + "PanelDone PanelDone.Hide");
        Assert.Equal(cash + 2000, Player.mCash);
        Assert.Contains("Achievement\tLIC\t7\tFalse\n", File.ReadAllText(Path.Combine(data, "Achievements.dat")));
    }
}
