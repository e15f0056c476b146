/*
 * Holds static references to the main scene's HUD texts, panels, fade overlays and buttons, looked
 * up by hierarchy path in Awake so any code can reach them through the class. Init and SetQueue
 * copy Player and Street values into the HUD, and SetBlackScreen and SetBlackMenuScreen fade
 * overlays behind modal panels. Pending messages flow through a queue: AddInfo enqueues info keys,
 * CheckShowDone raises a flag when any task, advertising or achievement is marked done, and each
 * ShowDone call opens at most one panel, info messages first. Awake must run before any static
 * method, since they all use the cached fields.
 */
#region

using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

#endregion

public class Interface : MonoBehaviour
{
    public static bool mActive = false;

    public static Text mCash;
    public static Text mDiamonds;
    public static Text mLevel;
    public static Text mPoints;
    public static Text mQueueCount;
    public static GameObject mQueue;
    public static GameObject mAdvertising;

    public static PopupCar mPopupCar;
    public static PopupBuilding mPopupBuilding;
    public static PanelBuilding mPanelBuilding;
    public static PanelOffice mPanelOffice;
    public static PanelOfficeOrders mPanelOfficeOrders;
    public static PanelOfficeSales mPanelOfficeSales;
    public static PanelOfficeLicences mPanelOfficeLicences;
    public static PanelOfficeTrends mPanelOfficeTrends;
    public static PanelOfficeBuy mPanelOfficeBuy;
    public static PanelOfficeAchievements mPanelOfficeAchievements;
    public static PanelOfficeAdvertising mPanelOfficeAdvertising;
    public static PanelOfficeTasks mPanelOfficeTasks;
    public static PanelCar mPanelCar;
    public static PanelCarChoose mPanelCarChoose;
    public static PanelOrderFinished mPanelOrderFinished;
    public static PanelSaleFinished mPanelSaleFinished;
    public static PanelOptions mPanelOptions;
    public static PanelOptionsBar mPanelOptionsBar;
    public static PanelTaskInfo mPanelTaskInfo;
    public static PanelTrendInfo mPanelTrendInfo;
    public static PanelAchievementInfo mPanelAchievementInfo;
    public static PanelQuestion mPanelQuestion;
    public static PanelWarning mPanelWarning;
    public static PanelBuy mPanelBuy;
    public static PanelBuyCar mPanelBuyCar;
    public static PanelDiamonds mPanelDiamonds;
    public static PanelUpgrade mPanelUpgrade;
    public static PanelInfo mPanelInfo;
    public static PanelDone mPanelDone;
    public static PanelMenu mPanelMenu;
    public static PanelOptionsMenu mPanelOptionsMenu;
    public static PanelQuestionMenu mPanelQuestionMenu;
    public static PanelSkipTutorial mPanelSkipTutorial;

    public static Image mBlackScreen;
    public static Image mBlackMenuScreen;
    public static Button mButtonOptions;
    public static Button mButtonDiamonds;
    public static Button mButtonAdvertising;

    public static PanelFacebook mPanelFacebook;

    /// <summary>
    /// Set by CheckShowDone when any task, advertising or achievement has its own mShowDone flag
    /// set. ShowDone clears it on its first pass through the lists, so CheckShowDone must run again
    /// before more done panels can appear.
    /// </summary>
    public static bool mShowDone;
    /// <summary>
    /// Info message keys waiting for the info panel. ShowDone shows them oldest first, and AddInfo
    /// keeps each key in the list at most once.
    /// </summary>
    public static List<TranslateState> mInfos;

    public static Text mDebug;

    /// <summary>
    /// Every path must match the scene hierarchy exactly. GameObject.Find returns null for a
    /// missing or inactive object, and the GetComponent call after it then throws, so these objects
    /// must be active when Awake runs.
    /// </summary>
    private void Awake()
    {
        mCash = GameObject.Find("/UI/CanvasInterface/Cash/Count").GetComponent<Text>();
        mDiamonds = GameObject.Find("/UI/CanvasInterface/Diamonds/Count").GetComponent<Text>();
        mLevel = GameObject.Find("/UI/CanvasInterface/Level/Index").GetComponent<Text>();
        mPoints = GameObject.Find("/UI/CanvasInterface/Level/Points").GetComponent<Text>();
        mQueue = GameObject.Find("/UI/CanvasInterface/Queue");
        mQueueCount = GameObject.Find("/UI/CanvasInterface/Queue/Count").GetComponent<Text>();
        mAdvertising = GameObject.Find("/UI/CanvasInterface/Advertising");

        mPopupCar = GameObject.Find("/UI/CanvasCar").GetComponent<PopupCar>();
        mPopupBuilding = GameObject.Find("/UI/CanvasBuilding").GetComponent<PopupBuilding>();
        mPanelBuilding = GameObject.Find("/UI/CanvasInterface/PanelBuilding").GetComponent<PanelBuilding>();
        mPanelOffice = GameObject.Find("/UI/CanvasInterface/PanelOffice").GetComponent<PanelOffice>();
        mPanelOfficeOrders = GameObject.Find("/UI/CanvasInterface/PanelOfficeOrders").GetComponent<PanelOfficeOrders>();
        mPanelOfficeSales = GameObject.Find("/UI/CanvasInterface/PanelOfficeSales").GetComponent<PanelOfficeSales>();
        mPanelOfficeLicences = GameObject.Find("/UI/CanvasInterface/PanelOfficeLicences").GetComponent<PanelOfficeLicences>();
        mPanelOfficeTrends = GameObject.Find("/UI/CanvasInterface/PanelOfficeTrends").GetComponent<PanelOfficeTrends>();
        mPanelOfficeBuy = GameObject.Find("/UI/CanvasInterface/PanelOfficeBuy").GetComponent<PanelOfficeBuy>();
        mPanelOfficeAchievements = GameObject.Find("/UI/CanvasInterface/PanelOfficeAchievements").GetComponent<PanelOfficeAchievements>();
        mPanelOfficeAdvertising = GameObject.Find("/UI/CanvasInterface/PanelOfficeAdvertising").GetComponent<PanelOfficeAdvertising>();
        mPanelOfficeTasks = GameObject.Find("/UI/CanvasInterface/PanelOfficeTasks").GetComponent<PanelOfficeTasks>();
        mPanelCar = GameObject.Find("/UI/CanvasInterface/PanelCar").GetComponent<PanelCar>();
        mPanelCarChoose = GameObject.Find("/UI/CanvasInterface/PanelCarChoose").GetComponent<PanelCarChoose>();
        mPanelOrderFinished = GameObject.Find("/UI/CanvasInterface/PanelOrderFinished").GetComponent<PanelOrderFinished>();
        mPanelSaleFinished = GameObject.Find("/UI/CanvasInterface/PanelSaleFinished").GetComponent<PanelSaleFinished>();
        mPanelTrendInfo = GameObject.Find("/UI/CanvasInterface/PanelTrendInfo").GetComponent<PanelTrendInfo>();
        mPanelAchievementInfo = GameObject.Find("/UI/CanvasInterface/PanelAchievementInfo").GetComponent<PanelAchievementInfo>();
        mPanelQuestion = GameObject.Find("/UI/CanvasInterface/PanelQuestion").GetComponent<PanelQuestion>();
        mPanelWarning = GameObject.Find("/UI/CanvasInterface/PanelWarning").GetComponent<PanelWarning>();
        mPanelBuy = GameObject.Find("/UI/CanvasInterface/PanelBuy").GetComponent<PanelBuy>();
        mPanelBuyCar = GameObject.Find("/UI/CanvasInterface/PanelBuyCar").GetComponent<PanelBuyCar>();
        mPanelDiamonds = GameObject.Find("/UI/CanvasInterface/PanelDiamonds").GetComponent<PanelDiamonds>();
        mPanelUpgrade = GameObject.Find("/UI/CanvasInterface/PanelUpgrade").GetComponent<PanelUpgrade>();
        mPanelOptions = GameObject.Find("/UI/CanvasInterface/PanelOptions").GetComponent<PanelOptions>();
        mPanelOptionsBar = GameObject.Find("/UI/CanvasInterface/PanelOptionsBar").GetComponent<PanelOptionsBar>();
        mPanelTaskInfo = GameObject.Find("/UI/CanvasInterface/PanelTaskInfo").GetComponent<PanelTaskInfo>();
        mPanelInfo = GameObject.Find("/UI/CanvasInterface/PanelInfo").GetComponent<PanelInfo>();
        mPanelDone = GameObject.Find("/UI/CanvasInterface/PanelDone").GetComponent<PanelDone>();

        // Both overlays start hidden and are sized to Screen.width by Screen.height and centred on
        // their parent's origin.
        mBlackScreen = GameObject.Find("UI/CanvasInterface/BlackScreen").GetComponent<Image>();
        mBlackScreen.gameObject.SetActive(false);
        mBlackScreen.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
        mBlackScreen.rectTransform.localPosition = Vector3.zero;
        mBlackMenuScreen = GameObject.Find("UI/CanvasInterface/BlackMenuScreen").GetComponent<Image>();
        mBlackMenuScreen.gameObject.SetActive(false);
        mBlackMenuScreen.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
        mBlackMenuScreen.rectTransform.localPosition = Vector3.zero;
        mButtonOptions = GameObject.Find("/UI/CanvasInterface/PanelOptionsBar/OptionsButton").GetComponent<Button>();
        mButtonDiamonds = GameObject.Find("/UI/CanvasInterface/Diamonds").GetComponent<Button>();
        mButtonAdvertising = GameObject.Find("/UI/CanvasInterface/Advertising/AdvertisingButton").GetComponent<Button>();
        mPanelFacebook = GameObject.Find("/UI/CanvasInterface/PanelFacebook").GetComponent<PanelFacebook>();
        mPanelMenu = GameObject.Find("/UI/CanvasInterface/PanelMenu").GetComponent<PanelMenu>();
        mPanelOptionsMenu = GameObject.Find("/UI/CanvasInterface/PanelOptionsMenu").GetComponent<PanelOptionsMenu>();
        mPanelQuestionMenu = GameObject.Find("/UI/CanvasInterface/PanelQuestionMenu").GetComponent<PanelQuestionMenu>();
        mPanelSkipTutorial = GameObject.Find("/UI/CanvasInterface/PanelSkipTutorial").GetComponent<PanelSkipTutorial>();

        // Cash and diamonds are filled in at once from Player, while level, points and the queue
        // wait for Init.
        mCash.text = Helper.ToNumber(Player.mCash);
        mDiamonds.text = Helper.ToNumber(Player.mDiamonds);
        // Moves the queue indicator 130 units left in world space each time Awake runs.
        mQueue.transform.position += new Vector3(-130.0f, 0, 0);

        // The debug text is a child of this object and is visible only when Helper.IsEditor is
        // true. DebugLog writes to it in either case.
        mDebug = transform.Find("Debug").GetComponent<Text>();
        mDebug.gameObject.SetActive(Helper.IsEditor());

        // On desktop the diamonds counter is deactivated, and mButtonDiamonds sits on that same
        // object.
        if (Helper.IsDesktop())
            GameObject.Find("/UI/CanvasInterface/Diamonds").SetActive(false);

        // Resets the done flag and the message queue because both are static and would otherwise
        // keep their values from an earlier load of the scene.
        mShowDone = false;
        mInfos = new List<TranslateState>();
    }

    private void Start()
    {
        // Passes the interface canvas scale to Tutorial in Start, after every Awake in the scene
        // has run.
        Tutorial.SetScale(GameObject.Find("/UI/CanvasInterface").GetComponent<RectTransform>().localScale);
    }

    /// <summary>
    /// Refreshes every HUD counter from Player. Cash and diamonds go through Helper.ToNumber, and
    /// points are shown against the points needed to level up. It then updates the car queue.
    /// </summary>
    public static void Init()
    {
        mCash.text = Helper.ToNumber(Player.mCash);
        mDiamonds.text = Helper.ToNumber(Player.mDiamonds);
        mPoints.text = Helper.ToLevelPoints(Player.mPoints, Player.mPointsLevelUp);
        mLevel.text = Player.mLevel.ToString();

        SetQueue();
    }

    /// <summary>
    /// The Animator's state flag is true only while Street.mCarsNew holds cars. With three waiting
    /// cars the count reads 3. When the list is empty the count text is not touched and keeps its
    /// last value.
    /// </summary>
    public static void SetQueue()
    {
        mQueue.GetComponent<Animator>().SetBool("state", Street.mCarsNew.Count > 0);
        if (Street.mCarsNew.Count > 0)
            mQueueCount.text = Street.mCarsNew.Count.ToString();
    }

    /// <summary>
    /// Keeps the advertising animation flag and the interactable state of its first child's button
    /// in step, so the button is clickable only while state is true.
    /// </summary>
    public static void SetAdvertising(bool state)
    {
        mAdvertising.GetComponent<Animator>().SetBool("state", state);
        mAdvertising.transform.GetChild(0).GetComponent<Button>().interactable = state;
    }

    /// <summary>
    /// Darkens the screen and asks the AdvertisingMore question. Both callbacks below close the
    /// question and remove the overlay.
    /// </summary>
    public void onAdvertisingClick()
    {
        SetBlackScreen(true);
        mPanelQuestion.Set(TranslateState.AdvertisingMore, onAdvertisingYes, onAdvertisingNo);
        mPanelQuestion.Show();
    }

    /// <summary>
    /// Disables the advertising button before calling Native.AdShowMore, so it stays unclickable
    /// until SetAdvertising(true) is called.
    /// </summary>
    void onAdvertisingYes()
    {
        SetBlackScreen(false);
        SetAdvertising(false);
        mPanelQuestion.Hide();

        Native.AdShowMore();
    }

    void onAdvertisingNo()
    {
        SetBlackScreen(false);
        mPanelQuestion.Hide();
    }

    /// <summary>
    /// Overload that leaves the options bar unchanged.
    /// </summary>
    public static void SetBlackScreen(bool state)
    {
        SetBlackScreen(state, false);
    }

    /// <summary>
    /// The overlay is activated on every call because Awake deactivated it, and the Animator of an
    /// inactive object does not run. The Fade flag then drives the transition either way, and
    /// blocksRaycasts is set to the opposite of state.
    /// </summary>
    public static void SetBlackScreen(bool state, bool hideoptions)
    {
        mBlackScreen.gameObject.SetActive(true);
        mBlackScreen.GetComponent<CanvasGroup>().blocksRaycasts = !state;
        mBlackScreen.GetComponent<Animator>().SetBool("Fade", state);

        // Passing true also hides the options bar. Passing false never shows it again.
        if (hideoptions)
            mPanelOptionsBar.Hide();
    }

    /// <summary>
    /// Same pattern as SetBlackScreen, applied to the separate menu overlay and never touching the
    /// options bar.
    /// </summary>
    public static void SetBlackMenuScreen(bool state)
    {
        mBlackMenuScreen.gameObject.SetActive(true);
        mBlackMenuScreen.GetComponent<CanvasGroup>().blocksRaycasts = !state;
        mBlackMenuScreen.GetComponent<Animator>().SetBool("Fade", state);
    }

    /// <summary>
    /// Clears any building or car selection, then opens the diamonds panel through ShowSilent.
    /// OnBuyDiamonds uses Show instead and plays the touch sound.
    /// </summary>
    public static void ShowDiamonds()
    {
        Game.DeselectBuilding();
        Game.DeselectCar();

        mPanelDiamonds.ShowSilent();
    }

    public void OnBuyDiamonds()
    {
        mPanelDiamonds.Show();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    /// <summary>
    /// Opens at most one pending panel per call and returns true if it opened one. Nothing happens
    /// while the info panel is already open. Queued info messages come first. Only when the queue
    /// is empty and mShowDone is set are the task, advertising and achievement lists searched, in
    /// that order, for the first item marked done. For example, with an empty queue, a done
    /// achievement and a done task, the task's panel opens.
    /// </summary>
    public static bool ShowDone()
    {
        if (mPanelInfo.gameObject.activeInHierarchy)
            return false;

        if (mInfos.Count > 0)
        {
            mPanelInfo.ShowInfo(mInfos[0]);

            // Showing the Advertising info marks it as seen on Player.
            if (mInfos[0] == TranslateState.Advertising)
                Player.mAdvertisingInfo = true;

            mInfos.RemoveAt(0);
            return true;
        }

        if (mShowDone)
        {
            // The flag is cleared before the search, so a second call finds nothing until
            // CheckShowDone runs again, even if more items are still marked done.
            mShowDone = false;

            foreach (Task t in Task.mList)
            {
                if (t.mShowDone)
                {
                    mPanelDone.Show(t);
                    return true;
                }
            }

            foreach (Advertising a in Advertising.mList)
            {
                if (a.mShowDone)
                {
                    mPanelDone.Show(a);
                    return true;
                }
            }

            foreach (Achievement a in Achievement.mList)
            {
                if (a.mShowDone)
                {
                    mPanelDone.Show(a);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Recomputes mShowDone from scratch. It ends false when no item in the three lists is marked
    /// done, including when all lists are empty, and true when any item is.
    /// </summary>
    public static void CheckShowDone()
    {
        mShowDone = false;

        foreach (Task t in Task.mList)
        {
            if (t.mShowDone)
                mShowDone = true;
        }

        foreach (Advertising a in Advertising.mList)
        {
            if (a.mShowDone)
                mShowDone = true;
        }

        foreach (Achievement a in Achievement.mList)
        {
            if (a.mShowDone)
                mShowDone = true;
        }
    }

    /// <summary>
    /// The linear duplicate check keeps each key queued once. Adding a key that is already waiting
    /// does nothing, but the key can be queued again after ShowDone removes it.
    /// </summary>
    public static void AddInfo(TranslateState info)
    {
        if (mInfos.IndexOf(info) != -1)
            return;

        mInfos.Add(info);
    }

    /// <summary>
    /// Enables the HUD buttons when mainInterface is true and disables them otherwise. On desktop
    /// the options button keeps whatever state it had.
    /// </summary>
    public static void TutorialEvents(bool mainInterface)
    {
        if (!Helper.IsDesktop())
            mButtonOptions.interactable = mainInterface;

        mButtonDiamonds.interactable = mainInterface;
        mButtonAdvertising.interactable = mainInterface;
    }

    public static void DebugLog(string str)
    {
        mDebug.text = str;
    }
}
