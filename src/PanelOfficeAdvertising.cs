/*
 * Lists the current advertising offers taken from the pool. Offers added while the panel is closed
 * are marked new, and their count goes to the office badge. UpdateTime ticks every item, removes
 * those whose time has run out, and counts down Advertising.mGenerate to create more while
 * billboard capacity remains. Remove also takes the offer out of Advertising.mList and releases
 * any billboard it held.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelOfficeAdvertising : Panel
{
    Text mTitle;

    Text mInfo;

    Text mInfoBillboardNeed;

    Transform mPanel;
    [System.NonSerialized]
    public ScrollRect mScrollRect;
    [System.NonSerialized]
    public List<AdvertisingItem> mItems = new List<AdvertisingItem>();

    public override void Awake()
    {
        base.Awake();
        
        mInfo = transform.Find("Info").GetComponent<Text>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfoBillboardNeed = transform.Find("InfoBillboardNeed").GetComponent<Text>();
        mPanel = transform.Find("Items/Viewport/Panel");
        mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
    }

    public override void Start()
    {
        base.Start();
        
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeAdvertisingInfo);
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAdvertising);
    }

    /// <summary>
    /// Calls Run only on items whose offer is placed on a billboard.
    /// </summary>
    public void Set()
    {
        foreach (AdvertisingItem item in mItems)
        {
            if (item.mAdvertising.IsBillboard())
            {
                item.Run();
            }
        }
    }

    public void UpdateTime()
    {
        // The loop runs backwards because Remove deletes from mItems inside it.
        for (int i = mItems.Count - 1; i >= 0; i--)
        {
            if (!mItems[i].UpdateTime())
            {
                Remove(mItems[i].mAdvertising);
            }
        }
        
        // Generation stops when there are no billboards or when there are already two offers per
        // billboard; 3 billboards cap the list at 6.
        if (World.mBillboardsCount == 0 || mItems.Count >= World.mBillboardsCount * 2)
        {
            return;
        }
        // A countdown spread over calls: Generate runs only on the call that brings mGenerate to
        // zero or below.
        Advertising.mGenerate--;
        if (Advertising.mGenerate > 0)
        {
            return;
        }
        Advertising.Generate();
    }

    public void AddTutorialAdvertising()
    {
        Advertising.GenerateTutorial();
    }

    public AdvertisingItem Add(Advertising advertising)
    {
        GameObject go = PoolManager.CreateAdvertisingItem(mPanel);
        go.transform.localScale = Vector3.one;
        AdvertisingItem item = go.GetComponent<AdvertisingItem>();
        item.Set(advertising);
        mItems.Add(item);
        // Offers arriving while the panel is not shown are flagged new and counted on the office
        // badge.
        if (!gameObject.activeInHierarchy)
        {
            item.mNew = true;
            CountNew();
        }
        SetBillboardInfo();
        return item;
    }

    public void CountNew()
    {
        int count = 0;
        foreach (AdvertisingItem item in mItems)
        {
            if (item.mNew)
            {
                count++;
            }
        }
        Interface.mPanelOffice.SetAdvertisingNew(count);
    }

    public void Remove(Advertising advertising)
    {
        // The offer is also removed from the global list, so it is dropped even when no item shows
        // it.
        Advertising.mList.Remove(advertising);
        foreach (AdvertisingItem item in mItems)
        {
            if (item.mAdvertising == advertising)
            {
                if (item.mBillboard != null)
                {
                    item.mBillboard.Release();
                    item.mAdvertising.ReleaseBillboard();
                    item.mBillboard = null;
                }
                PoolManager.DestroyAdvertisingItem(item.gameObject);
                // Breaking right after the removal keeps the foreach from continuing over the
                // changed list.
                mItems.Remove(item);
                SetBillboardInfo();
                CountNew();
                break;
            }
        }
    }

    void SetBillboardInfo()
    {
        // With no offers a hint appears: the BillboardNeed text when no billboards exist,
        // otherwise the BillboardAdNeed text.
        if (mItems.Count > 0)
        {
            mInfoBillboardNeed.gameObject.SetActive(false);
        }
        else
        {
            mInfoBillboardNeed.gameObject.SetActive(true);
            if (World.mBillboardsCount == 0)
            {
                mInfoBillboardNeed.text = Localization.Get(TranslateState.BillboardNeed);
            }
            else
            {
                mInfoBillboardNeed.text = Localization.Get(TranslateState.BillboardAdNeed);
            }
        }
    }

    public override void Show()
    {
        base.Show();
        SetBillboardInfo();
        Interface.mPanelOffice.HideSilent();
    }

    public override void Hide()
    {
        base.Hide();
        
        foreach (AdvertisingItem item in mItems)
        {
            // Closing counts every offer as seen, which sets the badge to 0.
            item.mNew = false;
        }
        CountNew();
        Interface.mPanelOffice.ShowSilent();
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    /// <summary>
    /// Locks or unlocks scrolling, the cancel button and the info text for a tutorial step.
    /// </summary>
    public static void TutorialEvents(bool scroll, bool cancel, bool text)
    {
        Interface.mPanelOfficeAdvertising.mScrollRect.enabled = scroll;
        Interface.mPanelOfficeAdvertising.mCancel.interactable = cancel;
        Interface.mPanelOfficeAdvertising.mInfo.enabled = text;
    }
}
