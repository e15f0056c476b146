/*
 * Runs the office hub: buttons that open the sub-panels for orders, sales, trends, tasks,
 * buildings, licences, advertising and achievements, most with a badge counting new entries. The
 * counts live in static fields. Init resets them, Save and Load write and read them through
 * "Office.dat", and the Set methods push them onto the badges through SetCount. Show opens the
 * panel 0.18 s after turning on a black screen. Each button handler hides the office before
 * showing its sub-panel, and the sub-panels shown here bring it back from their Hide.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PanelOffice : Panel
{
    Text mTitle;

    /// <summary>
    /// NonSerialized keeps Unity's serializer from storing these public references; all of them are
    /// filled by path in Awake.
    /// </summary>
    [System.NonSerialized]
    public Button mButtonOrders;

    [System.NonSerialized]
    public Button mButtonSales;

    [System.NonSerialized]
    public Button mButtonTrends;

    [System.NonSerialized]
    public Button mButtonTasks;

    [System.NonSerialized]
    public Button mButtonBuildings;

    [System.NonSerialized]
    public Button mButtonLicences;

    [System.NonSerialized]
    public Button mButtonAdvertising;

    [System.NonSerialized]
    public Button mButtonAchievements;

    [System.NonSerialized]
    public Text mOrders;

    [System.NonSerialized]
    public Text mSales;

    [System.NonSerialized]
    public Text mLicences;

    [System.NonSerialized]
    public Text mBuildings;

    [System.NonSerialized]
    public Text mAdvertising;

    [System.NonSerialized]
    public Text mTask;

    [System.NonSerialized]
    public GameObject mOrdersInfo;

    [System.NonSerialized]
    public GameObject mSalesInfo;

    [System.NonSerialized]
    public GameObject mLicencesInfo;

    [System.NonSerialized]
    public GameObject mBuildingsInfo;

    [System.NonSerialized]
    public GameObject mTrendsInfo;

    [System.NonSerialized]
    public GameObject mAdvertisingInfo;

    [System.NonSerialized]
    public GameObject mTaskInfo;

    /// <summary>
    /// These counts are static, so Save and Load use them without an instance; Load fills them
    /// first and then passes them to the Set methods.
    /// </summary>
    public static int mOrdersCount = 0;

    public static int mSalesCount = 0;

    public static int mLicencesCount = 0;

    public static int mBuildingsCount = 0;

    public static int mAdvertisingCount = 0;

    public static int mTaskCount = 0;

    public static bool mTrendNew = false;

    /// <summary>
    /// Resets the counters to zero. Load leaves any key missing from the file at its current value,
    /// so these values act as the defaults.
    /// </summary>
    public static void Init()
    {
        mOrdersCount = 0;
        mSalesCount = 0;
        mLicencesCount = 0;
        mBuildingsCount = 0;
        mAdvertisingCount = 0;
        mTaskCount = 0;
        mTrendNew = false;
    }

    public override void Awake()
    {
        base.Awake();
        
        // Paths are relative to this panel. A renamed child makes Find return null, and the
        // GetComponent call then throws.
        mButtonOrders = transform.Find("Orders").GetComponent<Button>();
        mButtonSales = transform.Find("Sales").GetComponent<Button>();
        mButtonTrends = transform.Find("Trends").GetComponent<Button>();
        mButtonTasks = transform.Find("Tasks").GetComponent<Button>();
        mButtonBuildings = transform.Find("Buildings").GetComponent<Button>();
        mButtonLicences = transform.Find("Licences").GetComponent<Button>();
        mButtonAdvertising = transform.Find("Advertising").GetComponent<Button>();
        mButtonAchievements = transform.Find("Achievements").GetComponent<Button>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mOrders = transform.Find("Orders/Info/Count").GetComponent<Text>();
        mSales = transform.Find("Sales/Info/Count").GetComponent<Text>();
        mLicences = transform.Find("Licences/Info/Count").GetComponent<Text>();
        mBuildings = transform.Find("Buildings/Info/Count").GetComponent<Text>();
        mAdvertising = transform.Find("Advertising/Info/Count").GetComponent<Text>();
        mTask = transform.Find("Tasks/Info/Count").GetComponent<Text>();
        mOrdersInfo = transform.Find("Orders/Info").gameObject;
        // Badges start hidden and appear only once a Set method receives a positive count.
        mOrdersInfo.SetActive(false);
        mSalesInfo = transform.Find("Sales/Info").gameObject;
        mSalesInfo.SetActive(false);
        mLicencesInfo = transform.Find("Licences/Info").gameObject;
        mLicencesInfo.SetActive(false);
        mBuildingsInfo = transform.Find("Buildings/Info").gameObject;
        mBuildingsInfo.SetActive(false);
        mTrendsInfo = transform.Find("Trends/Info").gameObject;
        mTrendsInfo.SetActive(false);
        mAdvertisingInfo = transform.Find("Advertising/Info").gameObject;
        mAdvertisingInfo.SetActive(false);
        mTaskInfo = transform.Find("Tasks/Info").gameObject;
        mTaskInfo.SetActive(false);
    }

    public override void Start()
    {
        base.Start();
        
        mTitle.text = Localization.Get(TranslateState.BuildingOffice);
    }

    public void SetOrdersNew(int count)
    {
        // Each Set method stores the count in its static field and then refreshes the badge from
        // it.
        mOrdersCount = count;
        SetCount(mOrdersInfo, mOrders, mOrdersCount);
    }

    public void SetSalesNew(int count)
    {
        mSalesCount = count;
        SetCount(mSalesInfo, mSales, mSalesCount);
    }

    public void SetBuildings(int count)
    {
        mBuildingsCount = count;
        SetCount(mBuildingsInfo, mBuildings, mBuildingsCount);
    }

    public void SetLicences(int count)
    {
        mLicencesCount = count;
        SetCount(mLicencesInfo, mLicences, mLicencesCount);
    }

    public void SetAdvertisingNew(int count)
    {
        mAdvertisingCount = count;
        SetCount(mAdvertisingInfo, mAdvertising, mAdvertisingCount);
    }

    public void SetTaskNew(int count)
    {
        mTaskCount = count;
        SetCount(mTaskInfo, mTask, mTaskCount);
    }

    /// <summary>
    /// Unlike the counters, the trend badge is switched on or off directly, with no number to show.
    /// </summary>
    public void SetTrendsNew(bool state)
    {
        mTrendNew = state;
        mTrendsInfo.SetActive(state);
    }

    void SetCount(GameObject go, Text text, int count)
    {
        // Zero or a negative count hides the badge and leaves its old number in place; a count of
        // 3 shows "3".
        if (count > 0)
        {
            go.SetActive(true);
            text.text = count.ToString();
        }
        else
        {
            go.SetActive(false);
        }
    }
    public override void Show()
    {
        // Refreshes the affordable-offer counts of the buy and licence panels before showing, so
        // the badges are current. PanelOfficeBuy.SetBuyCount writes its result back through
        // SetBuildings.
        Interface.mPanelOfficeBuy.SetBuyCount();
        Interface.mPanelOfficeLicences.SetBuyCount();
        Interface.mPopupBuilding.Hide();
        Interface.SetBlackScreen(true, true);

        // The coroutine is hosted on Game.mThis, which makes the delay independent of whether this
        // panel's object is active.
        Game.mThis.StartCoroutine(ShowCoroutine());
    }

    IEnumerator ShowCoroutine()
    {
        // The panel appears 0.18 s after the black screen is turned on.
        yield return new WaitForSeconds(0.18f);
        ShowSilent();
    }

    public override void Hide()
    {
        base.Hide();
        // Closing the office also clears the building selection and the black screen that Show
        // set.
        Game.DeselectBuilding();
        Interface.SetBlackScreen(false, true);
    }

    public void ShowOffers()
    {
        HideSilent();
        Interface.mPanelOfficeOrders.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            // Advances the tutorial; ShowAchievements and ShowTasks have no such step.
            Tutorial.SetNext("Button");
        }
    }

    public void ShowSales()
    {
        HideSilent();
        Interface.mPanelOfficeSales.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowLicences()
    {
        HideSilent();
        Interface.mPanelOfficeLicences.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowBuildings()
    {
        HideSilent();
        Interface.mPanelOfficeBuy.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    /// <summary>
    /// Achievements plays the touch sound before opening its panel and does not touch the tutorial.
    /// </summary>
    public void ShowAchievements()
    {
        HideSilent();
        Audio.PlayOneTime(SoundType.TouchSound);
        Interface.mPanelOfficeAchievements.Show();
    }

    public void ShowAdvertising()
    {
        HideSilent();
        Interface.mPanelOfficeAdvertising.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowTasks()
    {
        HideSilent();
        Interface.mPanelOfficeTasks.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void ShowTrends()
    {
        HideSilent();
        Interface.mPanelOfficeTrends.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    /// <summary>
    /// Sets which office buttons, including the base panel's cancel button, the player may press
    /// during a tutorial step; each flag maps to the button of the same name.
    /// </summary>
    public static void TutorialEvents(bool orders, bool sales, bool trends, bool tasks, bool buildings, bool licences, bool advertising, bool achievements, bool cancel)
    {
        Interface.mPanelOffice.mButtonOrders.interactable = orders;
        Interface.mPanelOffice.mButtonSales.interactable = sales;
        Interface.mPanelOffice.mButtonTrends.interactable = trends;
        Interface.mPanelOffice.mButtonTasks.interactable = tasks;
        Interface.mPanelOffice.mButtonBuildings.interactable = buildings;
        Interface.mPanelOffice.mButtonLicences.interactable = licences;
        Interface.mPanelOffice.mButtonAdvertising.interactable = advertising;
        Interface.mPanelOffice.mButtonAchievements.interactable = achievements;
        Interface.mPanelOffice.mCancel.interactable = cancel;
    }

    public static void Save()
    {
        // When Player.CanSave is false nothing is written, and the file keeps its previous
        // contents.
        if (!Player.CanSave())
        {
            return;
        }
        // Data is used through static calls in this order: Prepare, AddGroup, the items, then
        // Save.
        Data.Prepare();
        Data.AddGroup("Info");
        // Key names must match the case labels in Load, for example "Task" and "Trend" rather than
        // the field names.
        Data.AddData("Orders", mOrdersCount);
        Data.AddData("Sales", mSalesCount);
        Data.AddData("Licences", mLicencesCount);
        Data.AddData("Buildings", mBuildingsCount);
        Data.AddData("Advertising", mAdvertisingCount);
        Data.AddData("Task", mTaskCount);
        Data.AddData("Trend", mTrendNew);
        Data.Save("Office.dat");
    }

    public static void Load()
    {
        // Only the "Info" group is read; other groups and unknown keys are ignored.
        Data.Load("Office.dat");
        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Info":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Orders":
                                mOrdersCount = item.GetInt(0);
                                break;
                            case "Sales":
                                mSalesCount = item.GetInt(0);
                                break;
                            case "Licences":
                                mLicencesCount = item.GetInt(0);
                                break;
                            case "Buildings":
                                mBuildingsCount = item.GetInt(0);
                                break;
                            case "Advertising":
                                mAdvertisingCount = item.GetInt(0);
                                break;
                            case "Task":
                                mTaskCount = item.GetInt(0);
                                break;
                            case "Trend":
                                mTrendNew = item.GetBool(0);
                                break;
                        }
                    }
                    break;
            }
        }
        // Pushes the loaded counts onto the badges. This needs Interface.mPanelOffice to have run
        // Awake, since the badge references are set there.
        Interface.mPanelOffice.SetOrdersNew(mOrdersCount);
        Interface.mPanelOffice.SetSalesNew(mSalesCount);
        Interface.mPanelOffice.SetLicences(mLicencesCount);
        Interface.mPanelOffice.SetBuildings(mBuildingsCount);
        Interface.mPanelOffice.SetAdvertisingNew(mAdvertisingCount);
        Interface.mPanelOffice.SetTaskNew(mTaskCount);
        Interface.mPanelOffice.SetTrendsNew(mTrendNew);
        Building.SetInfo();
    }
}
