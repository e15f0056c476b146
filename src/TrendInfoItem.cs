#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One row of PanelTrendInfo: the trend's element (its "Item" child, filled by the panel) with a
/// mark for whether the car's element and its colour match the trend.
/// </summary>
public class TrendInfoItem : MonoBehaviour
{
    public void Set(bool item, bool color)
    {
        Content.SetIcon(transform.Find("ItemCheck").GetComponent<Image>(), item ? "Trend_Correct" : "Trend_Wrong");
        Content.SetIcon(transform.Find("ColorCheck").GetComponent<Image>(), color ? "Trend_Correct" : "Trend_Wrong");
    }
}
