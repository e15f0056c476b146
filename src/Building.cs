#region

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// A building standing in the world, made from the offer it was bought from. It starts at level 1;
/// each upgrade raises the level by one up to 10 and may bring the next service.
/// </summary>
public class Building : MonoBehaviour
{
    /// <summary>
    /// True while any office badge is up: the office in the world then shows its info sign.
    /// </summary>
    public static bool mOfficeInfo = false;

    [System.NonSerialized]
    public BuyData mData;
    [System.NonSerialized]
    public int mLevel = 1;
    [System.NonSerialized]
    public List<BuildingService> mServices = new List<BuildingService>();
    [System.NonSerialized]
    public bool mCanUpgrade;

    public void Set(BuyData data, int level)
    {
        mData = data;
        mLevel = level;
        mCanUpgrade = mData.mUpgradeCash != null;

        foreach (BuildingServiceData service in mData.mServices)
            mServices.Add(new BuildingService(service));
    }

    /// <summary>
    /// The world keeps the new level.
    /// </summary>
    public void Upgrade()
    {
        mLevel++;
        World.Save();
    }

    /// <summary>
    /// The service that the next level brings, or null when it brings none.
    /// </summary>
    public BuildingService GetServiceUpdate()
    {
        foreach (BuildingService service in mServices)
        {
            if (service.mData.mLevel == mLevel + 1)
                return service;
        }

        return null;
    }

    /// <summary>
    /// A click on the building in the world selects it and shows its popup.
    /// </summary>
    void OnMouseDown()
    {
        Game.mBuildingSelected = this;
        Interface.mPopupBuilding.Show();
    }

    public static void SetInfo()
    {
        mOfficeInfo = PanelOffice.mOrdersCount > 0 || PanelOffice.mSalesCount > 0 || PanelOffice.mLicencesCount > 0 || PanelOffice.mBuildingsCount > 0
            || PanelOffice.mAdvertisingCount > 0 || PanelOffice.mTaskCount > 0 || PanelOffice.mTrendNew;
    }
}
