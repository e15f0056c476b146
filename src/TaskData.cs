#region

using System.Collections.Generic;

#endregion

/// <summary>
/// Static definition of one task: what it counts, its target (mCount), its reward and its save
/// code. BuyLicence tasks name their licence in mLicence.
/// </summary>
public class TaskData
{
    public TaskState mType;
    public LicenceState mLicence = LicenceState.None;
    public TranslateState mInfo;
    public TranslateState mInfoDone;
    public int mCount;
    public int mDiamonds;
    public string mCode = string.Empty;

    public TaskData(TaskState type, LicenceState licence, TranslateState info, TranslateState infoDone, int count, int diamonds, string code)
    {
        mType = type;
        mLicence = licence;
        mInfo = info;
        mInfoDone = infoDone;
        mCount = count;
        mDiamonds = diamonds;
        mCode = code;
    }

    #region Managment

    public static List<TaskData> mList = null;

    /// <summary>
    /// Twenty tasks, as many as the Tasks achievement asks for. The tasks of one type are tiers that
    /// count one after another, in this order (Task.Set). Codes are the keys saved in Tasks.dat.
    /// </summary>
    public static void Init()
    {
        mList = new List<TaskData>();
        mList.Add(new TaskData(TaskState.CarOrder, LicenceState.None, TranslateState.TaskCarOrder, TranslateState.TaskCarOrderDone, 1, 1, "TO1"));
        mList.Add(new TaskData(TaskState.CarOrder, LicenceState.None, TranslateState.TaskCarOrder, TranslateState.TaskCarOrderDone, 5, 2, "TO2"));
        mList.Add(new TaskData(TaskState.CarOrder, LicenceState.None, TranslateState.TaskCarOrder, TranslateState.TaskCarOrderDone, 10, 3, "TO3"));
        mList.Add(new TaskData(TaskState.CarOrder, LicenceState.None, TranslateState.TaskCarOrder, TranslateState.TaskCarOrderDone, 25, 5, "TO4"));
        mList.Add(new TaskData(TaskState.CarOrder, LicenceState.None, TranslateState.TaskCarOrder, TranslateState.TaskCarOrderDone, 50, 10, "TO5"));
        mList.Add(new TaskData(TaskState.CarSale, LicenceState.None, TranslateState.TaskCarSale, TranslateState.TaskCarSaleDone, 1, 1, "TS1"));
        mList.Add(new TaskData(TaskState.CarSale, LicenceState.None, TranslateState.TaskCarSale, TranslateState.TaskCarSaleDone, 5, 2, "TS2"));
        mList.Add(new TaskData(TaskState.CarSale, LicenceState.None, TranslateState.TaskCarSale, TranslateState.TaskCarSaleDone, 10, 3, "TS3"));
        mList.Add(new TaskData(TaskState.CarSale, LicenceState.None, TranslateState.TaskCarSale, TranslateState.TaskCarSaleDone, 25, 5, "TS4"));
        mList.Add(new TaskData(TaskState.CarSale, LicenceState.None, TranslateState.TaskCarSale, TranslateState.TaskCarSaleDone, 50, 10, "TS5"));
        mList.Add(new TaskData(TaskState.CarSaleTrend, LicenceState.None, TranslateState.TaskCarSaleTrend, TranslateState.TaskCarSaleTrendDone, 1, 2, "TT1"));
        mList.Add(new TaskData(TaskState.CarSaleTrend, LicenceState.None, TranslateState.TaskCarSaleTrend, TranslateState.TaskCarSaleTrendDone, 3, 3, "TT2"));
        mList.Add(new TaskData(TaskState.CarSaleTrend, LicenceState.None, TranslateState.TaskCarSaleTrend, TranslateState.TaskCarSaleTrendDone, 5, 5, "TT3"));
        mList.Add(new TaskData(TaskState.CarSaleTrend, LicenceState.None, TranslateState.TaskCarSaleTrend, TranslateState.TaskCarSaleTrendDone, 10, 8, "TT4"));
        mList.Add(new TaskData(TaskState.CarSaleTrend, LicenceState.None, TranslateState.TaskCarSaleTrend, TranslateState.TaskCarSaleTrendDone, 20, 12, "TT5"));
        // The licence texts run from TaskBuyLicence3 (Aisan, Car3) on; Car1 is owned from the start
        // and Car2 is bought in the tutorial.
        mList.Add(new TaskData(TaskState.BuyLicence, LicenceState.Car3, TranslateState.TaskBuyLicence3, TranslateState.TaskBuyLicence3Done, 1, 3, "TL3"));
        mList.Add(new TaskData(TaskState.BuyLicence, LicenceState.Car4, TranslateState.TaskBuyLicence4, TranslateState.TaskBuyLicence4Done, 1, 3, "TL4"));
        mList.Add(new TaskData(TaskState.BuyLicence, LicenceState.Car5, TranslateState.TaskBuyLicence5, TranslateState.TaskBuyLicence5Done, 1, 4, "TL5"));
        mList.Add(new TaskData(TaskState.BuyLicence, LicenceState.Car6, TranslateState.TaskBuyLicence6, TranslateState.TaskBuyLicence6Done, 1, 4, "TL6"));
        mList.Add(new TaskData(TaskState.BuyLicence, LicenceState.Car7, TranslateState.TaskBuyLicence7, TranslateState.TaskBuyLicence7Done, 1, 5, "TL7"));
    }

    #endregion
}
