#region

using UnityEngine;
using System.Collections.Generic;

#endregion

/// <summary>
/// The current trend of one licensed car type: the car view (see CarView) that customers want.
/// Element 0 is the car type; elements 1 to 7 are drawn at random: colours 0 to 7, detail,
/// graffiti and wheel 0 to 3.
/// </summary>
public class Trend
{
    public CarState mCar;
    public int[] mCarView;

    /// <summary>
    /// How many values each car view element can take, by CarElements index.
    /// </summary>
    static readonly int[] mChoices = { 0, 8, 4, 8, 4, 8, 4, 8 };

    public Trend(int[] carView)
    {
        mCarView = carView;
        mCar = (CarState)carView[(int)CarElements.CarType];
    }

    #region Managment

    public static List<Trend> mList = null;

    public static void Init()
    {
        mList = new List<Trend>();
    }

    /// <summary>
    /// Draws the trend of a car type that has none yet.
    /// </summary>
    public static void Add(CarState car)
    {
        if (Get(car) != null)
            return;

        int[] view = CarView.Create();
        view[(int)CarElements.CarType] = (int)car;
        for (int i = 1; i < view.Length; i++)
            view[i] = Random.Range(0, mChoices[i]);

        mList.Add(new Trend(view));
    }

    static Trend Get(CarState car)
    {
        foreach (Trend trend in mList)
        {
            if (trend.mCar == car)
                return trend;
        }

        return null;
    }

    /// <summary>
    /// Copies the trend of the car's type into trend (made when null) and returns the percent of the
    /// car's elements 1 to 7 that match it: 100 only when all seven do. A car type without a trend
    /// gives 0 and an empty view.
    /// </summary>
    public static int CheckCar(int[] car, ref int[] trend)
    {
        if (trend == null)
            trend = CarView.Create();

        Trend current = Get((CarState)car[(int)CarElements.CarType]);
        if (current == null)
        {
            System.Array.Clear(trend, 0, trend.Length);
            return 0;
        }

        System.Array.Copy(current.mCarView, trend, trend.Length);

        int correct = 0;
        for (int i = 1; i < trend.Length; i++)
        {
            if (car[i] == trend[i])
                correct++;
        }

        return Helper.CalculatePercent(correct, trend.Length - 1);
    }

    #region Save Load

    /// <summary>
    /// One item per trend: its eight car view values, the car type first.
    /// </summary>
    public static void Save()
    {
        if (!Player.CanSave())
            return;

        Data.Prepare();
        Data.AddGroup("Trends");

        foreach (Trend trend in mList)
        {
            Data.AddData("Trend", trend.mCarView[(int)CarElements.CarType]);
            for (int i = 1; i < trend.mCarView.Length; i++)
                Data.AddValue(trend.mCarView[i]);
        }

        Data.Save("Trends.dat");
    }

    /// <summary>
    /// Init must run first, and Licence.Load before this: every bought licence without a saved trend
    /// gets a new one.
    /// </summary>
    public static void Load()
    {
        Data.Load("Trends.dat");

        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Trends":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Trend":
                                int[] view = CarView.Create();
                                for (int i = 0; i < view.Length; i++)
                                    view[i] = item.GetInt(i);
                                if (Get((CarState)view[(int)CarElements.CarType]) == null)
                                    mList.Add(new Trend(view));
                                break;
                        }
                    }
                    break;
            }
        }

        foreach (Licence l in Licence.mList)
        {
            if (l.mBought)
                Add(l.mData.mCar);
        }
    }

    #endregion

    #endregion
}
