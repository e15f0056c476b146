using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sales of the office. No sale offers come in from the world, so the panel holds its title
/// and info only.
/// </summary>
public class PanelOfficeSales : Panel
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

        mTitle.text = Localization.Get(TranslateState.BuildingOfficeSales);
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeSalesInfo);
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }
}
