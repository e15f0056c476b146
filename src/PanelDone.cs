using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Announces a finished task, advertising campaign or achievement with its reward. The reward is
/// paid when the panel closes: diamonds (their cash worth on desktop) for tasks and achievements,
/// the campaign's cash for advertising.
/// </summary>
public class PanelDone : Panel
{
    Text mTitle;
    Text mInfo;
    Text mReward;
    Image mRewardIcon;
    Sprite mDiamondsSprite;

    Task mTask;
    Advertising mAdvertising;
    Achievement mAchievement;
    int mDiamonds;
    int mCash;

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mReward = transform.Find("Reward").GetComponent<Text>();
        mRewardIcon = transform.Find("RewardIcon").GetComponent<Image>();
        // The scene's icon is the diamond; a cash reward swaps it for the cash icon.
        mDiamondsSprite = mRewardIcon.sprite;
    }

    public void Show(Task task)
    {
        Clear();
        mTask = task;
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeTask);
        mInfo.text = Localization.Get(task.mData.mInfoDone, task.mData.mCount);
        SetDiamonds(task.mData.mDiamonds);
        Show();
    }

    public void Show(Advertising advertising)
    {
        Clear();
        mAdvertising = advertising;
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAdvertising);
        mInfo.text = Localization.Get(advertising.mData.mInfoDone);
        mCash = advertising.mCash;
        mReward.text = Helper.ToCash(mCash);
        mRewardIcon.sprite = Content.GetIcon("Icon_Cash");
        Show();
    }

    public void Show(Achievement achievement)
    {
        Clear();
        mAchievement = achievement;
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAchievement);
        mInfo.text = Localization.Get(achievement.mData.mInfoDone, achievement.mData.mCount);
        SetDiamonds(achievement.mData.mDiamonds);
        Show();
    }

    void Clear()
    {
        mTask = null;
        mAdvertising = null;
        mAchievement = null;
        mDiamonds = 0;
        mCash = 0;
    }

    void SetDiamonds(int diamonds)
    {
        mDiamonds = diamonds;
        mReward.text = Helper.ToCashDiamonds(diamonds);
        mRewardIcon.sprite = Helper.IsDesktop() ? Content.GetIcon("Icon_Cash") : mDiamondsSprite;
    }

    public override void Show()
    {
        base.Show();
        Interface.SetBlackScreen(true, true);
        Audio.PlayOneTime(SoundType.Done);
    }

    /// <summary>
    /// Pays the reward, clears the item's done flag, saves, and lets Interface look for the next
    /// finished item.
    /// </summary>
    public override void Hide()
    {
        if (mDiamonds > 0)
        {
            if (Helper.IsDesktop())
                Player.SetCash(Helper.CalculateCash(mDiamonds));
            else
                Player.SetDiamonds(mDiamonds);
        }
        if (mCash > 0)
            Player.SetCash(mCash);

        if (mTask != null)
        {
            mTask.mShowDone = false;
            Task.Save();
        }
        if (mAdvertising != null)
        {
            // Its office row goes on the next UpdateTime, once the flag is down.
            mAdvertising.mShowDone = false;
            Advertising.Save();
        }
        if (mAchievement != null)
        {
            mAchievement.mShowDone = false;
            Achievement.Save();
        }
        Clear();
        Player.Save();
        Interface.CheckShowDone();

        base.Hide();
        Interface.SetBlackScreen(false, true);
    }
}
