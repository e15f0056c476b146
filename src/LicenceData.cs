/*
 * Defines the fixed table of car licences. Each entry links a licence type, a car and its title to
 * a cash price, a required level and a short code.
 */
#region

using System.Collections.Generic;

#endregion

public class LicenceData
{
    public TranslateState mTitle;
    public int mCash;
    public int mLevel;
    public LicenceState mType = LicenceState.None;
    public CarState mCar = CarState.None;
    public string mCode = string.Empty;

    public LicenceData(LicenceState type, CarState car, TranslateState title, int cash, int level, string code)
    {
        mType = type;
        mCar = car;
        mTitle = title;
        mCash = cash;
        mLevel = level;
        mCode = code;
    }

    #region Managment

    public static List<LicenceData> mList = null;

    /// <summary>
    /// The codes are the keys that Licence.Save writes, so changing a code drops the matching saved
    /// purchase on load. Only L1 has level 0 and price 0, which makes it the only licence owned at
    /// construction. L2, for example, costs 3000 and needs level 1.
    /// </summary>
    public static void Init()
    {
        mList = new List<LicenceData>();
        mList.Add(new LicenceData(LicenceState.Car1, CarState.Car_1, TranslateState.Car1, 0, 0, "L1"));
        mList.Add(new LicenceData(LicenceState.Car2, CarState.Car_2, TranslateState.Car2, 3000, 1, "L2"));
        mList.Add(new LicenceData(LicenceState.Car3, CarState.Car_3, TranslateState.Car3, 4000, 4, "L3"));
        mList.Add(new LicenceData(LicenceState.Car4, CarState.Car_4, TranslateState.Car4, 5000, 6, "L4"));
        mList.Add(new LicenceData(LicenceState.Car5, CarState.Car_5, TranslateState.Car5, 6000, 8, "L5"));
        mList.Add(new LicenceData(LicenceState.Car6, CarState.Car_6, TranslateState.Car6, 7000, 10, "L6"));
        mList.Add(new LicenceData(LicenceState.Car7, CarState.Car_7, TranslateState.Car7, 8000, 12, "L7"));
    }

    #endregion
}
