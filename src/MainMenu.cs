/*
 * Runs the main menu scene. Awake caches the menu texts, panels, fade overlay, player item prefab
 * and icon sprites, then initializes localization, audio and player data. Start loads saved
 * players, sizes the canvas from the stored window values and fills in the labels. With no players
 * it opens the first-player panel after a short delay. Button handlers open panels, ask before
 * quitting or start the game, and the players are saved when the application quits.
 */
#region

using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

#endregion

public class MainMenu : MonoBehaviour
{
    public static Text mPlay;
    public static Text mOptions;
    public static Text mCredits;
    public static Text mExit;
    public static Text mPlayer;
    public static Text mPlayerChange;
    public static PanelPlayers mPanelPlayers;
    public static PanelPlayer mPanelPlayer;
    public static PanelOptionsMainMenu mPanelOptions;
    public static PanelCreditsMainMenu mPanelCredits;
    public static PanelQuestionMainMenu mPanelQuestion;
    public static PanelWarningMainMenu mPanelWarning;

    public static Image mBlackScreen = null;

    public static GameObject mPrefabPlayerItem = null;

    public static Sprite[] mIcons = null;

    private void OnApplicationQuit()
    {
        Player.SavePlayers();
    }

    private void Awake()
    {
        mBlackScreen = GameObject.Find("/Canvas/BlackScreen").GetComponent<Image>();
        mBlackScreen.gameObject.SetActive(false);
        mBlackScreen.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
        mBlackScreen.rectTransform.localPosition = Vector3.zero;

        mPlay = GameObject.Find("/Canvas/Window/Play/Text").GetComponent<Text>();
        mOptions = GameObject.Find("/Canvas/Window/Options/Text").GetComponent<Text>();
        mCredits = GameObject.Find("/Canvas/Window/Credits/Text").GetComponent<Text>();
        mExit = GameObject.Find("/Canvas/Window/Exit/Text").GetComponent<Text>();
        mPlayer = GameObject.Find("/Canvas/Player/Player").GetComponent<Text>();
        mPlayerChange = GameObject.Find("/Canvas/Player/ChangePlayer/Text").GetComponent<Text>();
        mPanelPlayers = GameObject.Find("/Canvas/PanelPlayers").GetComponent<PanelPlayers>();
        mPanelPlayer = GameObject.Find("/Canvas/PanelPlayer").GetComponent<PanelPlayer>();
        mPanelOptions = GameObject.Find("/Canvas/PanelOptions").GetComponent<PanelOptionsMainMenu>();
        mPanelCredits = GameObject.Find("/Canvas/PanelCredits").GetComponent<PanelCreditsMainMenu>();
        mPanelQuestion = GameObject.Find("/Canvas/PanelQuestion").GetComponent<PanelQuestionMainMenu>();
        mPanelWarning = GameObject.Find("/Canvas/PanelWarning").GetComponent<PanelWarningMainMenu>();
        mPrefabPlayerItem = Resources.Load("Prefabs/UI/PlayerItem") as GameObject;
        mIcons = Resources.LoadAll<Sprite>("Textures/Icons");

        // These Init calls run after the lookups above and before Start, whose Player load calls
        // follow them.
        Localization.Init();
        Audio.Init();
        Player.Init();
    }

    private void Start()
    {
        // mWindowWidth and mWindowHeight are read only after these three loads.
        Player.LoadInit();
        Player.LoadPlayers();
        Player.Load();

        GameObject.Find("Canvas").GetComponent<CanvasScaler>().referenceResolution = new Vector2(Player.mWindowWidth, Player.mWindowHeight);

        mPanelPlayers.Set();

        mPlay.text = Localization.Get(TranslateState.Play);
        mOptions.text = Localization.Get(TranslateState.Options);
        mCredits.text = Localization.Get(TranslateState.Credits);
        mExit.text = Localization.Get(TranslateState.Exit);
        mPlayerChange.text = Localization.Get(TranslateState.PlayerChange);
        mPlayer.text = Player.mSelected;

        // With no saved players, the player creation panel opens through a coroutine.
        if (Player.mPlayers.Count == 0)
            StartCoroutine(CreatePlayer());
    }

    IEnumerator CreatePlayer()
    {
        // Waits 0.1 seconds, then darkens the screen and shows the first-player panel.
        yield return new WaitForSeconds(0.1f);

        SetBlackScreen(true);
        mPanelPlayer.ShowFirst();
    }

    /// <summary>
    /// When there is no Main.dat, Loading.mIntro is set before the intro, so the Loading scene
    /// later goes to Main even though no save exists yet.
    /// </summary>
    public void OnPlay()
    {
        if (Data.FileExists("Main.dat"))
            SceneManager.LoadScene("Loading");
        else
        {
            Loading.mIntro = true;
            SceneManager.LoadScene("Intro");
        }
    }

    public void OnOptions()
    {
        mPanelOptions.Show();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void OnCredits()
    {
        mPanelCredits.Show();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void OnExit()
    {
        SetBlackScreen(true);
        mPanelQuestion.Set(TranslateState.QuestionQuit, onExitYes, onExitNo);
        mPanelQuestion.Show();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void onExitYes()
    {
        Application.Quit();
    }

    public void onExitNo()
    {
        SetBlackScreen(false);
        mPanelQuestion.Hide();
    }

    public void OnPlayers()
    {
        mPanelPlayers.Show();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    /// <summary>
    /// Unlike the game interface version, this overlay only toggles its Fade flag and leaves
    /// raycast blocking alone.
    /// </summary>
    public static void SetBlackScreen(bool state)
    {
        mBlackScreen.gameObject.SetActive(true);
        mBlackScreen.GetComponent<Animator>().SetBool("Fade", state);
    }

    /// <summary>
    /// Searches the icons loaded in Awake by sprite name. A missing name is logged and the first
    /// sprite is returned, so Textures/Icons must hold at least one sprite.
    /// </summary>
    public static Sprite GetIcon(string name)
    {
        foreach (Sprite s in mIcons)
        {
            if (s.name == name)
                return s;
        }

        Debug.Log("Can't find icon: " + name);
        return mIcons[0];
    }
}
