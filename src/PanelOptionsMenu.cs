/*
 * Runs the in-game options panel for volume and fullscreen. It behaves like the main-menu version,
 * except that Show takes the in-game menu panel's place and Hide brings that panel back, with no
 * black-screen calls. Show loads the toggle from Screen and the sliders from Player. onFullscreen
 * stores the windowed size before entering fullscreen so it can be restored later.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsMenu : Panel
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

        // The in-game menu is hidden silently so this panel replaces it, and Hide shows it again.
        Interface.mPanelMenu.HideSilent();
        Audio.PlayOneTime(SoundType.TouchSound);
        mFullscreen.isOn = Screen.fullScreen;
        mMusic.value = Player.mMusic;
        mSounds.value = Player.mSound;
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelMenu.ShowSilent();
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
        // Example: a 1024x768 window toggled on stores 1024 and 768, and unticking returns to that
        // size in windowed mode.
        if (!Player.mFullscreen && mFullscreen.isOn)
        {
            Player.mWindowWidth = Screen.width;
            Player.mWindowHeight = Screen.height;
        }

        Player.mFullscreen = mFullscreen.isOn;
        // Fullscreen uses the display's current resolution.
        if (Player.mFullscreen)
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
        else
            Screen.SetResolution(Player.mWindowWidth, Player.mWindowHeight, false);
    }
}
