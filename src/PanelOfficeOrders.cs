using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Orders of the office. No orders come in from the world, so the panel holds its title
/// and info only.
/// </summary>
public class PanelOfficeOrders : Panel
{
    Text mTitle;

    Text mInfo;

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.BuildingOfficeOrders);
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeOrdersInfo);
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }
}
