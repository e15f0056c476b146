/*
 * Runs the main-menu dialog for entering a new player name. Show clears and focuses the field with
 * cancel visible. ShowFirst does the same but hides cancel and marks a first run, so adding also
 * selects the player. OnValueChange enables the add button only for a non-empty name. OnAdd
 * rejects existing names with a warning, otherwise adds the name to the player list and returns to
 * the next panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelPlayer : Panel
{
    Text mTitle;
    InputField mName;
    Button mAdd;
    Image mAddIcon;
    bool mFirst;

    //---------------------------------------------------------------------
    // Mono
    //---------------------------------------------------------------------

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mName = transform.Find("Name").GetComponent<InputField>();
        mAdd = transform.Find("Add").GetComponent<Button>();
        mAddIcon = transform.Find("Add/Icon").GetComponent<Image>();
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.PlayerAdd);
    }

    public override void Show()
    {
        base.Show();

        mName.text = string.Empty;
        mName.Select();
        mFirst = false;
        mCancel.gameObject.SetActive(true);
        OnValueChange();
    }

    public void ShowFirst()
    {
        // Show clears mFirst and shows cancel, so ShowFirst must set its own values after calling
        // it.
        Show();

        mName.text = string.Empty;
        mName.Select();
        mFirst = true;
        mCancel.gameObject.SetActive(false);
        OnValueChange();
    }

    public void OnValueChange()
    {
        // Only an exactly empty string is rejected; a name of spaces enables the button.
        if (mName.text == string.Empty)
        {
            mAdd.interactable = false;
            mAddIcon.sprite = MainMenu.GetIcon("Ok_Inactive");
        }
        else
        {
            mAdd.interactable = true;
            mAddIcon.sprite = MainMenu.GetIcon("Ok");
        }
    }

    public void OnAdd()
    {
        // The duplicate check is an exact, case-sensitive match. On a clash this panel hides
        // silently, keeping the typed text, and onWarningOk brings it back.
        if (Player.mPlayers.IndexOf(mName.text) != -1)
        {
            MainMenu.mPanelWarning.Set(TranslateState.InfoPlayerExist, onWarningOk);
            MainMenu.mPanelWarning.Show();
            MainMenu.mPanelPlayer.HideSilent();
            return;
        }

        MainMenu.mPanelPlayers.Add(mName.text);

        // On a first run, the new player is made current and the black screen is cleared;
        // otherwise control returns to the player list.
        Hide();
        if (mFirst)
        {
            MainMenu.mPanelPlayers.SetPlayer(mName.text);
            MainMenu.SetBlackScreen(false);
        }
        else
            MainMenu.mPanelPlayers.ShowSilent();
    }

    private void onWarningOk()
    {
        MainMenu.mPanelWarning.HideSilent();
        MainMenu.mPanelPlayer.ShowSilent();
    }

    public void OnCancel()
    {
        Hide();
        MainMenu.mPanelPlayers.ShowSilent();
    }
}
