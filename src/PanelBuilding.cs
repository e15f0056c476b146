/*
 * Window for the selected building, showing its name, level, speed and one pooled service item per
 * service, and offering an upgrade. Show reads Game.mBuildingSelected, rebuilds the content with
 * Set and opens after a short delay. Set lays out the services, resizes the panel and then calls
 * SetData, which refreshes only the level, speed, service items and upgrade button. Upgrade hands
 * control to the shared upgrade panel with UpgradeCash, UpgradeDiamonds and UpgradeClose as
 * callbacks. Both payment paths end in Upgraded, which reopens this panel with fresh data.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelBuilding : Panel
{
    [System.NonSerialized]
    public Text mName;
    [System.NonSerialized]
    public Text mLevel;
    [System.NonSerialized]
    public Text mSpeed;
    [System.NonSerialized]
    public Button mUpgrade;
    [System.NonSerialized]
    public Text mUpgradeCash;
    [System.NonSerialized]
    public Text mUpgradeDiamonds;
    [System.NonSerialized]
    public Image mCharacterIcon;
    [System.NonSerialized]
    public Image mBuildingIcon;
    [System.NonSerialized]
    public RectTransform mWindow;
    [System.NonSerialized]
    public RectTransform mLevelTutorialLocation;

    [System.NonSerialized]
    public List<BuildingServiceItem> mServices = new List<BuildingServiceItem>();
    [System.NonSerialized]
    public Transform mItems;
    Building mBuilding;

    public override void Awake()
    {
        base.Awake();
        mName = transform.Find("Name").GetComponent<Text>();
        mLevel = transform.Find("Level").GetComponent<Text>();
        mSpeed = transform.Find("Speed").GetComponent<Text>();
        mUpgrade = transform.Find("Upgrade").GetComponent<Button>();
        mUpgradeCash = transform.Find("Upgrade/Cash").GetComponent<Text>();
        mUpgradeDiamonds = transform.Find("Upgrade/Diamonds").GetComponent<Text>();
        mItems = transform.Find("WindowTop/Services");
        mCharacterIcon = transform.Find("Character").GetComponent<Image>();
        mBuildingIcon = transform.Find("Building").GetComponent<Image>();
        mWindow = transform.Find("WindowTop").GetComponent<RectTransform>();
        mLevelTutorialLocation = transform.Find("LevelTutorialLocation").GetComponent<RectTransform>();

        // On desktop only the cash upgrade price is shown.
        if (Helper.IsDesktop())
        {
            transform.Find("Upgrade/Diamonds").gameObject.SetActive(false);
            transform.Find("Upgrade/DiamondsIcon").gameObject.SetActive(false);
        }
    }

    public override void Show()
    {
        Interface.SetBlackScreen(true, true);
        Interface.mPopupBuilding.Hide();
        mBuilding = Game.mBuildingSelected;
        mName.text = Localization.Get(mBuilding.mData.mName);
        Set();
        // The coroutine runs on Game.mThis because this panel is still inactive here, and Unity
        // cannot start a coroutine on an inactive object. The panel appears 0.18 s after the black
        // screen is switched on.
        Game.mThis.StartCoroutine(ShowCoroutine());
    }

    System.Collections.IEnumerator ShowCoroutine()
    {
        yield return new WaitForSeconds(0.18f);
        ShowSilent();
    }

    public void Set()
    {
        // Earlier service items go back to the pool and the container is emptied before new ones
        // are placed, so repeated Show calls do not stack items.
        foreach (BuildingServiceItem item in mServices)
        {
            PoolManager.DestroyBuildingService(item.gameObject);
        }
        mServices.Clear();
        mItems.DetachChildren();

        mBuildingIcon.sprite = Content.GetIcon(mBuilding.mData.mType + "_Medium");
        mCharacterIcon.sprite = Content.GetIcon("Character" + mBuilding.mData.mType);

        mBuildingIcon.rectTransform.sizeDelta = new Vector2(mBuildingIcon.sprite.rect.width, mBuildingIcon.sprite.rect.height);
        mCharacterIcon.rectTransform.sizeDelta = new Vector2(mCharacterIcon.sprite.rect.width, mCharacterIcon.sprite.rect.height);
        mCharacterIcon.rectTransform.anchoredPosition = new Vector2(30f, -10f);

        // The first item sits at x = 100, and each next item is placed after the previous width
        // plus a 10 px gap. With two 80 px items, they sit at 100 and 190, width ends at 280, and
        // the panel is 240 wide.
        int width = 100;
        // noPad is subtracted from the final width; with no services the width stays 100 and the
        // panel is 60 wide.
        int noPad = 40;
        RectTransform rect = null;
        foreach (BuildingService item in mBuilding.mServices)
        {
            GameObject obj = PoolManager.CreateBuildingService(mItems);
            rect = obj.GetComponent<RectTransform>();
            rect.localPosition = new Vector3(width, -10f, 0f);
            rect.localScale = Vector3.one;
            // Each step uses the placed item's own RectTransform width, so items of different
            // sizes still get 10 px gaps.
            width += (int)rect.sizeDelta.x + 10;
            BuildingServiceItem serviceItem = obj.GetComponent<BuildingServiceItem>();
            serviceItem.Set(mBuilding, item);
            mServices.Add(serviceItem);
        }
        mRect.sizeDelta = new Vector2(width - noPad, mRect.sizeDelta.y);
        SetData();
    }

    public void SetData()
    {
        mLevel.text = mBuilding.mLevel.ToString();
        // Speed is ten percent per level, so level 3 shows 30%.
        mSpeed.text = (mBuilding.mLevel * 10).ToString() + "%";

        foreach (BuildingServiceItem serviceItem in mServices) { serviceItem.Update(); }

        // Upgrading is offered only below level 10. The price index is level − 1, so levels 1 to 9
        // read entries 0 to 8 of mUpgradeCash.
        if (mBuilding.mCanUpgrade && mBuilding.mLevel < 10)
        {
            mUpgrade.gameObject.SetActive(true);
            mUpgradeCash.text = Helper.ToNumber(mBuilding.mData.mUpgradeCash[mBuilding.mLevel - 1]);
            mUpgradeDiamonds.text = Helper.ToDiamonds(mBuilding.mData.mUpgradeCash[mBuilding.mLevel - 1]);
        }
        else
        {
            mUpgrade.gameObject.SetActive(false);
        }
    }

    public override void Hide()
    {
        base.Hide();
        Game.DeselectBuilding();
        Interface.SetBlackScreen(false, true);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void Upgrade()
    {
        // This panel hides silently while the upgrade panel is open; UpgradeClose or Upgraded
        // shows it again.
        HideSilent();
        Interface.mPanelUpgrade.SetEvents(UpgradeCash, UpgradeDiamonds, UpgradeClose);
        Interface.mPanelUpgrade.Set(mBuilding);
        Interface.mPanelUpgrade.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void UpgradeCash()
    {
        Player.SetCash(-Interface.mPanelUpgrade.mCashValue);
        Upgraded();
    }

    public void UpgradeDiamonds()
    {
        Player.SetDiamonds(-Interface.mPanelUpgrade.mDiamondsValue);
        Upgraded();
    }

    /// <summary>
    /// Points are based on the cash price even when diamonds were paid. The building is upgraded
    /// before SetData so the new level and price appear, and the player is saved before the panel
    /// returns.
    /// </summary>
    public void Upgraded()
    {
        Interface.mPanelUpgrade.Hide();
        mBuilding.Upgrade();
        Achievement.Set(AchievementState.BuildingUpgrade, 1);
        Player.SetPoints(Helper.CalculatePoints(Interface.mPanelUpgrade.mCashValue));
        Player.Save();
        SetData();
        ShowSilent();
    }

    public void UpgradeClose()
    {
        Interface.mPanelUpgrade.Hide();
        ShowSilent();
    }

    public static void TutorialEvents(bool upgrade, bool cancel)
    {
        Interface.mPanelBuilding.mUpgrade.interactable = upgrade;
        // mCancel is null if the panel has no Cancel child.
        Interface.mPanelBuilding.mCancel.interactable = cancel;
    }
}
