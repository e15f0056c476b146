#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One row in the office buy list: name, icon, price in cash, diamonds and points, and the level
/// needed. Buying places the item in the world, which this project does not hold (DESIGN.md 7).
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
}
