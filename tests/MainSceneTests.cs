#region

using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

#endregion

public class MainSceneTests
{
    /// <summary>
    /// A data folder whose top-level Main.dat (no player profiles) holds the given Player lines.
    /// </summary>
    static string SavedGame(string player = "")
    {
        string data = Directory.CreateTempSubdirectory("data").FullName;
        File.WriteAllText(Path.Combine(data, "Main.dat"), "[Player]\n" + player);
        return data;
    }

    static bool Active(string path)
    {
        return GameObject.Find(path).activeInHierarchy;
    }

    [Fact]
    public void MoneyAndPointsChangeTheHudRaiseLevelsUnlockRowsAndAreSaved()
    {
        string data = SavedGame();
        Harness.Load("Main", RuntimePlatform.Android, data: data);
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.Show", "wait 0.2", "call /UI/CanvasInterface/PanelOffice PanelOffice.ShowLicences");

        Player.SetCash(-4000);
        Player.SetCash(500);
        Player.SetDiamonds(2);
        // Levels 1, 2 and 3 need 500, 1000 and 1500 points: 3100 reach level 4 with 100 over.
        Player.SetPoints(3100);
        string show = Harness.Show();

        Assert.Contains("/UI/CanvasInterface/Cash/Count: 6,500\n", show);
        Assert.Contains("/UI/CanvasInterface/Diamonds/Count: 7\n", show);
        Assert.Contains("/UI/CanvasInterface/Level/Index: 4\n", show);
        Assert.Contains("/UI/CanvasInterface/Level/Points: 100/2,000\n", show);
        // Level 4 unlocks the third licence (shown now) and the ground offer (level 3).
        Assert.True(Interface.mPanelOfficeLicences.mItems[2].mButton.interactable);
        Assert.True(Interface.mPanelOfficeBuy.mItems[0].mButton.interactable);
        Assert.Equal(500, Achievement.mList.Find(a => a.mData.mType == AchievementState.Cash).mCount);
        Assert.Equal(3100, Achievement.mList.Find(a => a.mData.mType == AchievementState.Points).mCount);

        Game.Save();
        Harness.Load("Main", RuntimePlatform.Android, data: data);
        show = Harness.Show();

        Assert.Contains("/UI/CanvasInterface/Cash/Count: 6,500\n", show);
        Assert.Contains("/UI/CanvasInterface/Diamonds/Count: 7\n", show);
        Assert.Contains("/UI/CanvasInterface/Level/Points: 100/2,000\n", show);
    }

    [Fact]
    public void OptionsButtonOpensTheMenuOnDesktopAndTheBarOnAndroid()
    {
        string data = SavedGame();
        Harness.Load("Main", data: data);
        string output = Harness.Run("call /UI/CanvasInterface/PanelOptionsBar PanelOptionsBar.OnClick",
            "call /UI/CanvasInterface/PanelMenu PanelMenu.OnOptions",
            "set /UI/CanvasInterface/PanelOptionsMenu/Music/Slider Slider.value 0.25",
            "call /UI/CanvasInterface/PanelOptionsMenu PanelOptionsMenu.onChangeMusic",
            "set /UI/CanvasInterface/PanelOptionsMenu/Fullscreen/Toggle Toggle.isOn true",
            "call /UI/CanvasInterface/PanelOptionsMenu PanelOptionsMenu.onFullscreen");

        Assert.Contains("Screen.SetResolution 1920 1080 True", output);
        Assert.False(Active("/UI/CanvasInterface/PanelMenu"));
        Harness.Run("call /UI/CanvasInterface/PanelOptionsMenu PanelOptionsMenu.Hide");
        Assert.True(Active("/UI/CanvasInterface/PanelMenu"));
        Harness.Run("call /UI/CanvasInterface/PanelMenu PanelMenu.OnMainMenu");
        Assert.Contains("PanelQuestionMenu/Question: " + Localization.Get(TranslateState.QuestionQuit), Harness.Show());
        Harness.Run("call /UI/CanvasInterface/PanelQuestionMenu PanelQuestionMenu.onClickNo");
        Assert.True(Active("/UI/CanvasInterface/PanelMenu"));

        Player.mCash = 1234;
        output += Harness.Run("call /UI/CanvasInterface/PanelMenu PanelMenu.OnMainMenu",
            "call /UI/CanvasInterface/PanelQuestionMenu PanelQuestionMenu.onClickYes", "wait 0.1");

        Assert.Contains("/Canvas/Window/Play/Text: Play\n", Harness.Show());
        Assert.Contains("Cash\t1234\n", File.ReadAllText(Path.Combine(data, "Main.dat")));
        Assert.Contains("Music\t0.25\n", File.ReadAllText(Path.Combine(data, "Players.dat")));
        Assert.Contains("Fullscreen\tTrue\n", File.ReadAllText(Path.Combine(data, "Players.dat")));

        // Android: the same button slides the bar open (State 1) and closed (State 2).
        Harness.Load("Main", RuntimePlatform.Android, data: data);
        Animator bar = GameObject.Find("/UI/CanvasInterface/PanelOptionsBar").GetComponent<Animator>();
        output += Harness.Run("call /UI/CanvasInterface/PanelOptionsBar PanelOptionsBar.OnClick");
        Assert.Equal(1, bar.GetInteger("State"));
        Assert.True(Active("/UI/CanvasInterface/PanelOptionsBar/Panel"));
        output += Harness.Run("call /UI/CanvasInterface/PanelOptionsBar PanelOptionsBar.OnClick");
        Assert.Equal(2, bar.GetInteger("State"));
        output += Harness.Run("call /UI/CanvasInterface/PanelOptionsBar PanelOptionsBar.EndAnimation");
        Assert.False(Active("/UI/CanvasInterface/PanelOptionsBar/Panel"));
        Assert.False(Active("/UI/CanvasInterface/PanelMenu"));
    }

    [Fact]
    public void OfficeHubOpensEachSubPanelAndKeepsItsBadges()
    {
        string data = SavedGame("Cash\t2000\n");
        Harness.Load("Main", data: data);
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.Show", "wait 0.2");
        string show = Harness.Show();

        // 2000 cash at level 1 affords four offers (workshop, wash, parking, billboard), no licence.
        Assert.Contains("/UI/CanvasInterface/PanelOffice/Buildings/Info/Count: 4\n", show);
        Assert.DoesNotContain("/UI/CanvasInterface/PanelOffice/Licences/Info", show);
        foreach (string name in new[] { "Offers:Orders", "Sales:Sales", "Licences:Licences", "Buildings:Buy",
                     "Achievements:Achievements", "Advertising:Advertising", "Tasks:Tasks", "Trends:Trends" })
        {
            string panel = "PanelOffice" + name.Split(':')[1];
            Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.Show" + name.Split(':')[0]);
            Assert.True(Active("/UI/CanvasInterface/" + panel), panel);
            Assert.False(Active("/UI/CanvasInterface/PanelOffice"), panel);
            Harness.Run("call /UI/CanvasInterface/" + panel + " " + panel + ".Hide");
            Assert.True(Active("/UI/CanvasInterface/PanelOffice"), panel);
        }
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.Hide");
        Assert.False(Active("/UI/CanvasInterface/PanelOffice"));
        Assert.False(Interface.mBlackScreen.GetComponent<Animator>().GetBool("Fade"));

        Interface.mPanelOffice.SetOrdersNew(2);
        Interface.mPanelOffice.SetTrendsNew(true);
        Game.Save();
        Harness.Load("Main", data: data);
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.Show", "wait 0.2");

        Assert.Contains("/UI/CanvasInterface/PanelOffice/Orders/Info/Count: 2\n", Harness.Show());
        Assert.True(Active("/UI/CanvasInterface/PanelOffice/Trends/Info"));
    }

    [Fact]
    public void ClosingTheGameSavesItButNotWhileTheTutorialRuns()
    {
        string data = Harness.Game(RuntimePlatform.Android);
        Harness.Run("call /UI/CanvasInterface/PanelOptions PanelOptions.Show", "call /UI/CanvasInterface/PanelOptions PanelOptions.onFacebookClick",
            "call /UI/CanvasInterface/PanelQuestion PanelQuestion.onClickYes", "set /UI/CanvasInterface/PanelOptions/Music/Slider Slider.value 0.3",
            "call /UI/CanvasInterface/PanelOptions PanelOptions.onChangeMusic");
        // As the host does at the end of its input.
        Engine.Quit();

        Harness.Load("MainMenu", RuntimePlatform.Android, data: data);
        Assert.Equal((0.3f, true), (Player.mMusic, Player.mFacebook));

        data = Directory.CreateTempSubdirectory("data").FullName;
        Harness.Load("Main", data: data);
        Engine.Quit();
        Assert.Empty(Directory.GetFiles(data, "*", SearchOption.AllDirectories));
    }

    [Fact]
    public void DiamondsButtonOpensAndClosesTheDiamondsPanel()
    {
        Harness.Load("Main", RuntimePlatform.Android, data: SavedGame());
        Harness.Run("call /UI/CanvasInterface Interface.OnBuyDiamonds");

        Assert.Contains("/UI/CanvasInterface/PanelDiamonds/Title: Diamonds\n", Harness.Show());
        Harness.Run("call /UI/CanvasInterface/PanelDiamonds PanelDiamonds.Hide");
        Assert.False(Active("/UI/CanvasInterface/PanelDiamonds"));
    }

    [Fact]
    public void WatchAdButtonAsksAndAYesGivesADiamond()
    {
        string data = SavedGame();
        Harness.Load("Main", RuntimePlatform.Android, data: data);
        Button button = Interface.mButtonAdvertising;
        string output = Harness.Run("call /UI/CanvasInterface Interface.onAdvertisingClick");

        Assert.Contains("/UI/CanvasInterface/PanelQuestion/Question: " + Localization.Get(TranslateState.AdvertisingMore), Harness.Show());
        output += Harness.Run("call /UI/CanvasInterface/PanelQuestion PanelQuestion.onClickNo");
        Assert.False(Active("/UI/CanvasInterface/PanelQuestion"));
        Assert.DoesNotContain("AdService", output);

        output += Harness.Run("call /UI/CanvasInterface Interface.onAdvertisingClick",
            "call /UI/CanvasInterface/PanelQuestion PanelQuestion.onClickYes");

        Assert.Contains("AdService.Show rewarded", output);
        Assert.Contains("/UI/CanvasInterface/Diamonds/Count: 6\n", Harness.Show());
        Assert.True(button.interactable);
        Assert.Contains("Diamonds\t6\n", File.ReadAllText(Path.Combine(data, "Main.dat")));
    }
}
