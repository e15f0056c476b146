using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The diamond shop, opened from the HUD's diamonds button (Show) and from purchase panels when the
/// player lacks diamonds (ShowSilent, with the black screen already up). No diamond packs are
/// offered here; it opens and closes.
/// </summary>
public class PanelDiamonds : Panel
{
    Text mTitle;

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.Diamonds);
    }

    public override void Show()
    {
        base.Show();
        Interface.SetBlackScreen(true, true);
    }

    public override void Hide()
    {
        base.Hide();
        Interface.SetBlackScreen(false, true);
    }
}
