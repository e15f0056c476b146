/*
 * Runs a drop-down bar holding the Facebook and ranking buttons, animated through the Animator
 * integer "State". Show opens the inner panel and sets State to 1, or sets it to 2 if the bar is
 * already open, so a second click closes it. Hide only moves an open bar to 2. EndAnimation
 * deactivates the panel afterwards. SetFacebookButtonState and SetRankButtonState color each
 * button and its icon red, yellow or green, using pressed-sprite states prepared in Awake and
 * Start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsBar : Panel
{
    [NonSerialized]
    public Button mFacebook;
    [NonSerialized]
    public Button mRank;
    GameObject mPanel;
    SpriteState mStateRed;
    SpriteState mStateGreen;
    Image mFacebookIcon;
    Image mRankIcon;

    //---------------------------------------------------------------------
    // Mono
    //---------------------------------------------------------------------

    public override void Awake()
    {
        // mAnimator is assigned here directly, with no call to base.Awake.
        mAnimator = GetComponent<Animator>();
        mPanel = transform.Find("Panel").gameObject;
        // The inner panel starts inactive, and only Show activates it.
        mPanel.SetActive(false);
        mFacebook = transform.Find("Panel/Window/FacebookButton").GetComponent<Button>();
        mRank = transform.Find("Panel/Window/RankButton").GetComponent<Button>();
        // Struct copies of the Facebook button's state; both buttons share them, and Start sets
        // their pressed sprites.
        mStateRed = mFacebook.spriteState;
        mStateGreen = mFacebook.spriteState;
        mFacebookIcon = mFacebook.transform.Find("Icon").GetComponent<Image>();
        mRankIcon = mRank.transform.Find("Icon").GetComponent<Image>();
    }

    public override void Start()
    {
        mStateRed.pressedSprite = Content.mButtonRedPressed;
        mStateGreen.pressedSprite = Content.mButtonGreenPressed;
    }

    public override void Show()
    {
        Audio.PlayOneTime(SoundType.TouchSound);
        // Trace: with State at 0 or 2, Show activates the panel and sets 1; a second click sees 1
        // and sets 2 to close.
        if (mAnimator.GetInteger("State") == 1)
            mAnimator.SetInteger("State", 2);
        else
        {
            mPanel.SetActive(true);
            mAnimator.SetInteger("State", 1);
        }
    }

    //---------------------------------------------------------------------
    // Animation Events
    //---------------------------------------------------------------------

    public override void Hide()
    {
        if (mAnimator.GetInteger("State") == 1)
            mAnimator.SetInteger("State", 2);
    }

    public void EndAnimation()
    {
        // The panel is only hidden here, and State stays 2, so the next Show takes the opening
        // branch again.
        mPanel.SetActive(false);
    }

    public void SetFacebookButtonState(FacebookConnectionState type)
    {
        // Reset on every call, so a button disabled while Connecting becomes clickable again once
        // the state settles.
        mFacebook.interactable = true;

        switch (type)
        {
            // Connecting turns yellow and locks the button, but leaves spriteState unchanged.
            case FacebookConnectionState.Connecting:
                mFacebook.image.sprite = Content.mButtonYellow;
                mFacebook.interactable = false;
                mFacebookIcon.sprite = Content.GetIcon("Icon_FacebookYellow");
                break;
            case FacebookConnectionState.Connected:
                mFacebook.image.sprite = Content.mButtonGreen;
                mFacebook.spriteState = mStateGreen;
                mFacebookIcon.sprite = Content.GetIcon("Icon_FacebookGreen");
                break;
            case FacebookConnectionState.Disconnected:
                mFacebook.image.sprite = Content.mButtonRed;
                mFacebook.spriteState = mStateRed;
                mFacebookIcon.sprite = Content.GetIcon("Icon_FacebookRed");
                break;
        }
    }

    public void SetRankButtonState(RankConnectionState type)
    {
        // Same scheme as Facebook, using the achievement icons.
        mRank.interactable = true;

        switch (type)
        {
            case RankConnectionState.Connecting:
                mRank.image.sprite = Content.mButtonYellow;
                mRank.interactable = false;
                mRankIcon.sprite = Content.GetIcon("Icon_AchievementYellow");
                break;
            case RankConnectionState.Connected:
                mRank.image.sprite = Content.mButtonGreen;
                mRank.spriteState = mStateGreen;
                mRankIcon.sprite = Content.GetIcon("Icon_AchievementGreen");
                break;
            case RankConnectionState.Disconnected:
                mRank.image.sprite = Content.mButtonRed;
                mRank.spriteState = mStateRed;
                mRankIcon.sprite = Content.GetIcon("Icon_AchievementRed");
                break;
        }
    }

    public void OnClick()
    {
        // On desktop the click opens the in-game menu panel instead of the drop-down bar.
        if (Helper.IsDesktop())
            Interface.mPanelMenu.Show();
        else
            Show();
    }
}
