/*
 * Drives the intro scene. It clears the caption and then steps through localized lines, plays
 * named sound effects on the scene's Sound source, and loads the Loading scene when Finished is
 * called. Each text step advances to the next consecutive localization key.
 */
#region

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

#endregion

public class Intro : MonoBehaviour
{
    Text mText;

    int mState;

    AudioSource mAudio;
    AudioClip mWelding;
    AudioClip mSnore;
    AudioClip mPurse;
    AudioClip mHappy;
    AudioClip mCry;

    private void Awake()
    {
        Localization.Init();

        if (Helper.IsDesktop())
            GameObject.Find("Canvas").GetComponent<CanvasScaler>().referenceResolution = new Vector2(Player.mWindowWidth, Player.mWindowHeight);

        mText = transform.Find("IntroText").GetComponent<Text>();
        mText.text = string.Empty;

        // mState is passed to Localization.Get and then incremented, so the intro lines must use
        // consecutive keys starting at IntroText1.
        mState = (int)TranslateState.IntroText1;

        mAudio = GameObject.Find("Sound").GetComponent<AudioSource>();
        mWelding = Resources.Load<AudioClip>("Music/SoundsIntro/Welding");
        mSnore = Resources.Load<AudioClip>("Music/SoundsIntro/Snore");
        mPurse = Resources.Load<AudioClip>("Music/SoundsIntro/Purse");
        mHappy = Resources.Load<AudioClip>("Music/SoundsIntro/Happy");
        mCry = Resources.Load<AudioClip>("Music/SoundsIntro/Cry");
    }

    public void Finished()
    {
        SceneManager.LoadScene("Loading");
    }

    /// <summary>
    /// Unknown names are ignored. Each known name plays its clip once, layered over any sound
    /// already playing on the source.
    /// </summary>
    public void PlaySound(string name)
    {
        switch (name)
        {
            case "Welding": mAudio.PlayOneShot(mWelding); break;
            case "Snore": mAudio.PlayOneShot(mSnore); break;
            case "Purse": mAudio.PlayOneShot(mPurse); break;
            case "Happy": mAudio.PlayOneShot(mHappy); break;
            case "Cry": mAudio.PlayOneShot(mCry); break;
        }
    }

    /// <summary>
    /// Shows the line for the current key, then advances. The first call shows IntroText1 and the
    /// second shows the key after it.
    /// </summary>
    public void SetNextText()
    {
        mText.text = Localization.Get(mState);
        mState++;
    }

    public void ClearText()
    {
        mText.text = string.Empty;
    }
}
