#region

using System.Globalization;
using UnityEngine;

#endregion

/// <summary>
/// Platform checks, number formats and the price conversions. One diamond is worth 100 cash:
/// a cash price costs CalculateDiamonds(cash) diamonds, and on desktop, where there are no
/// diamonds, a diamond reward pays CalculateCash(diamonds) cash instead.
/// </summary>
public class Helper
{
    const int mDiamondCash = 100;

    static readonly Color[] mColors =
    {
        new Color(1f, 1f, 1f),
        new Color(0.1f, 0.1f, 0.1f),
        new Color(0.85f, 0.1f, 0.1f),
        new Color(0.1f, 0.6f, 0.2f),
        new Color(0.1f, 0.3f, 0.85f),
        new Color(0.95f, 0.85f, 0.1f),
        new Color(0.95f, 0.5f, 0.1f),
        new Color(0.6f, 0.2f, 0.75f),
    };

    public static bool IsDesktop()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.LinuxPlayer:
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.OSXPlayer:
            case RuntimePlatform.LinuxEditor:
            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.OSXEditor:
                return true;
            default:
                return false;
        }
    }

    public static bool IsEditor()
    {
        return Application.isEditor;
    }

    /// <summary>
    /// Thousands grouped: 12500 gives "12,500".
    /// </summary>
    public static string ToNumber(int value)
    {
        return value.ToString("N0", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A cash amount without the currency sign; callers add "$" where they want it.
    /// </summary>
    public static string ToCash(int cash)
    {
        return ToNumber(cash);
    }

    /// <summary>
    /// The diamond price of a cash price.
    /// </summary>
    public static string ToDiamonds(int cash)
    {
        return ToNumber(CalculateDiamonds(cash));
    }

    /// <summary>
    /// The points a cash price gives.
    /// </summary>
    public static string ToPoints(int cash)
    {
        return ToNumber(CalculatePoints(cash));
    }

    /// <summary>
    /// A diamond reward as the player gets it: its cash worth on desktop, the diamonds elsewhere.
    /// </summary>
    public static string ToCashDiamonds(int diamonds)
    {
        return ToNumber(IsDesktop() ? CalculateCash(diamonds) : diamonds);
    }

    public static string ToPercent(int count, int target)
    {
        return CalculatePercent(count, target) + "%";
    }

    public static string ToLevelPoints(int points, int pointsLevelUp)
    {
        return ToNumber(points) + "/" + ToNumber(pointsLevelUp);
    }

    /// <summary>
    /// The colour of a car element's colour index; indices past the palette wrap around.
    /// </summary>
    public static Color ToColor(int index)
    {
        return mColors[(index % mColors.Length + mColors.Length) % mColors.Length];
    }

    /// <summary>
    /// Rounded up: 3000 gives 30, 3050 gives 31.
    /// </summary>
    public static int CalculateDiamonds(int cash)
    {
        return (cash + mDiamondCash - 1) / mDiamondCash;
    }

    public static int CalculateCash(int diamonds)
    {
        return diamonds * mDiamondCash;
    }

    /// <summary>
    /// A tenth of the cash price: 3000 gives 300.
    /// </summary>
    public static int CalculatePoints(int cash)
    {
        return cash / 10;
    }

    /// <summary>
    /// Whole percent of the target, at most 100; a target of 0 or less counts as reached.
    /// </summary>
    public static int CalculatePercent(int count, int target)
    {
        if (target <= 0 || count >= target)
            return 100;
        return count <= 0 ? 0 : count * 100 / target;
    }
}
