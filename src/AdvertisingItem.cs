#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One campaign in PanelOfficeAdvertising. An offer waits mTime seconds to be rented and then
/// disappears. Renting puts it on an empty billboard for mTimer seconds; when that runs out the
/// billboard is released and the campaign is done: it stays listed until its done panel has been
/// closed (PanelDone pays mCash), then it disappears.
/// </summary>
public class AdvertisingItem : MonoBehaviour
{
    [System.NonSerialized]
    public Advertising mAdvertising;
    /// <summary>
    /// Added while the advertising panel was closed and not seen yet (the hub badge counts these).
    /// </summary>
    [System.NonSerialized]
    public bool mNew;
    [System.NonSerialized]
    public Billboard mBillboard;
    Button mButton;
    Image mIcon;
    Text mTitle;
    Text mCash;
    Text mTimer;
    Text mTime;

    public void Set(Advertising advertising)
    {
        // The parts are looked up here rather than in Awake: a row is set while its list is hidden,
        // before it has ever been active.
        mButton = GetComponent<Button>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mCash = transform.Find("Cash").GetComponent<Text>();
        mTimer = transform.Find("Timer").GetComponent<Text>();
        mTime = transform.Find("Time").GetComponent<Text>();

        mAdvertising = advertising;
        mAdvertising.mItem = this;
        mNew = false;
        mBillboard = null;
        Content.SetIcon(mIcon, mAdvertising.mData.mType.ToString());
        mTitle.text = Localization.Get(mAdvertising.mData.mInfo);
        mCash.text = Helper.ToCash(mAdvertising.mCash);
        SetTime();
    }

    /// <summary>
    /// Shows the rented campaign on its billboard.
    /// </summary>
    public void Run()
    {
        mBillboard = mAdvertising.RunOnBillboard();
        SetTime();
    }

    /// <summary>
    /// One second passes. Returns false when the item is to be removed: an offer whose time ran
    /// out, or a done campaign whose done panel has been closed.
    /// </summary>
    public bool UpdateTime()
    {
        if (mAdvertising.IsBillboard())
        {
            mAdvertising.mTimer--;
            if (mAdvertising.mTimer <= 0)
                Finish();
            SetTime();
            return true;
        }

        if (mAdvertising.mTimer <= 0)
            return mAdvertising.mShowDone;

        mAdvertising.mTime--;
        SetTime();
        return mAdvertising.mTime > 0;
    }

    void Finish()
    {
        if (mBillboard != null)
            mBillboard.Release();
        mBillboard = null;
        mAdvertising.ReleaseBillboard();
        mAdvertising.mShowDone = true;
        Interface.mShowDone = true;
        Achievement.Set(AchievementState.Advertising, 1);
        Advertising.Save();
    }

    /// <summary>
    /// An offer shows the campaign's length and its own time left; a running campaign its time
    /// left. Only an offer can be clicked.
    /// </summary>
    void SetTime()
    {
        bool offer = !mAdvertising.IsBillboard() && mAdvertising.mTimer > 0;
        mTimer.text = ToTime(mAdvertising.mTimer);
        mTime.text = ToTime(mAdvertising.mTime);
        mTime.gameObject.SetActive(offer);
        mButton.interactable = offer;
    }

    static string ToTime(int seconds)
    {
        return (seconds / 60).ToString() + ":" + (seconds % 60).ToString("00");
    }

    public void onClick()
    {
        Interface.mPanelOfficeAdvertising.HideSilent();
        Interface.mPanelQuestion.Set(TranslateState.QuestionAdvertising, onYes, onNo);
        Interface.mPanelQuestion.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    /// <summary>
    /// With no empty billboard the player is warned and the offer stays.
    /// </summary>
    void onYes()
    {
        Interface.mPanelQuestion.Hide();
        if (World.GetBillboardEmpty() == null)
        {
            Interface.mPanelWarning.Set(TranslateState.WarningBillboardsFull, onWarningOk);
            Interface.mPanelWarning.Show();
            return;
        }

        mAdvertising.SetBillboard();
        Run();
        Advertising.Save();
        Interface.mPanelOfficeAdvertising.ShowSilent();
    }

    void onNo()
    {
        Interface.mPanelQuestion.Hide();
        Interface.mPanelOfficeAdvertising.ShowSilent();
    }

    void onWarningOk()
    {
        Interface.mPanelWarning.Hide();
        Interface.mPanelOfficeAdvertising.ShowSilent();
    }
}
