#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// The look of a car in the interface. A car view is an int per CarElements entry: the car type,
/// then paint colour, detail and its colour, graffiti and its colour, wheel and spoiler colour.
/// Colours are Helper.ToColor indices; detail, graffiti and wheel n show the icon Detail_(n + 1),
/// Graffiti_(n + 1) and Wheel_(n + 1), as PanelTrendInfo shows them.
/// </summary>
public class CarView : MonoBehaviour
{
    /// <summary>
    /// An empty car view, every element 0.
    /// </summary>
    public static int[] Create()
    {
        return new int[System.Enum.GetValues(typeof(CarElements)).Length];
    }

    /// <summary>
    /// The parts are looked up here rather than in Awake, as a car on a hidden panel (the office
    /// trends) is set before it has ever been active.
    /// </summary>
    public void Set(int[] view)
    {
        transform.Find("Body").GetComponent<Image>().color = Helper.ToColor(view[(int)CarElements.PaintColor]);
        SetPart("Detail", "Detail_" + (view[(int)CarElements.Detail] + 1), Helper.ToColor(view[(int)CarElements.DetailColor]));
        SetPart("Graffiti", "Graffiti_" + (view[(int)CarElements.Graffiti] + 1), Helper.ToColor(view[(int)CarElements.GraffitiColor]));
        SetPart("Wheel", "Wheel_" + (view[(int)CarElements.Wheel] + 1), Color.white);
        transform.Find("Spoiler").GetComponent<Image>().color = Helper.ToColor(view[(int)CarElements.Spoiler]);
    }

    void SetPart(string part, string icon, Color color)
    {
        Image image = transform.Find(part).GetComponent<Image>();
        Content.SetIcon(image, icon);
        image.color = color;
    }
}
