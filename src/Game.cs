#region

using System.Collections;
using UnityEngine;

#endregion

/// <summary>
/// Start of the Main scene (at /Game): loads the player, the tables and the saves, fills the
/// office lists and the HUD, and starts the tutorial on a new game (no Main.dat). Once a second
/// of game time it runs the advertising timers and shows what has finished.
/// </summary>
public class Game : MonoBehaviour
{
    public static Game mThis;

    public static Building mBuildingSelected;

    float mTimer;

    private void Awake()
    {
        mThis = this;

        Localization.Init();
        Content.Init();
        Audio.Init();
        Audio.SetMusicVolume(Player.mMusic);
    }

    private void Start()
    {
        // The selected player's folder becomes current, as the main menu left it.
        Player.LoadPlayers();
        bool newGame = !Data.FileExists("Main.dat");
        Player.Load();
        // A tutorial left unfinished in an earlier game does not carry over.
        Tutorial.mActive = false;

        AchievementData.Init();
        LicenceData.Init();
        AdvertisingData.Init();
        TaskData.Init();
        BuyData.Init();

        World.Load();
        Street.mCarsNew.Clear();
        mBuildingSelected = null;

        Achievement.Load();
        Licence.Init();
        Licence.Load();
        Advertising.Init();
        Advertising.Load();
        Trend.Init();
        Trend.Load();
        Task.Init();
        Task.Load();
        PanelOffice.Init();
        PanelOffice.Load();

        Interface.mPanelOfficeAchievements.Set();
        Interface.mPanelOfficeBuy.Set();
        Interface.mPanelOfficeLicences.Set();
        Interface.mPanelOfficeTasks.Set();
        Interface.mPanelOfficeAdvertising.Set();
        // What was saved done and not yet announced is shown again.
        Interface.CheckShowDone();

        Interface.Init();
        Interface.SetAdvertising(AdService.IsReady());
        // The platform's achievement ids and the connect buttons; a saved connection is renewed.
        UnityNative.Init();
        FacebookNative.Init();

        if (newGame)
        {
            Tutorial.Start();
            StartCoroutine(ShowTutorial());
        }
    }

    /// <summary>
    /// Waits until the panels have run their Start, which hides them.
    /// </summary>
    IEnumerator ShowTutorial()
    {
        yield return new WaitForSeconds(0.1f);

        if (Tutorial.mActive)
            Tutorial.Show();
    }

    private void Update()
    {
        mTimer += Time.deltaTime;
        if (mTimer < 1f)
            return;

        mTimer -= 1f;
        Interface.mPanelOfficeAdvertising.UpdateTime();
        Interface.ShowDone();
    }

    /// <summary>
    /// The game is saved when it closes, except while the tutorial runs.
    /// </summary>
    private void OnApplicationQuit()
    {
        if (Player.CanSave())
            Save();
    }

    public static void Save()
    {
        Player.Save();
        Achievement.Save();
        Licence.Save();
        Advertising.Save();
        Trend.Save();
        Task.Save();
        PanelOffice.Save();
        World.Save();
        Player.SavePlayers();
    }

    public static void DeselectBuilding()
    {
        mBuildingSelected = null;
        Interface.mPopupBuilding.Hide();
    }

    public static void DeselectCar()
    {
        Interface.mPopupCar.Hide();
    }
}
