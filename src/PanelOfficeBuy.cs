/*
 * Shows the purchasable offers from BuyData.mList, one prefab item each, and reports to the office
 * badge how many the player can afford. The static tutorial methods lock the list to a single item
 * and later unlock items by level.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelOfficeBuy : Panel
{
    Text mTitle;

    Text mInfo;
    [System.NonSerialized]
    public ScrollRect mScrollRect;
    [System.NonSerialized]
    public Transform mPanel;
    [System.NonSerialized]
    public RectTransform mRectPanel;
    [System.NonSerialized]
    public List<BuyItem> mItems = new List<BuyItem>();

    public override void Awake()
    {
        base.Awake();
        
        mTitle = transform.Find("Title").GetComponent<Text>();
        mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mPanel = transform.Find("Items/Viewport/Panel");
        mRectPanel = mPanel.GetComponent<RectTransform>();

        // If items already exist while a tutorial runs, their buttons start disabled.
        if (Tutorial.mActive)
        {
            for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = false;
            }
        }
    }

    public override void Start()
    {
        base.Start();
        
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeBuyInfo);
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeBuy);

        // Each existing item refreshes its buy info after the panel's texts are set.
        SetBuyInfo();
    }

    public void SetBuyInfo()
    {
        foreach (BuyItem item in mItems)
        {
            item.SetBuyInfo();
        }
    }

    public void Set()
    {
        foreach (BuyData data in BuyData.mList)
        {
            // Ground offers are skipped once the ground is asphalt, and fence offers once the
            // fence is Fence2.
            if (data.mType == BuyState.Ground && World.mGroundType == GroundState.Asphalt)
            {
                continue;
            }
            if (data.mType == BuyState.Fence && World.mFenceType == FenceState.Fence2)
            {
                continue;
            }
            Add(data);
        }
        // The badge count is refreshed after the offers are added.
        SetBuyCount();
    }

    public void Add(BuyData buy)
    {
        GameObject go = Instantiate(Resources.Load("Prefabs/UI/BuyItem")) as GameObject;
        // SetParent keeps world values here, so the scale is reset to one after it.
        go.transform.SetParent(mPanel);
        go.GetComponent<BuyItem>().Set(buy);
        go.transform.localScale = Vector3.one;
        mItems.Add(go.GetComponent<BuyItem>());
    }

    /// <summary>
    /// Counts the offers in the list that the player can afford at their level.
    /// </summary>
    public void SetBuyCount()
    {
        int count = 0;
        foreach (BuyItem item in mItems)
        {
            if (Player.mCash >= item.mBuy.mCash && Player.mLevel >= item.mBuy.mLevel)
            {
                count++;
            }
        }
        // The result becomes the office's Buildings badge; with 2 affordable offers it shows "2".
        Interface.mPanelOffice.SetBuildings(count);
    }

    public void Remove(BuyData data)
    {
        foreach (BuyItem item in mItems)
        {
            if (item.mBuy == data)
            {
                // Only the first item for this data is destroyed, and the break also ends the loop
                // over the list just changed.
                Destroy(item.gameObject);
                mItems.Remove(item);
                break;
            }
        }
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }

    public static void TutorialEvents(int btnUnlock, bool cancel, bool scroll, bool text)
    {
        Interface.mPanelOfficeBuy.mCancel.interactable = cancel;
        Interface.mPanelOfficeBuy.mScrollRect.enabled = scroll;
        Interface.mPanelOfficeBuy.mInfo.enabled = text;
        for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
        {
            // Only the item at index btnUnlock can be pressed. A btnUnlock of 2 enables the third
            // item, while -1 or an index past the end leaves none enabled.
            if (i == btnUnlock)
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = true;
            }
            else
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = false;
            }
        }
    }
    
    public static void TutorialEventsUnlock()
    {
        Interface.mPanelOfficeBuy.mScrollRect.enabled = true;
        Interface.mPanelOfficeBuy.mCancel.interactable = true;
        Interface.mPanelOfficeBuy.mInfo.enabled = true;
        for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
        {
            // Items above the player's level keep their current state rather than being disabled.
            if (Interface.mPanelOfficeBuy.mItems[i].mBuy.mLevel <= Player.mLevel)
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = true;
            }
        }
    }
}
