#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One row in the achievement list: icon, text and progress. A click opens PanelAchievementInfo.
/// </summary>
public class AchievementItem : MonoBehaviour
{
    [System.NonSerialized]
    public Achievement mAchievement;
    [System.NonSerialized]
    public Image mIcon;
    /// <summary>
    /// The row's text, also shown by PanelAchievementInfo for the highscore.
    /// </summary>
    [System.NonSerialized]
    public string mInfo;
    Text mText;
    Text mCount;

    public void Set(Achievement achievement)
    {
        // The parts are looked up here rather than in Awake: a row is set while its list is hidden,
        // before it has ever been active.
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mText = transform.Find("Info").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();

        mAchievement = achievement;
        mAchievement.mItem = this;
        SetData();
    }

    /// <summary>
    /// The highscore shows its count; a done achievement its done text and icon; an unfinished one
    /// its goal, disabled icon and percent.
    /// </summary>
    public void SetData()
    {
        AchievementData data = mAchievement.mData;
        if (data.mType == AchievementState.Highscore)
        {
            Content.SetIcon(mIcon, "Achievement_" + data.mType.ToString());
            mInfo = Localization.Get(data.mInfo);
            mCount.text = Helper.ToNumber(Achievement.mHighscoreCount);
        }
        else if (mAchievement.IsDone())
        {
            Content.SetIcon(mIcon, "Achievement_" + data.mType.ToString());
            mInfo = Localization.Get(data.mInfoDone, data.mCount);
            mCount.text = Helper.ToNumber(mAchievement.mCount);
        }
        else
        {
            Content.SetIcon(mIcon, "Achievement_" + data.mType.ToString() + "Disabled");
            mInfo = Localization.Get(data.mInfo);
            mCount.text = Helper.ToPercent(mAchievement.mCount, data.mCount);
        }
        mText.text = mInfo;
    }

    public void onClick()
    {
        Interface.mPanelOfficeAchievements.HideSilent();
        Interface.mPanelAchievementInfo.SetEvent(onClose);
        Interface.mPanelAchievementInfo.Set(this);
        Interface.mPanelAchievementInfo.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    void onClose()
    {
        Interface.mPanelAchievementInfo.Hide();
        Interface.mPanelOfficeAchievements.ShowSilent();
    }
}
