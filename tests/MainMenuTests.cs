#region

using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

#endregion

public class MainMenuTests
{
    [Fact]
    public void MainMenuLoadedAsTheHostLoadsItShowsItsTexts()
    {
        Harness.Load("Logos");
        Harness.Run("call /Logos Logos.LoadLoading");
        Harness.Run("wait 1");

        string show = Harness.Show();

        Assert.Contains("/Canvas/Window/Play/Text: Play\n", show);
        Assert.Contains("/Canvas/Window/Options/Text: Options\n", show);
        Assert.Contains("/Canvas/Window/Credits/Text: Developers\n", show);
        Assert.Contains("/Canvas/Window/Exit/Text: Exit\n", show);
        // A first run: no player yet, and Add is off until a name is typed.
        Assert.Contains("/Canvas/Player/Player: \n", show);
        Assert.Contains("/Canvas/PanelPlayer/Add: (off)\n", show);
        Assert.Contains("/Canvas/Player/ChangePlayer/Text: Change\n", show);
        Assert.Contains("/Canvas/PanelPlayer/Title: Add a Player\n", show);
    }

    /// <summary>A data folder whose Players.dat holds these lines of the Players group.</summary>
    static string Saved(string players)
    {
        string data = Directory.CreateTempSubdirectory("data").FullName;
        File.WriteAllText(Path.Combine(data, "Players.dat"), "[Players]\n" + players);
        return data;
    }

    /// <summary>The rows of the player list as names, the marked (selected) one in brackets.</summary>
    static string Rows()
    {
        List<string> rows = new List<string>();
        Transform panel = GameObject.Find("/Canvas/PanelPlayers/Players/Items/Viewport/Panel").transform;
        for (int i = 0; i < panel.childCount; i++)
        {
            Text name = panel.GetChild(i).Find("Name").GetComponent<Text>();
            rows.Add(name.color.Equals(Color.yellow) ? "[" + name.text + "]" : name.text);
        }
        return string.Join(" ", rows);
    }

    static string Click(int row)
    {
        return Harness.Run("call /Canvas/PanelPlayers/Players/Items/Viewport/Panel/PlayerItem[" + row + "] PlayerItem.OnClick");
    }

    static bool Active(string path)
    {
        return GameObject.Find(path).activeSelf;
    }

    [Fact]
    public void FirstRunOpensTheNamePanelAndAddCreatesTheSelectedPlayer()
    {
        Harness.Load("MainMenu");
        Harness.Run("wait 0.2");
        Assert.True(Active("/Canvas/PanelPlayer"));
        Assert.False(Active("/Canvas/PanelPlayer/Cancel"));
        Assert.False(GameObject.Find("/Canvas/PanelPlayer/Add").GetComponent<Button>().interactable);
        Assert.Equal("Ok_Inactive", GameObject.Find("/Canvas/PanelPlayer/Add/Icon").GetComponent<Image>().sprite.name);

        Harness.Run("set /Canvas/PanelPlayer/Name InputField.text Anna");
        Harness.Run("call /Canvas/PanelPlayer PanelPlayer.OnValueChange");
        Harness.Run("call /Canvas/PanelPlayer PanelPlayer.OnAdd");

        Assert.Contains("/Canvas/Player/Player: Anna\n", Harness.Show());
        Assert.False(Active("/Canvas/PanelPlayer"));
        Assert.True(Directory.Exists(Path.Combine(Application.persistentDataPath, "Anna")));
        Assert.Contains("Player\tAnna\nSelected\tAnna\n", File.ReadAllText(Path.Combine(Application.persistentDataPath, "Players.dat")));

        // The same name again, from the list: the warning, and its Ok brings the panel back with the name.
        Harness.Run("call /MainMenu MainMenu.OnPlayers");
        Harness.Run("call /Canvas/PanelPlayers PanelPlayers.OnAdd");
        Harness.Run("set /Canvas/PanelPlayer/Name InputField.text Anna");
        Harness.Run("call /Canvas/PanelPlayer PanelPlayer.OnAdd");
        Assert.Contains("/Canvas/PanelWarning/Warning: A Player with this name already exists!\n", Harness.Show());
        Assert.False(Active("/Canvas/PanelPlayer"));
        Harness.Run("call /Canvas/PanelWarning PanelWarningMainMenu.onClickYes");
        Assert.True(Active("/Canvas/PanelPlayer"));
        Assert.False(Active("/Canvas/PanelWarning"));
        Assert.Equal("Anna", GameObject.Find("/Canvas/PanelPlayer/Name").GetComponent<InputField>().text);
    }

    [Fact]
    public void PlayerListAddsSelectsRemovesAndIsBackAfterARestart()
    {
        string data = Saved("Player\tAnna\nPlayer\tBob\nSelected\tBob\n");
        Harness.Load("MainMenu", data: data);
        Harness.Run("call /MainMenu MainMenu.OnPlayers");
        Assert.Equal("Anna [Bob]", Rows());

        Click(0);
        Assert.Equal("[Anna] Bob", Rows());
        Harness.Run("call /Canvas/PanelPlayers PanelPlayers.OnAdd");
        Harness.Run("set /Canvas/PanelPlayer/Name InputField.text Cara");
        Harness.Run("call /Canvas/PanelPlayer PanelPlayer.OnAdd");
        Assert.True(Active("/Canvas/PanelPlayers"));
        Assert.Equal("Anna Bob [Cara]", Rows());

        Harness.Run("call /Canvas/PanelPlayers PanelPlayers.OnRemove");
        Assert.Contains("/Canvas/PanelQuestion/Question: Are you sure you want to remove \"Cara\"?\n", Harness.Show());
        Harness.Run("call /Canvas/PanelQuestion PanelQuestionMainMenu.onClickNo");
        Assert.Equal("Anna Bob [Cara]", Rows());
        Harness.Run("call /Canvas/PanelPlayers PanelPlayers.OnRemove");
        Harness.Run("call /Canvas/PanelQuestion PanelQuestionMainMenu.onClickYes");
        Assert.Equal("[Anna] Bob", Rows());
        Assert.False(Directory.Exists(Path.Combine(data, "Cara")));

        Click(1);
        Harness.Run("call /Canvas/PanelPlayers PanelPlayers.OnRemove");
        Harness.Run("call /Canvas/PanelQuestion PanelQuestionMainMenu.onClickYes");
        Assert.Equal("[Anna]", Rows());
        Assert.False(GameObject.Find("/Canvas/PanelPlayers/Remove").GetComponent<Button>().interactable);
        Assert.Equal("Remove_Inactive", GameObject.Find("/Canvas/PanelPlayers/Remove/Icon").GetComponent<Image>().sprite.name);
        Harness.Run("call /Canvas/PanelPlayers PanelPlayers.Hide");
        Assert.Contains("/Canvas/Player/Player: Anna\n", Harness.Show());

        Harness.Load("MainMenu", data: data);
        Harness.Run("call /MainMenu MainMenu.OnPlayers");
        Assert.Equal("[Anna]", Rows());
        Assert.Contains("/Canvas/Player/Player: Anna\n", Harness.Show());
    }

    [Fact]
    public void OptionsSetTheVolumesAndFullscreenAndAreBackAfterARestart()
    {
        Screen.SetResolution(1280, 720, false);
        string data = Saved("Player\tAnna\n");
        Harness.Load("MainMenu", data: data);
        string output = Harness.Run("call /MainMenu MainMenu.OnOptions")
                        + Harness.Run("set /Canvas/PanelOptions/Music/Slider Slider.value 0.25") + Harness.Run("call /Canvas/PanelOptions PanelOptionsMainMenu.onChangeMusic")
                        + Harness.Run("set /Canvas/PanelOptions/Sounds/Slider Slider.value 0.5") + Harness.Run("call /Canvas/PanelOptions PanelOptionsMainMenu.onChangeSound");
        Assert.Equal((0.25f, 0.25f, 0.5f, 0.5f), (Player.mMusic, Audio.mMusic.volume, Player.mSound, Audio.mAudio.volume));

        output += Harness.Run("set /Canvas/PanelOptions/Fullscreen/Toggle Toggle.isOn true") + Harness.Run("call /Canvas/PanelOptions PanelOptionsMainMenu.onFullscreen");
        Assert.Contains("Screen.SetResolution 1920 1080 True\n", output);
        output += Harness.Run("call /MainMenu MainMenu.OnExit") + Harness.Run("call /Canvas/PanelQuestion PanelQuestionMainMenu.onClickYes");

        Harness.Load("MainMenu", data: data);
        Assert.Equal((0.25f, 0.5f, 0.5f, true), (Audio.mMusic.volume, Player.mSound, Audio.mAudio.volume, Screen.fullScreen));
        output = Harness.Run("call /MainMenu MainMenu.OnOptions") + Harness.Run("set /Canvas/PanelOptions/Fullscreen/Toggle Toggle.isOn false")
                 + Harness.Run("call /Canvas/PanelOptions PanelOptionsMainMenu.onFullscreen");
        Assert.Contains("Screen.SetResolution 1280 720 False\n", output);
    }

    [Fact]
    public void CreditsOpenLocalizedAndClose()
    {
        Harness.Load("MainMenu", language: SystemLanguage.Polish, data: Saved("Player\tAnna\n"));
        Harness.Run("call /MainMenu MainMenu.OnCredits");
        string show = Harness.Show();
        Assert.Contains("/Canvas/PanelCredits/Title: Autorzy\n", show);
        Assert.Contains("/Canvas/PanelCredits/Manufacturer: Wydawca\n", show);
        Assert.Contains("/Canvas/PanelCredits/SpecialThanks: Specjalne podziękowania\n", show);

        Harness.Run("call /Canvas/PanelCredits PanelCreditsMainMenu.Hide");
        Assert.DoesNotContain("/Canvas/PanelCredits/", Harness.Show());
    }

    [Fact]
    public void ExitAsksNoClosesTheQuestionYesQuits()
    {
        Harness.Load("MainMenu", data: Saved("Player\tAnna\n"));
        string output = Harness.Run("call /MainMenu MainMenu.OnExit");
        Assert.Contains("/Canvas/PanelQuestion/Question: Are you sure you want to quit the game?\n", Harness.Show());
        output += Harness.Run("call /Canvas/PanelQuestion PanelQuestionMainMenu.onClickNo");
        Assert.False(Active("/Canvas/PanelQuestion"));
        Assert.False(Application.quitRequested);

        output += Harness.Run("call /MainMenu MainMenu.OnExit") + Harness.Run("call /Canvas/PanelQuestion PanelQuestionMainMenu.onClickYes");
        Assert.Contains("Application.Quit\n", output);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void PlayRunsTheIntroWithoutASaveAndGoesThroughLoadingToMain()
    {
        string data = Saved("Player\tAnna\n");
        Harness.Load("MainMenu", data: data);
        Harness.Run("call /MainMenu MainMenu.OnPlay");
        List<string> lines = new List<string>();
        for (int i = 0; i < 13; i++)
        {
            Harness.Run("call /Canvas Intro.SetNextText");
            lines.Add(GameObject.Find("/Canvas/IntroText").GetComponent<Text>().text);
        }
        Assert.Equal("That's me.", lines[0]);
        Assert.Equal("Time to start my own business!", lines[12]);
        Assert.Equal(13, new HashSet<string>(lines).Count);
        Assert.DoesNotContain("???", lines);
        Assert.Equal("PlayOneShot Welding\n", Harness.Run("call /Canvas Intro.PlaySound Welding"));

        Harness.Run("call /Canvas Intro.Finished");
        Harness.Run("wait 0.5");
        Assert.Contains("/Canvas/Panel/Loading: Loading...\n", Harness.Show());
        Harness.Run("wait 0.6");
        Assert.Contains("/UI/CanvasInterface/Cash/Count: 10,000\n", Harness.Show());

        // With Main.dat: Loading, then Main with the saved game.
        File.WriteAllText(Path.Combine(data, "Anna", "Main.dat"), "[Player]\nCash\t500\n");
        Harness.Load("MainMenu", data: data);
        Harness.Run("call /MainMenu MainMenu.OnPlay");
        Harness.Run("wait 0.5");
        Assert.Contains("/Canvas/Panel/Loading: Loading...\n", Harness.Show());
        Harness.Run("wait 0.6");
        Assert.Contains("/UI/CanvasInterface/Cash/Count: 500\n", Harness.Show());
    }

    [Fact]
    public void EachLanguageShowsItsMenuTextsAndAnyOtherShowsEnglish()
    {
        Dictionary<SystemLanguage, string> play = new Dictionary<SystemLanguage, string>
        {
            { SystemLanguage.English, "Play" }, { SystemLanguage.Polish, "Graj" }, { SystemLanguage.Russian, "Играть" },
            { SystemLanguage.German, "Spielen" }, { SystemLanguage.French, "Jouer" }, { SystemLanguage.Spanish, "Jugar" },
            { SystemLanguage.Chinese, "玩" }, { SystemLanguage.Japanese, "Play" },
        };
        foreach (KeyValuePair<SystemLanguage, string> language in play)
        {
            Harness.Load("MainMenu", language: language.Key);
            string show = Harness.Show();
            Assert.Contains("/Canvas/Window/Play/Text: " + language.Value + "\n", show);
            Assert.DoesNotContain("???", show);
        }
    }

    [Fact]
    public void SavedSelectionThatIsGoneFallsToTheFirstPlayer()
    {
        Harness.Load("MainMenu", data: Saved("Player\tAnna\nPlayer\tBen\nSelected\tZed\n"));
        Assert.Contains("/Canvas/Player/Player: Anna\n", Harness.Show());
    }
}
