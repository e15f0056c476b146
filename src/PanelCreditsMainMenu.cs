using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Credits panel of the main menu: its title and the headings of the credits, over the black
/// screen.
/// </summary>
public class PanelCreditsMainMenu : Panel
{
    /// <summary>
    /// Each heading is the child named after its text.
    /// </summary>
    static readonly TranslateState[] mHeadings = { TranslateState.Manufacturer, TranslateState.Team, TranslateState.Music, TranslateState.Sounds, TranslateState.SpecialThanks };

    Text mTitle;

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.Credits);
        foreach (TranslateState heading in mHeadings)
        {
            transform.Find(heading.ToString()).GetComponent<Text>().text = Localization.Get(heading);
        }
    }

    public override void Show()
    {
        base.Show();
        MainMenu.SetBlackScreen(true);
    }

    public override void Hide()
    {
        base.Hide();
        MainMenu.SetBlackScreen(false);
    }
}
