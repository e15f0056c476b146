#region

using System.Collections.Generic;

#endregion

/// <summary>
/// Runtime progress of one TaskData entry. The tasks of one type count one after another: a count
/// goes to the first unfinished task of that type.
/// </summary>
public class Task
{
    public static List<Task> mList = null;

    public TaskItem mItem;
    public TaskData mData;
    public int mCount;
    public bool mShowDone;

    public Task(TaskData data)
    {
        mData = data;
    }

    /// <summary>
    /// The call that reaches the target raises the done flags and counts toward the Tasks
    /// achievement.
    /// </summary>
    public void Set(int count)
    {
        if (mCount < mData.mCount && mCount + count >= mData.mCount)
        {
            mShowDone = true;
            Interface.mShowDone = true;
            Achievement.Set(AchievementState.Tasks, 1);
        }
        mCount += count;
        mItem.SetData();
        Save();
    }

    public static void Set(TaskState type, int count)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mType == type && task.mCount < task.mData.mCount)
            {
                task.Set(count);
                break;
            }
        }
    }

    public static void SetBoughtLicence(LicenceState licence)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mType == TaskState.BuyLicence && task.mData.mLicence == licence && task.mCount < task.mData.mCount)
            {
                task.Set(1);
                break;
            }
        }
    }

    #region Save Load

    /// <summary>
    /// Builds the list afresh from TaskData.mList, so TaskData.Init must run first.
    /// </summary>
    public static void Init()
    {
        mList = new List<Task>();
        foreach (TaskData data in TaskData.mList)
            mList.Add(new Task(data));
    }

    public static void Save()
    {
        if (!Player.CanSave())
            return;

        Data.Prepare();
        Data.AddGroup("Tasks");
        foreach (Task task in mList)
            Data.AddData("Task", task.mData.mCode, task.mCount, task.mShowDone);
        Data.Save("Tasks.dat");
    }

    public static void Load()
    {
        Data.Load("Tasks.dat");
        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Tasks":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            // Codes that match no task are ignored.
                            case "Task": Set(item.GetString(0), item.GetInt(1), item.GetBool(2)); break;
                        }
                    }
                    break;
            }
        }
    }

    static void Set(string code, int count, bool showDone)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mCode == code)
            {
                task.mCount = count;
                task.mShowDone = showDone;
                return;
            }
        }
    }

    #endregion
}
