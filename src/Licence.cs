/*
 * Tracks which car licences the player owns, with one Licence for each LicenceData entry, and
 * saves or restores the owned ones through the Data file helper. LicenceData.Init and then Init
 * must run before Load, because Load builds the list from LicenceData.mList and then applies the
 * saved flags.
 */
#region

using System.Collections.Generic;

#endregion

public class Licence
{
    public LicenceData mData;
    public bool mBought;

    /// <summary>
    /// A licence whose required level is 0 starts owned, and all others start not owned.
    /// </summary>
    public Licence(LicenceData data)
    {
        mData = data;

        if (mData.mLevel == 0)
            mBought = true;
    }

    #region Managment

    public static List<Licence> mList = null;

    public static void Init()
    {
        mList = new List<Licence>();
    }

    #region Save Load

    public static void Save()
    {
        if (!Player.CanSave())
            return;

        Data.Prepare();

        Data.AddGroup("Licences");

        // Only owned licences are written, so any licence missing from the file keeps its
        // constructor default when loaded.
        foreach (Licence l in mList)
        {
            if (l.mBought)
                Data.AddData("Licence", l.mData.mCode, l.mBought);
        }

        Data.Save("Licences.dat");
    }

    public static void Load()
    {
        // Appends to mList without clearing it, so Init must run before each Load.
        foreach (LicenceData data in LicenceData.mList)
            mList.Add(new Licence(data));

        Data.Load("Licences.dat");

        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Licences":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Licence": Set(item.GetString(0), item.GetBool(1)); break;
                        }
                    }
                    break;
            }
        }
    }

    #endregion

    public static bool IsBought(LicenceState type)
    {
        foreach (Licence l in mList)
        {
            if (l.mData.mType == type && l.mBought)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Changes the first licence with this code. An unknown code is ignored.
    /// </summary>
    public static void Set(string code, bool bought)
    {
        foreach (Licence l in mList)
        {
            if (l.mData.mCode == code)
            {
                l.mBought = bought;
                return;
            }
        }
    }

    /// <summary>
    /// Returns the title of the first licence for the car, or TranslateState.None when no licence
    /// covers it.
    /// </summary>
    public static TranslateState GetName(CarState car)
    {
        foreach (Licence l in mList)
        {
            if (l.mData.mCar == car)
                return l.mData.mTitle;
        }

        return TranslateState.None;
    }

    #endregion
}
