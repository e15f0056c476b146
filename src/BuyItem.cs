#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One row in the office buy list: name, icon, price in cash, diamonds and points, and the level
/// needed. A click runs the buy flow, and a bought offer is placed in the world.
/// </summary>
public class BuyItem : MonoBehaviour
{
    [System.NonSerialized]
    public Button mButton;
    [System.NonSerialized]
    public BuyData mBuy;
    Image mTopWindow;
    Image mIcon;
    GameObject mDetails;
    GameObject mLevelNeed;

    /// <summary>
    /// The parts are looked up here rather than in Awake, as a row may be set while its list is
    /// hidden, before it has ever been active. On desktop the diamond price and its icon are
    /// hidden, as in LicenceItem.
    /// </summary>
    public void Set(BuyData buy)
    {
        mBuy = buy;
        mButton = GetComponent<Button>();
        mTopWindow = transform.Find("TopWindow").GetComponent<Image>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mDetails = transform.Find("Details").gameObject;
        mLevelNeed = transform.Find("LevelNeed").gameObject;

        transform.Find("Title").GetComponent<Text>().text = Localization.Get(mBuy.mName);
        transform.Find("Details/Cash").GetComponent<Text>().text = Helper.ToNumber(mBuy.mCash);
        transform.Find("Details/Diamonds").GetComponent<Text>().text = Helper.ToDiamonds(mBuy.mCash);
        transform.Find("Details/Points").GetComponent<Text>().text = Helper.ToPoints(mBuy.mCash);
        transform.Find("LevelNeed/Number").GetComponent<Text>().text = Localization.Get(TranslateState.LevelNeed, mBuy.mLevel);

        if (Helper.IsDesktop())
        {
            transform.Find("Details/Diamonds").gameObject.SetActive(false);
            transform.Find("Details/DiamondsIcon").gameObject.SetActive(false);
        }

        SetBuyInfo();
    }

    /// <summary>
    /// Locked by level: the level needed shows and the button is off. Otherwise the price shows and
    /// the button is on, unless the tutorial decides which buttons are clickable.
    /// </summary>
    public void SetBuyInfo()
    {
        if (Player.mLevel < mBuy.mLevel)
        {
            mTopWindow.sprite = Content.GetItem("Window_BarDisabled");
            Content.SetIcon(mIcon, mBuy.mType.ToString() + "Disabled");
            mDetails.SetActive(false);
            mLevelNeed.SetActive(true);
            mButton.interactable = false;
        }
        else
        {
            mTopWindow.sprite = Content.GetItem("Window_BarActive");
            Content.SetIcon(mIcon, mBuy.mType.ToString());
            mDetails.SetActive(true);
            mLevelNeed.SetActive(false);
            if (!Tutorial.mActive)
                mButton.interactable = true;
        }
    }

    /// <summary>
    /// The buy list is hidden without sound, because the buy panel plays the touch sound itself.
    /// </summary>
    public void onBuy()
    {
        Interface.mPanelOfficeBuy.HideSilent();
        Interface.mPanelBuy.SetEvents(BuyCash, BuyDiamonds, BuyCancel);
        Interface.mPanelBuy.Show(Localization.Get(mBuy.mName), mBuy.mType.ToString(), mBuy.mCash);
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void BuyCash()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelOfficeBuy.Show();
        Player.SetCash(-mBuy.mCash);
        Bought();
    }

    public void BuyDiamonds()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelOfficeBuy.Show();
        Player.SetDiamonds(-Helper.CalculateDiamonds(mBuy.mCash));
        Bought();
    }

    public void BuyCancel()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelOfficeBuy.ShowSilent();
    }

    /// <summary>
    /// The world places the offer; the ground and fence offers then leave the list.
    /// </summary>
    void Bought()
    {
        Player.SetPoints(Helper.CalculatePoints(mBuy.mCash));
        World.Buy(mBuy);
        Interface.mPanelOfficeBuy.SetBuyCount();
        Interface.mPanelOfficeBuy.SetBuyInfo();
        Player.Save();
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Bought");
        }
    }
}
