#region

using System.Collections.Generic;

#endregion

/// <summary>
/// The world's state that the interface reads: its billboards, ground and fence. Billboards are
/// counted by their index in mBillboards; Init clears them for a new Main scene.
/// </summary>
public class World
{
    public static List<Billboard> mBillboards = new List<Billboard>();
    public static GroundState mGroundType = GroundState.Grass;
    public static FenceState mFenceType = FenceState.Fence1;

    public static int mBillboardsCount
    {
        get { return mBillboards.Count; }
    }

    public static void Init()
    {
        mBillboards = new List<Billboard>();
        mGroundType = GroundState.Grass;
        mFenceType = FenceState.Fence1;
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
}
