#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One row in the task list: icon, text and progress. A click opens PanelTaskInfo.
/// </summary>
public class TaskItem : MonoBehaviour
{
    [System.NonSerialized]
    public Task mTask;
    [System.NonSerialized]
    public Image mIcon;
    [System.NonSerialized]
    public string mInfo;
    Text mText;
    Text mCount;

    public void Set(Task task)
    {
        // The parts are looked up here rather than in Awake: a row is set while its list is hidden,
        // before it has ever been active.
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mText = transform.Find("Info").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();

        mTask = task;
        mTask.mItem = this;
        SetData();
    }

    /// <summary>
    /// A done task shows its done text and icon; an unfinished one its goal, disabled icon and
    /// percent.
    /// </summary>
    public void SetData()
    {
        TaskData data = mTask.mData;
        if (mTask.mCount >= data.mCount)
        {
            Content.SetIcon(mIcon, "Task_" + data.mType.ToString());
            mInfo = Localization.Get(data.mInfoDone, data.mCount);
            mCount.text = Helper.ToNumber(data.mCount);
        }
        else
        {
            Content.SetIcon(mIcon, "Task_" + data.mType.ToString() + "Disabled");
            mInfo = Localization.Get(data.mInfo);
            mCount.text = Helper.ToPercent(mTask.mCount, data.mCount);
        }
        mText.text = mInfo;
    }

    public void onClick()
    {
        Interface.mPanelOfficeTasks.HideSilent();
        Interface.mPanelTaskInfo.SetEvent(onClose);
        Interface.mPanelTaskInfo.Set(this);
        Interface.mPanelTaskInfo.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    void onClose()
    {
        Interface.mPanelTaskInfo.Hide();
        Interface.mPanelOfficeTasks.ShowSilent();
    }
}
