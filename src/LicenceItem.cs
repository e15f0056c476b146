/*
 * Displays one licence entry in the office licence list and runs its purchase. Awake caches child
 * widgets by path. Set fills the texts and icon from a Licence. SetBuyInfo picks the locked,
 * buyable or owned look from the player's level and the bought flag. Pressing the entry hides the
 * licence list and opens the shared buy panel with this item's BuyCash, BuyDiamonds and BuyCancel
 * as callbacks. Either purchase path ends in Bought, which pays out points, marks the licence
 * owned and saves player, licence and trend state.
 */
using UnityEngine;
using UnityEngine.UI;

public class LicenceItem : MonoBehaviour {
    [System.NonSerialized]
    public Button mButton;
    [System.NonSerialized]
    public Licence mLicence;
    Image mTopWindow;
    Text mTitle;
    Image mCar;
    Text mCash;
    Text mDiamonds;
    Text mPoints;
    GameObject mDetails;
    GameObject mLevelNeed;
    Text mLevelNeedNumber;

	void Awake() {
        mButton = GetComponent<Button>();
        mTopWindow = transform.Find("TopWindow").GetComponent<Image>();

        mTitle = transform.Find("Title").gameObject.GetComponent<Text>();
        mCash = transform.Find("Details/Cash").gameObject.GetComponent<Text>();
        mDiamonds = transform.Find("Details/Diamonds").gameObject.GetComponent<Text>();
        mPoints = transform.Find("Details/Points").GetComponent<Text>();
        mDetails = transform.Find("Details").gameObject;
        mCar = transform.Find("Car").GetComponent<Image>();

        mLevelNeed = transform.Find("LevelNeed").gameObject;
        mLevelNeedNumber = transform.Find("LevelNeed/Number").gameObject.GetComponent<Text>();

        // On desktop the diamond price and its icon are hidden, so only the cash price shows.
        if (Helper.IsDesktop())
        {
            transform.Find("Details/Diamonds").gameObject.SetActive(false);
            transform.Find("Details/DiamondsIcon").gameObject.SetActive(false);
        }
    }

    public void Set(Licence licence)
    {
        mLicence = licence;
        // The icon name is "Licence" plus the type name with every "Car" substring removed;
        // SetBuyInfo builds the same name and adds "Disabled" for the locked look.
        Content.SetIcon(mCar, "Licence" + licence.mData.mType.ToString().Replace("Car", string.Empty));
        mTitle.text = Localization.Get(mLicence.mData.mTitle);
        mCash.text = Helper.ToNumber(mLicence.mData.mCash);
        // The diamond and point amounts are both derived from the cash price rather than stored
        // separately.
        mDiamonds.text = Helper.ToDiamonds(mLicence.mData.mCash);
        mPoints.text = Helper.ToPoints(mLicence.mData.mCash);
        mLevelNeedNumber.text = Localization.Get(TranslateState.LevelNeed, mLicence.mData.mLevel);

        if (mLicence.mBought)
        {
            SetBought();
        }
    }

    public void SetBuyInfo() {
        mCar.sprite = Content.GetIcon("Licence" + mLicence.mData.mType.ToString().Replace("Car", string.Empty));

        // The level check runs first, so an entry above the player's level stays locked and not
        // clickable; its LevelNeed label is left as it was.
        if (Player.mLevel < mLicence.mData.mLevel)
        {
            mTopWindow.sprite = Content.GetItem("Window_BarDisabled");
            mCar.sprite = Content.GetIcon("Licence" + mLicence.mData.mType.ToString().Replace("Car", string.Empty)+"Disabled");
            mDetails.SetActive(false);
            mButton.interactable = false;
        }
        else if (!mLicence.mBought)
        {
            mTopWindow.sprite = Content.GetItem("Window_BarActive");
            mDetails.SetActive(true);
            mLevelNeed.SetActive(false);
            // While the tutorial runs, the button's interactable state is left to the tutorial.
            if (!Tutorial.mActive)
            {
                mButton.interactable = true;
            }
        }

        // This is checked separately after the level branches, so an owned licence always ends in
        // the owned look, though the car icon keeps whatever the level branch set.
        if (mLicence.mBought)
        {
            SetBought();
            mTopWindow.sprite = Content.GetItem("Window_Bar");
        }
    }

    void SetBought()
    {
        mTopWindow.sprite = Content.GetItem("Window_Bar");
        mDetails.SetActive(false);
        mLevelNeed.SetActive(false);
        mButton.interactable = false;
    }

    public void onBuy()
    {
        Interface.mPanelOfficeLicences.HideSilent();
        Interface.mPanelBuy.SetEvents(BuyCash, BuyDiamonds, BuyCancel);
        Interface.mPanelBuy.Show(mTitle.text, mCar.sprite, mLicence.mData.mCash);
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void BuyCash()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelOfficeLicences.Show();
        // The price is passed negated, so SetCash is given a deduction.
        Player.SetCash(-mLicence.mData.mCash);
        Bought();
    }

    public void BuyDiamonds()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelOfficeLicences.Show();
        Player.SetDiamonds(-Helper.CalculateDiamonds(mLicence.mData.mCash));
        Bought();
    }

    public void BuyCancel()
    {
        Interface.mPanelBuy.Hide();
        Interface.mPanelOfficeLicences.ShowSilent();
    }

    /// <summary>
    /// Runs after payment. Points are computed from the cash price whichever currency was used, and
    /// state is saved only after mBought is set, so the saved licence data includes the purchase.
    /// </summary>
    void Bought()
    {
        Player.SetPoints(Helper.CalculatePoints(mLicence.mData.mCash));
        Interface.mPanelOfficeTrends.AddCar(mLicence.mData.mCar);
        mLicence.mBought = true;
        SetBought();
        Player.Save();
        Licence.Save();
        Trend.Save();
        Task.SetBoughtLicence(mLicence.mData.mType);
        Achievement.Set(AchievementState.Licenses, 1);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Bought");
        }
    }
}
