/*
 * Runs the main-menu options panel: music and sound sliders plus a fullscreen toggle. Show loads
 * the current values, and the slider callbacks pass values straight to Audio. onFullscreen
 * switches the screen mode and remembers the windowed size in Player so it can be restored.
 * Opening and closing also turn the main menu's black screen on and off.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsMainMenu : Panel
{
    Text mTitle;
    Slider mMusic;
    Text mMusicTitle;
    Slider mSounds;
    Text mSoundsTitle;
    Toggle mFullscreen;

    //---------------------------------------------------------------------
    // Mono
    //---------------------------------------------------------------------

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mMusic = transform.Find("Music/Slider").GetComponent<Slider>();
        mMusicTitle = transform.Find("Music").GetComponent<Text>();
        mSounds = transform.Find("Sounds/Slider").GetComponent<Slider>();
        mSoundsTitle = transform.Find("Sounds").GetComponent<Text>();
        mFullscreen = transform.Find("Fullscreen/Toggle").GetComponent<Toggle>();
    }

    public override void Start()
    {
        base.Start();

        mMusicTitle.text = Localization.Get(TranslateState.Music);
        mSoundsTitle.text = Localization.Get(TranslateState.Sounds);
        mTitle.text = Localization.Get(TranslateState.Options);
    }

    public override void Show()
    {
        base.Show();
        MainMenu.SetBlackScreen(true);
        Audio.PlayOneTime(SoundType.TouchSound);
        // The toggle reflects the real Screen.fullScreen, not Player.mFullscreen.
        mFullscreen.isOn = Screen.fullScreen;
        mMusic.value = Player.mMusic;
        mSounds.value = Player.mSound;
    }

    public override void Hide()
    {
        base.Hide();
        MainMenu.SetBlackScreen(false);
    }

    //---------------------------------------------------------------------
    // Events
    //---------------------------------------------------------------------

    public void onChangeMusic()
    {
        Audio.SetMusicVolume(mMusic.value);
    }

    public void onChangeSound()
    {
        Audio.SetSoundVolume(mSounds.value);
    }

    public void onFullscreen()
    {
        // The window size is stored only on a windowed-to-fullscreen change. Example: a 1280x720
        // window toggled on stores 1280 and 720, and toggling off later calls SetResolution(1280,
        // 720, false).
        if (!Player.mFullscreen && mFullscreen.isOn)
        {
            Player.mWindowWidth = Screen.width;
            Player.mWindowHeight = Screen.height;
        }

        Player.mFullscreen = mFullscreen.isOn;
        // Fullscreen uses Screen.currentResolution, the display's current mode, not the stored
        // window size.
        if (Player.mFullscreen)
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
        else
            Screen.SetResolution(Player.mWindowWidth, Player.mWindowHeight, false);
    }
}
