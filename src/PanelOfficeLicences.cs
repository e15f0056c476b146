using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lists every licence for purchase, and feeds the licences badge on the hub.
/// </summary>
public class PanelOfficeLicences : Panel
{
    Text mTitle;

    Text mInfo;

    Transform mPanel;
    [System.NonSerialized]
    public List<LicenceItem> mItems = new List<LicenceItem>();

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mPanel = transform.Find("Items/Viewport/Panel");
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.BuildingOfficeLicences);
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeLicencesInfo);
    }

    public void Set()
    {
        foreach (Licence licence in Licence.mList)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/UI/LicenceItem")) as GameObject;
            go.transform.SetParent(mPanel);
            go.transform.localScale = Vector3.one;
            LicenceItem item = go.GetComponent<LicenceItem>();
            item.Set(licence);
            mItems.Add(item);
        }
        SetBuyCount();
    }

    /// <summary>
    /// Counts the licences not bought yet that the player can afford at their level.
    /// </summary>
    public void SetBuyCount()
    {
        int count = 0;
        foreach (Licence licence in Licence.mList)
        {
            if (!licence.mBought && Player.mCash >= licence.mData.mCash && Player.mLevel >= licence.mData.mLevel)
            {
                count++;
            }
        }
        Interface.mPanelOffice.SetLicences(count);
    }

    /// <summary>
    /// Every row is brought up to the player's level and purchases before the list appears.
    /// </summary>
    public override void Show()
    {
        foreach (LicenceItem item in mItems)
        {
            item.SetBuyInfo();
        }
        base.Show();
    }

    /// <summary>
    /// The badge is counted again, as a purchase made here leaves it behind (the cash is paid
    /// before the licence is marked bought).
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        SetBuyCount();
        Interface.mPanelOffice.ShowSilent();
    }
}
