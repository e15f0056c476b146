/*
 * Walks the tutorial that a new game starts, advancing it with an office button and reading the
 * info panel's line and hint from the Harness.Show dump. Line and Hint are the dump prefixes of
 * those two texts, and Text gives the localized value with its newline, so each assertion matches
 * a whole line rather than a prefix of one. The tests cover the platform variants of lines, what
 * leaves a line in place, leaving a game mid-tutorial and coming back, and both answers to the
 * skip question.
 */
#region

using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

#endregion

public class TutorialTests
{
    /// <summary>
    /// Both end in ": " to match the dump's "path: text" format.
    /// </summary>
    const string Line = "/UI/CanvasInterface/PanelInfo/Window/Info: ";
    const string Hint = "/UI/CanvasInterface/PanelInfo/Window/EventInfo: ";
    // An office button: while the tutorial runs it sends Tutorial.SetNext("Button").
    const string Next = "call /UI/CanvasInterface/PanelOffice PanelOffice.ShowBuildings";
    const string Skip = "call /UI/CanvasInterface/PanelInfo PanelInfo.OnBreakTutorial";

    static string Text(TranslateState state)
    {
        // The appended newline stops one text from matching a longer text that starts with it.
        return Localization.Get(state) + "\n";
    }

    /// <summary>
    /// A new game on an empty data folder, once the tutorial's first line is up.
    /// </summary>
    static string NewGame(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, string data = null)
    {
        // With data null, Harness.Load picks the data folder itself.
        Harness.Load("Main", platform, data: data);
        return Harness.Run("wait 0.2");
    }

    [Fact]
    public void NewGameShowsOneLineEachSetNextAndTheLastLineEndsIt()
    {
        NewGame();
        string show = Harness.Show();
        Assert.Contains(Line + Text(TranslateState.TutorialWelcome), show);
        Assert.Contains(Hint + Text(TranslateState.TutorialContinueTapDesktop), show);

        // Five presses reach the office buy line; the sixth reaches building selection.
        for (int step = 1; step <= 5; step++)
            Harness.Run(Next);
        // On desktop a line's Desktop variant stands in its place.
        Assert.Contains(Line + Text(TranslateState.TutorialOfficeBuyPanelDesktop), Harness.Show());
        Harness.Run(Next);
        Assert.Contains(Line + Text(TranslateState.TutorialBuildingSelect), Harness.Show());

        // Steps 7 to 47 make 41 more presses, 47 in all, to reach the last line; the 48th ends the
        // tutorial.
        for (int step = 7; step <= 47; step++)
            Harness.Run(Next);
        Assert.Contains(Line + Text(TranslateState.TutorialEnd), Harness.Show());
        Harness.Run(Next);
        // Ending clears Tutorial.mActive and sets the animator's "state" to false, but the panel
        // stays in the dump until HideEnd runs.
        Assert.False(Tutorial.mActive);
        Assert.False(Interface.mPanelInfo.mAnimator.GetBool("state"));
        // The hide animation's end event.
        Harness.Run("call /UI/CanvasInterface/PanelInfo PanelInfo.HideEnd");
        Assert.DoesNotContain("/PanelInfo/", Harness.Show());
    }

    [Fact]
    public void OnMobileTheLinesLeaveOutTheDesktopVariants()
    {
        NewGame(RuntimePlatform.Android);
        Assert.Contains(Hint + Text(TranslateState.TutorialContinueTap), Harness.Show());
        for (int step = 1; step <= 5; step++)
            Harness.Run(Next);
        Assert.Contains(Line + Text(TranslateState.TutorialOfficeBuyPanel), Harness.Show());
    }

    [Fact]
    public void WhileItRunsTheLineStaysAndAGameLeftStartsAgainWithTheIntro()
    {
        // A fresh temporary folder, so every file the game writes can be listed afterwards.
        string data = Directory.CreateTempSubdirectory("data").FullName;
        NewGame(data: data);
        // Neither a click on the panel, nor time, nor a queued info takes the line away.
        Harness.Run("call /UI/CanvasInterface/PanelInfo PanelInfo.onClick");
        Interface.AddInfo(TranslateState.Advertising);
        Harness.Run("wait 10");
        Assert.Contains(Line + Text(TranslateState.TutorialWelcome), Harness.Show());

        Player.SetCash(500);
        // The office button is pressed once more, then the game is left for the main menu through
        // the options bar and the confirm question.
        Harness.Run(Next, "call /UI/CanvasInterface/PanelOptionsBar PanelOptionsBar.OnClick", "call /UI/CanvasInterface/PanelMenu PanelMenu.OnMainMenu", "call /UI/CanvasInterface/PanelQuestionMenu PanelQuestionMenu.onClickYes");
        // Only Players.dat is written and no Main.dat, so the game left mid-tutorial is not saved,
        // and playing again starts over with the intro and the welcome line.
        Assert.Equal(new[] { "Players.dat" }, Directory.GetFiles(data, "*", SearchOption.AllDirectories).Select(Path.GetFileName));

        Harness.Run("call /MainMenu MainMenu.OnPlay");
        Assert.Contains("/Canvas/IntroText: ", Harness.Show());
        Harness.Run("call /Canvas Intro.Finished");
        Harness.Run("wait 1.2");
        Assert.Contains(Line + Text(TranslateState.TutorialWelcome), Harness.Show());
    }

    [Fact]
    public void SkipAsksNoBringsTheHintBackYesEndsItAndSaves()
    {
        string data = Directory.CreateTempSubdirectory("data").FullName;
        NewGame(data: data);
        Harness.Run(Next);
        // After one step the Skip button is visible.
        Assert.True(Interface.mPanelInfo.transform.Find("SkipTutorial").gameObject.activeSelf);

        // The skip question replaces the tutorial line in the dump.
        Harness.Run(Skip);
        string show = Harness.Show();
        Assert.Contains("/UI/CanvasInterface/PanelSkipTutorial/Question: " + Text(TranslateState.SkipTutorial), show);
        Assert.DoesNotContain(Line, show);

        // No brings back the line reached before skipping, the office description, together with
        // its hint.
        Harness.Run("call /UI/CanvasInterface/PanelSkipTutorial PanelSkipTutorial.OnNo");
        show = Harness.Show();
        Assert.Contains(Line + Text(TranslateState.TutorialOfficeDescription), show);
        Assert.Contains(Hint + Text(TranslateState.TutorialContinueTapDesktop), show);
        Assert.DoesNotContain("/PanelSkipTutorial/", show);

        Harness.Run(Skip);
        // Yes ends the tutorial, removes both panels and writes Main.dat into the data folder.
        Harness.Run("call /UI/CanvasInterface/PanelSkipTutorial PanelSkipTutorial.OnYes");
        Assert.False(Tutorial.mActive);
        show = Harness.Show();
        Assert.DoesNotContain("/PanelInfo/", show);
        Assert.DoesNotContain("/PanelSkipTutorial/", show);
        Assert.True(File.Exists(Path.Combine(data, "Main.dat")));
    }

    [Fact]
    public void AnInfoShownBehindTheSkipQuestionLeavesTheNextLinesTheirHint()
    {
        NewGame();
        Harness.Run(Skip);
        // As a finished order's ad info would be queued; the info panel is off behind the question.
        Interface.AddInfo(TranslateState.Advertising);
        // The 1.1 wait passes while the question is up, before No is answered.
        Harness.Run("wait 1.1");
        Harness.Run("call /UI/CanvasInterface/PanelSkipTutorial PanelSkipTutorial.OnNo");
        Harness.Run(Next);

        string show = Harness.Show();
        // The line after the one shown before skipping still carries its hint.
        Assert.Contains(Line + Text(TranslateState.TutorialOfficeDescription), show);
        Assert.Contains(Hint + Text(TranslateState.TutorialContinueTapDesktop), show);
    }
}
