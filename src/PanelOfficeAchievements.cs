/*
 * Fills a horizontally scrolling two-row grid with one prefab item per achievement, and returns to
 * the office panel when closed. Set appends every entry of Achievement.mList without clearing
 * earlier items.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOfficeAchievements : Panel
{
    Text mInfo;

    Text mTitle;

    Transform mItems;

    RectTransform mRectItems;

    public override void Awake()
    {
        base.Awake();

        mInfo = transform.Find("Info").GetComponent<Text>();
        mItems = transform.Find("Items/Viewport/Panel");
        mRectItems = mItems.GetComponent<RectTransform>();
        mTitle = transform.Find("Title").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mInfo.text = Localization.Get(Helper.IsDesktop() ? TranslateState.BuildingOfficeAchievementsInfoDesktop : TranslateState.BuildingOfficeAchievementsInfo);
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAchievements);
    }

    public void Set()
    {
        foreach (Achievement ach in Achievement.mList)
        {
            Add(ach);
        }
    }

    public void Add(Achievement achievement)
    {
        GameObject go = Instantiate(Resources.Load("Prefabs/UI/AchievementItem")) as GameObject;
        // Passing false keeps the prefab's local layout values under the content panel.
        go.transform.SetParent(mItems, false);
        go.GetComponent<AchievementItem>().Set(achievement);

        RectTransform item = go.GetComponent<RectTransform>();

        // The column is (childCount - 1) / 2 with integer division; odd counts go to the upper row
        // and even counts to the lower. With 200 × 100 items the first three land at (0, 60), (0,
        // -60) and (220, 60).
        item.localPosition = new Vector3((mItems.childCount - 1) / 2 * (item.sizeDelta.x + 20), (mItems.childCount % 2 == 0) ? (-item.sizeDelta.y * 0.5f - 10) : (item.sizeDelta.y * 0.5f + 10), 0);
        item.localScale = Vector3.one;
        // Content width is (childCount + 1) / 2 columns of width + 20; three or four items of width
        // 200 give 440.
        mRectItems.sizeDelta = new Vector2((mItems.childCount + 1) / 2 * (item.sizeDelta.x + 20), mRectItems.sizeDelta.y);
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }
}
