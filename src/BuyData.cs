/*
 * Holds the fixed catalogue of office offers that the buy list shows. Init rebuilds the shared
 * static list with nine offers in a set order: four buildings carry nine upgrade prices and their
 * services, while ground, fence, parking, area and billboard carry neither. Building.Set reads an
 * offer's upgrade prices and services when a building is made from it.
 */
#region

using System.Collections.Generic;

#endregion

/// <summary>
/// Static definition of one office offer: its name, cash price and the level needed. The buildings
/// also hold their upgrade prices (mUpgradeCash[n - 1] buys level n + 1, n = 1 to 9) and their
/// services with the level that brings each; offers that are no building have neither.
/// </summary>
public class BuyData
{
    public BuyState mType;
    public TranslateState mName;
    /// <summary>
    /// Cash price; BuyItem also derives the diamond and point prices from it.
    /// </summary>
    public int mCash;
    /// <summary>
    /// Player level needed: BuyItem locks the row while Player.mLevel is below it, so 0 is open
    /// from the start.
    /// </summary>
    public int mLevel;
    /// <summary>
    /// Null means no upgrades, as Building.Set sets mCanUpgrade from it; for example a workshop at
    /// level 3 pays mUpgradeCash[2], 1500, for level 4.
    /// </summary>
    public int[] mUpgradeCash;
    /// <summary>
    /// With no services passed, params gives an empty array rather than null, so Building.Set adds
    /// none.
    /// </summary>
    public BuildingServiceData[] mServices;

    public BuyData(BuyState type, TranslateState name, int cash, int level, int[] upgradeCash, params BuildingServiceData[] services)
    {
        mType = type;
        mName = name;
        mCash = cash;
        mLevel = level;
        mUpgradeCash = upgradeCash;
        mServices = services;
    }

    #region Managment

    /// <summary>
    /// Null until Init runs, so Init must be called before the list is read.
    /// </summary>
    public static List<BuyData> mList = null;

    public static void Init()
    {
        mList = new List<BuyData>();
        mList.Add(new BuyData(BuyState.Ground, TranslateState.Ground, 5000, 3, null));
        mList.Add(new BuyData(BuyState.Fence, TranslateState.Fence, 3000, 2, null));
        // Services come at levels 1, 3, 5 and 7; GetServiceUpdate looks for level + 1, so a level
        // 2 workshop finds the chassis service.
        mList.Add(new BuyData(BuyState.Workshop, TranslateState.BuildingWorkshop, 1000, 0,
            new int[] { 500, 1000, 1500, 2000, 3000, 4000, 5000, 6500, 8000 },
            new BuildingServiceData(ServiceState.WorkshopWheel, TranslateState.BuildingWorkshopWheel, 1),
            new BuildingServiceData(ServiceState.WorkshopChassis, TranslateState.BuildingWorkshopChassis, 3),
            new BuildingServiceData(ServiceState.WorkshopEngine, TranslateState.BuildingWorkshopEngine, 5),
            new BuildingServiceData(ServiceState.WorkshopElectricity, TranslateState.BuildingWorkshopElectricity, 7)));
        mList.Add(new BuyData(BuyState.Wash, TranslateState.BuildingWash, 1500, 0,
            new int[] { 600, 1200, 1800, 2400, 3500, 4500, 5500, 7000, 9000 },
            new BuildingServiceData(ServiceState.WashCar, TranslateState.BuildingWashCar, 1),
            new BuildingServiceData(ServiceState.WashHoover, TranslateState.BuildingWashHoover, 3),
            new BuildingServiceData(ServiceState.WashWax, TranslateState.BuildingWashWax, 5)));
        mList.Add(new BuyData(BuyState.Paint, TranslateState.BuildingPaint, 4000, 3,
            new int[] { 800, 1600, 2400, 3200, 4500, 6000, 7500, 9000, 11000 },
            new BuildingServiceData(ServiceState.PaintColor, TranslateState.BuildingPaintColor, 1),
            new BuildingServiceData(ServiceState.PaintDetail, TranslateState.BuildingPaintDetails, 3),
            new BuildingServiceData(ServiceState.PaintGraffiti, TranslateState.BuildingPaintGraffiti, 5)));
        mList.Add(new BuyData(BuyState.Tunning, TranslateState.BuildingTunning, 6000, 5,
            new int[] { 1000, 2000, 3000, 4000, 5500, 7000, 9000, 11000, 13000 },
            new BuildingServiceData(ServiceState.TunningEngine, TranslateState.BuildingTunningEngine, 1),
            new BuildingServiceData(ServiceState.TunningSuspension, TranslateState.BuildingTunningSuspension, 3),
            new BuildingServiceData(ServiceState.TunningRim, TranslateState.BuildingTunningRim, 5),
            new BuildingServiceData(ServiceState.TunningSpoiler, TranslateState.BuildingTunningSpoiler, 7)));
        // Parking is free to unlock at level 0 but has no upgrades or services.
        mList.Add(new BuyData(BuyState.Parking, TranslateState.BuildingParking, 500, 0, null));
        mList.Add(new BuyData(BuyState.Area, TranslateState.Area, 10000, 4, null));
        mList.Add(new BuyData(BuyState.Billboard, TranslateState.Billboard, 800, 1, null));
    }

    #endregion
}
