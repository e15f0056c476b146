#region

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// The world's state that the interface reads and the office offers change: the bought buildings
/// (each standing under /World), the billboards, ground and fence, kept in World.dat. Billboards
/// are counted by their index in mBillboards; Load starts afresh for a new Main scene.
/// </summary>
public class World
{
    public static List<Building> mBuildings = new List<Building>();
    public static List<Billboard> mBillboards = new List<Billboard>();
    public static GroundState mGroundType = GroundState.Grass;
    public static FenceState mFenceType = FenceState.Fence1;

    public static int mBillboardsCount
    {
        get { return mBillboards.Count; }
    }

    /// <summary>
    /// Null for an index with no billboard (-1 among them).
    /// </summary>
    public static Billboard GetBillboard(int index)
    {
        return index >= 0 && index < mBillboards.Count ? mBillboards[index] : null;
    }

    /// <summary>
    /// The first billboard showing no campaign, or null when all are in use.
    /// </summary>
    public static Billboard GetBillboardEmpty()
    {
        foreach (Billboard billboard in mBillboards)
        {
            if (billboard.mAdvertising == null)
                return billboard;
        }
        return null;
    }

    /// <summary>
    /// -1 for null or a billboard not in the world.
    /// </summary>
    public static int GetBillboardIndex(Billboard billboard)
    {
        return billboard == null ? -1 : mBillboards.IndexOf(billboard);
    }

    /// <summary>
    /// Places a paid offer at once. The ground and fence offers can be bought once, so they leave
    /// the buy list; the area is only paid.
    /// </summary>
    public static void Buy(BuyData data)
    {
        switch (data.mType)
        {
            case BuyState.Ground:
                mGroundType = GroundState.Asphalt;
                Interface.mPanelOfficeBuy.Remove(data);
                break;
            case BuyState.Fence:
                mFenceType = FenceState.Fence2;
                Interface.mPanelOfficeBuy.Remove(data);
                break;
            case BuyState.Area:
                break;
            case BuyState.Billboard:
                AddBillboard();
                break;
            default:
                AddBuilding(data, 1);
                Achievement.Set(AchievementState.Buildings, 1);
                break;
        }
        Save();
    }

    static void AddBuilding(BuyData data, int level)
    {
        Building building = Place(data.mType.ToString()).AddComponent<Building>();
        building.Set(data, level);
        mBuildings.Add(building);
    }

    static void AddBillboard()
    {
        mBillboards.Add(Place("Billboard").AddComponent<Billboard>());
    }

    static GameObject Place(string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(GameObject.Find("/World").transform);
        return go;
    }

    public static void Save()
    {
        if (!Player.CanSave())
            return;

        Data.Prepare();
        Data.AddGroup("World");
        Data.AddData("Ground", mGroundType);
        Data.AddData("Fence", mFenceType);
        foreach (Building building in mBuildings)
            Data.AddData("Building", building.mData.mType, building.mLevel);
        foreach (Billboard billboard in mBillboards)
            Data.AddData("Billboard");
        Data.Save("World.dat");
    }

    /// <summary>
    /// Starts from the world of a new game and places what World.dat holds. BuyData.Init must run
    /// first.
    /// </summary>
    public static void Load()
    {
        mBuildings = new List<Building>();
        mBillboards = new List<Billboard>();
        mGroundType = GroundState.Grass;
        mFenceType = FenceState.Fence1;

        Data.Load("World.dat");
        foreach (DataGroup group in Data.mGroups)
        {
            if (group.mName != "World")
                continue;

            foreach (DataItem item in group.mItems)
            {
                switch (item.GetName())
                {
                    case "Ground": mGroundType = (GroundState)System.Enum.Parse(typeof(GroundState), item.GetString(0)); break;
                    case "Fence": mFenceType = (FenceState)System.Enum.Parse(typeof(FenceState), item.GetString(0)); break;
                    case "Building":
                        BuyState type = (BuyState)System.Enum.Parse(typeof(BuyState), item.GetString(0));
                        AddBuilding(BuyData.mList.Find(data => data.mType == type), item.GetInt(1));
                        break;
                    case "Billboard": AddBillboard(); break;
                }
            }
        }
    }
}
