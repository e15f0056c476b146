/*
 * In-game pause menu. Show and Hide also toggle the menu black screen and the public mActive flag.
 * The main-menu button goes through a yes/no question panel: yes saves and leaves for the MainMenu
 * scene, no brings this menu back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PanelMenu : Panel
{
    public bool mActive = false;

    Text mTitle;

    Text mOptions;

    Text mMainMenu;

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mOptions = transform.Find("Options/Title").GetComponent<Text>();
        mMainMenu = transform.Find("MainMenu/Title").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.Menu);
        mOptions.text = Localization.Get(TranslateState.Options);
        mMainMenu.text = Localization.Get(TranslateState.MainMenu);
    }

    public override void Show()
    {
        base.Show();

        Interface.SetBlackMenuScreen(true);
        Audio.PlayOneTime(SoundType.TouchSound);
        mActive = true;
    }

    public override void Hide()
    {
        base.Hide();
        Interface.SetBlackMenuScreen(false);
        mActive = false;
    }

    public void OnOptions()
    {
        Interface.mPanelOptionsMenu.Show();
    }

    public void OnMainMenu()
    {
        // The menu is hidden while the question is up, and onMainMenuNo shows it again.
        Interface.mPanelQuestionMenu.Set(TranslateState.QuestionQuit, onMainMenuYes, onMainMenuNo);
        Interface.mPanelQuestionMenu.Show();
        HideSilent();
    }

    public void onMainMenuYes()
    {
        Interface.mPanelQuestionMenu.Hide();
        // Saving comes before LoadScene because the scene change unloads the current game objects.
        Game.Save();
        SceneManager.LoadScene("MainMenu");
    }

    public void onMainMenuNo()
    {
        Interface.mPanelQuestionMenu.Hide();
        ShowSilent();
    }
}
