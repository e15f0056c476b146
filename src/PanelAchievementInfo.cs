/*
 * Detail popup for one achievement, filled from an AchievementItem by Set and closed through a
 * callback registered with SetEvent. Set copies the item's icon, then chooses one of three layouts
 * by switching the diamond, percent and medal widgets on or off.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelAchievementInfo : Panel {
    public delegate void EventPreview();
    EventPreview onClose;

    Text mTitle;
    Text mInfo;
    Text mCount;
    Text mDiamonds;
    Image mDiamondsIcon;
    Text mPercent;
    Image mMedal;
    Image mIcon;

    public override void Awake()
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();
        mDiamonds = transform.Find("Diamonds").GetComponent<Text>();
        mDiamondsIcon = transform.Find("DiamondsIcon").GetComponent<Image>();
        mPercent = transform.Find("Percent").GetComponent<Text>();
        mMedal = transform.Find("Medal").GetComponent<Image>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
    }

    public override void Start()
    {
        base.Start();
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAchievement);

        // On desktop the reward icon shows the cash sprite instead of diamonds, resized to that
        // sprite.
        if (Helper.IsDesktop()) {
            mDiamondsIcon.sprite = Content.GetIcon("Icon_Cash");
            mDiamondsIcon.SetNativeSize();
        }
    }

    /// <summary>
    /// Three layouts: Highscore shows the highscore count only, a done achievement shows its
    /// medal and count, and an unfinished one shows progress, percent and the diamond reward.
    /// </summary>
    public void Set(AchievementItem item)
    {
        mIcon.sprite = item.mIcon.sprite;
        mIcon.SetNativeSize();
        // The pivot is the sprite's own pivot in pixels divided by its size, so a 200×100 sprite
        // pivoted at (100, 25) gets pivot (0.5, 0.25). It is recomputed after each SetIcon because
        // the sprite changes.
        mIcon.rectTransform.pivot = new Vector2(mIcon.sprite.pivot.x / mIcon.sprite.rect.width, mIcon.sprite.pivot.y / mIcon.sprite.rect.height);

        if (item.mAchievement.mData.mType == AchievementState.Highscore)
        {
            // Highscore uses the global highscore count instead of the achievement's own count,
            // and shows the item's info text as is.
            mCount.text = Helper.ToNumber(Achievement.mHighscoreCount);
            mDiamonds.gameObject.SetActive(false);
            mDiamondsIcon.gameObject.SetActive(false);
            mPercent.gameObject.SetActive(false);
            mMedal.gameObject.SetActive(false);
            mInfo.text = item.mInfo;
        }
        else if (item.mAchievement.IsDone())
        {
            mDiamonds.gameObject.SetActive(false);
            mDiamondsIcon.gameObject.SetActive(false);
            mPercent.gameObject.SetActive(false);
            mMedal.gameObject.SetActive(true);
            mCount.text = Helper.ToNumber(item.mAchievement.mCount);
            mMedal.sprite = Content.mMedalDone;
            Content.SetIcon(mIcon, "Achievement_" + item.mAchievement.mData.mType.ToString());
            mIcon.rectTransform.pivot = new Vector2(mIcon.sprite.pivot.x / mIcon.sprite.rect.width, mIcon.sprite.pivot.y / mIcon.sprite.rect.height);
            // The done text is localized with the target count as its argument.
            mInfo.text = Localization.Get(item.mAchievement.mData.mInfoDone, item.mAchievement.mData.mCount);
        }
        else
        {
            mDiamonds.gameObject.SetActive(true);
            mDiamondsIcon.gameObject.SetActive(true);
            mPercent.gameObject.SetActive(true);
            mMedal.gameObject.SetActive(true);
            // Progress reads as current/target, for example 3/10, and the percent comes from the
            // same two values.
            mCount.text = Helper.ToNumber(item.mAchievement.mCount) + "/" + Helper.ToNumber(item.mAchievement.mData.mCount);
            mPercent.text = Helper.ToPercent(item.mAchievement.mCount, item.mAchievement.mData.mCount);
            mDiamonds.text = Helper.ToCashDiamonds(item.mAchievement.mData.mDiamonds);
            mMedal.sprite = Content.mMedalNotDone;
            Content.SetIcon(mIcon, "Achievement_" + item.mAchievement.mData.mType.ToString() + "Disabled");
            mIcon.rectTransform.pivot = new Vector2(mIcon.sprite.pivot.x / mIcon.sprite.rect.width, mIcon.sprite.pivot.y / mIcon.sprite.rect.height);
            mInfo.text = Localization.Get(item.mAchievement.mData.mInfo);
        }
    }

    public void SetEvent(EventPreview close)
    {
        onClose = close;
    }

    public void onClickClose()
    {
        // SetEvent must have been called first, because onClose has no default.
        onClose();
    }
}
