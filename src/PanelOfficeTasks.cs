using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lists the tasks, one TaskItem per task.
/// </summary>
public class PanelOfficeTasks : Panel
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

        mTitle.text = Localization.Get(TranslateState.BuildingOfficeTasks);
        // On desktop the reward is money, and the info says so.
        mInfo.text = Localization.Get(Helper.IsDesktop() ? TranslateState.BuildingOfficeTasksInfoDesktop : TranslateState.BuildingOfficeTasksInfo);
    }

    /// <summary>
    /// Appends without clearing, as PanelOfficeAchievements.Set does; each row then follows its
    /// task through Task.mItem.
    /// </summary>
    public void Set()
    {
        foreach (Task task in Task.mList)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/UI/TaskItem")) as GameObject;
            go.transform.SetParent(mPanel);
            go.transform.localScale = Vector3.one;
            go.GetComponent<TaskItem>().Set(task);
        }
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }
}
