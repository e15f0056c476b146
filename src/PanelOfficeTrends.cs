using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the current trend of every licensed car: one row per car type, named after the car's
/// licence and showing the car as the trend wants it. Rows of cars without a trend stay hidden.
/// </summary>
public class PanelOfficeTrends : Panel
{
    Text mTitle;

    Text mInfo;

    Transform mPanel;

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

        mTitle.text = Localization.Get(TranslateState.BuildingOfficeTrends);
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeTrendsInfo);
    }

    /// <summary>
    /// A newly licensed car gets its trend, and the hub's trends badge comes on.
    /// </summary>
    public void AddCar(CarState car)
    {
        Trend.Add(car);
        Interface.mPanelOffice.SetTrendsNew(true);
    }

    public override void Show()
    {
        for (CarState car = CarState.Car_1; car < CarState.None; car++)
        {
            Transform row = mPanel.Find(car.ToString());
            row.gameObject.SetActive(false);
        }
        foreach (Trend trend in Trend.mList)
        {
            Transform row = mPanel.Find(trend.mCar.ToString());
            row.gameObject.SetActive(true);
            row.Find("Name").GetComponent<Text>().text = Localization.Get(Licence.GetName(trend.mCar));
            row.Find("Car").GetComponent<CarView>().Set(trend.mCarView);
        }
        base.Show();
    }

    /// <summary>
    /// Closing the panel marks the trends seen, which hides the badge.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        Interface.mPanelOffice.SetTrendsNew(false);
        Interface.mPanelOffice.ShowSilent();
    }
}
