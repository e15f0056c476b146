/*
 * Drives the info popup and a separate horizontal tutorial box. ShowInfo shows a short message
 * that hides itself after mHideTime seconds. The static tutorial methods work on the single
 * Interface.mPanelInfo instance and keep their text up until HideTutorial. Showing and hiding go
 * through the animator's "state" bool, and HideEnd finishes a hide with HideSilent. While
 * Tutorial.mActive is set, neither taps nor the timer close the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PanelInfo : Panel
{
    Text mInfo;

    Text mEventInfo;

    RectTransform mHorizontalWindow;

    Text mHorizontalInfo;

    Text mHorizontalEventInfo;

    Button mSkipTutorial;

    /// <summary>
    /// Delay in seconds before InvokeHide runs after ShowInfo.
    /// </summary>
    float mHideTime = 5;

    public override void Awake()
    {
        base.Awake();

        mInfo = transform.Find("Window/Info").GetComponent<Text>();
        mEventInfo = transform.Find("Window/EventInfo").GetComponent<Text>();

        // Found by a global path rather than under this panel, and hidden until
        // ShowTutorialHorizontal turns it on.
        mHorizontalWindow = GameObject.Find("CanvasInterface/InfoTutorial").GetComponent<RectTransform>();
        mHorizontalWindow.gameObject.SetActive(false);
        mHorizontalInfo = mHorizontalWindow.Find("Info").GetComponent<Text>();
        mHorizontalEventInfo = mHorizontalWindow.Find("EventInfo").GetComponent<Text>();
        mSkipTutorial = transform.Find("SkipTutorial").GetComponent<Button>();
    }

    public override void Show()
    {
        gameObject.SetActive(true);
        mAnimator.SetBool("state", true);
        if (Helper.IsDesktop())
        {
            // The skip button is only handled on desktop, where it is visible only while a
            // tutorial runs.
            mSkipTutorial.gameObject.SetActive(Tutorial.mActive);
        }
    }

    public void ShowInfo(TranslateState text)
    {
        mInfo.text = Localization.Get(text);
        mEventInfo.gameObject.SetActive(false);
        Show();
        Audio.PlayOneTime(SoundType.Info);
        // A pending hide is not restarted: a second message shown 3 s after the first is hidden
        // about 2 s later.
        if (!IsInvoking("InvokeHide"))
        {
            Invoke("InvokeHide", mHideTime);
        }
    }

    public void onClick()
    {
        // Tutorial text stays until the tutorial code hides it.
        if (Tutorial.mActive)
        {
            return;
        }
        mAnimator.SetBool("state", false);
    }

    void InvokeHide()
    {
        if (gameObject.activeInHierarchy && !Tutorial.mActive)
        {
            mAnimator.SetBool("state", false);
        }
    }

    public void HideEnd()
    {
        HideSilent();
    }

    public static void ShowTutorial(TranslateState text, TranslateState continueText)
    {
        // The sound plays only when the popup is not already up, so chained tutorial steps stay
        // quiet.
        if (!Interface.mPanelInfo.gameObject.activeInHierarchy)
        {
            Audio.PlayOneTime(SoundType.Info);
        }
        // Only one of the two tutorial boxes is visible at a time.
        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(false);
        Interface.mPanelInfo.mInfo.text = Localization.Get(text);
        Interface.mPanelInfo.mEventInfo.text = Localization.Get(continueText);
        Interface.mPanelInfo.mEventInfo.gameObject.SetActive(true);
        Interface.mPanelInfo.Show();
    }

    public static void HideTutorial()
    {
        if (Interface.mPanelInfo.gameObject.activeInHierarchy)
        {
            Interface.mPanelInfo.mAnimator.SetBool("state", false);
        }
        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(false);
    }

    public static void HideHorizontalTutorial()
    {
        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(false);
    }

    public static void ShowTutorialHorizontal(TranslateState text, TranslateState continueText, Vector2 position, Vector2 size)
    {
        if (Interface.mPanelInfo.gameObject.activeInHierarchy)
        {
            Interface.mPanelInfo.Hide();
        }

        // The text area is 1.9 times the window size, so a size of (300, 100) gives (570, 190).
        Interface.mPanelInfo.mHorizontalInfo.GetComponent<RectTransform>().sizeDelta = size * 1.9f;
        Interface.mPanelInfo.mHorizontalInfo.text = Localization.Get(text);
        Interface.mPanelInfo.mHorizontalEventInfo.text = Localization.Get(continueText);
        Interface.mPanelInfo.mHorizontalWindow.gameObject.SetActive(true);
        Interface.mPanelInfo.mHorizontalWindow.localPosition = position;
        Interface.mPanelInfo.mHorizontalWindow.sizeDelta = size;
    }

    public void OnBreakTutorial()
    {
        Interface.SetBlackScreen(true);
        Interface.mPanelSkipTutorial.Set(Localization.Get(TranslateState.SkipTutorial), onBreakTutorialYes, onBreakTutorialNo);
        Interface.mPanelSkipTutorial.Show();
        // The panel is deactivated directly, skipping the hide animation. onBreakTutorialNo turns
        // it back on, while the Yes path leaves it off.
        gameObject.SetActive(false);
    }

    void onBreakTutorialYes()
    {
        Interface.SetBlackScreen(false);
        Interface.mPanelSkipTutorial.Hide();
        Tutorial.Break();
    }

    void onBreakTutorialNo()
    {
        gameObject.SetActive(true);
        Interface.SetBlackScreen(false);
        Interface.mPanelSkipTutorial.Hide();
    }
}
