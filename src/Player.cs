#region

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// The player's game values (Main.dat in the player's folder) and the profile list with the
/// settings (Players.dat in the top folder). A new game starts with 10,000 cash, 5 diamonds,
/// level 1, 0 of 500 points, ads on.
/// </summary>
public class Player
{
    public static int mCash;
    public static int mDiamonds;
    public static int mLevel = 1;
    public static int mPoints;
    public static int mPointsLevelUp = 500;
    public static bool mAdvertising = true;
    public static bool mAdvertisingInfo;
    public static bool mFacebook;
    public static bool mRank;

    public static float mMusic = 1f;
    public static float mSound = 1f;
    public static int mWindowWidth = 1280;
    public static int mWindowHeight = 720;
    public static bool mFullscreen;

    public static List<string> mPlayers = new List<string>();
    public static string mSelected = string.Empty;

    /// <summary>
    /// Default settings, for a first start without Players.dat.
    /// </summary>
    public static void Init()
    {
        mMusic = 1f;
        mSound = 1f;
        mWindowWidth = Screen.width;
        mWindowHeight = Screen.height;
        mFullscreen = Screen.fullScreen;
    }

    /// <summary>
    /// Reads the settings of Players.dat and applies them: volumes, and on desktop the window.
    /// </summary>
    public static void LoadInit()
    {
        bool found = false;
        foreach (DataGroup group in LoadPlayersFile())
        {
            if (group.mName != "Settings")
                continue;

            found = true;
            foreach (DataItem item in group.mItems)
            {
                switch (item.GetName())
                {
                    case "Music": mMusic = item.GetFloat(0); break;
                    case "Sound": mSound = item.GetFloat(0); break;
                    case "Window":
                        mWindowWidth = item.GetInt(0);
                        mWindowHeight = item.GetInt(1);
                        break;
                    case "Fullscreen": mFullscreen = item.GetBool(0); break;
                }
            }
        }

        Audio.SetMusicVolume(mMusic);
        Audio.SetSoundVolume(mSound);

        if (found && Helper.IsDesktop())
        {
            if (mFullscreen)
                Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
            else
                Screen.SetResolution(mWindowWidth, mWindowHeight, false);
        }
    }

    /// <summary>
    /// Reads the profile names and the selected one (the first profile when the saved one is
    /// gone), then makes the selected player's folder current.
    /// </summary>
    public static void LoadPlayers()
    {
        mPlayers = new List<string>();
        mSelected = string.Empty;

        foreach (DataGroup group in LoadPlayersFile())
        {
            if (group.mName != "Players")
                continue;

            foreach (DataItem item in group.mItems)
            {
                switch (item.GetName())
                {
                    case "Player": mPlayers.Add(item.GetString(0)); break;
                    case "Selected": mSelected = item.GetString(0); break;
                }
            }
        }

        if (!mPlayers.Contains(mSelected))
            mSelected = mPlayers.Count > 0 ? mPlayers[0] : string.Empty;

        Data.SetPath(mSelected);
    }

    /// <summary>
    /// Writes Players.dat in the top folder; the current folder stays what it was.
    /// </summary>
    public static void SavePlayers()
    {
        Data.Prepare();
        Data.AddGroup("Settings");
        Data.AddData("Music", mMusic);
        Data.AddData("Sound", mSound);
        Data.AddData("Window", mWindowWidth, mWindowHeight);
        Data.AddData("Fullscreen", mFullscreen);
        Data.AddGroup("Players");
        foreach (string player in mPlayers)
            Data.AddData("Player", player);
        Data.AddData("Selected", mSelected);

        string current = Data.mPlayer;
        Data.SetPath(string.Empty);
        Data.Save("Players.dat");
        Data.SetPath(current);
    }

    static List<DataGroup> LoadPlayersFile()
    {
        string current = Data.mPlayer;
        Data.SetPath(string.Empty);
        Data.Load("Players.dat");
        Data.SetPath(current);
        return Data.mGroups;
    }

    /// <summary>
    /// Reads Main.dat of the current folder; without it the values of a new game.
    /// </summary>
    public static void Load()
    {
        mCash = 10000;
        mDiamonds = 5;
        mLevel = 1;
        mPoints = 0;
        mPointsLevelUp = 500;
        mAdvertising = true;
        mAdvertisingInfo = false;
        mFacebook = false;
        mRank = false;

        Data.Load("Main.dat");
        foreach (DataGroup group in Data.mGroups)
        {
            if (group.mName != "Player")
                continue;

            foreach (DataItem item in group.mItems)
            {
                switch (item.GetName())
                {
                    case "Cash": mCash = item.GetInt(0); break;
                    case "Diamonds": mDiamonds = item.GetInt(0); break;
                    case "Level":
                        mLevel = item.GetInt(0);
                        mPoints = item.GetInt(1);
                        mPointsLevelUp = item.GetInt(2);
                        break;
                    case "Advertising":
                        mAdvertising = item.GetBool(0);
                        mAdvertisingInfo = item.GetBool(1);
                        break;
                    case "Connections":
                        mFacebook = item.GetBool(0);
                        mRank = item.GetBool(1);
                        break;
                }
            }
        }
    }

    public static void Save()
    {
        if (!CanSave())
            return;

        Data.Prepare();
        Data.AddGroup("Player");
        Data.AddData("Cash", mCash);
        Data.AddData("Diamonds", mDiamonds);
        Data.AddData("Level", mLevel, mPoints, mPointsLevelUp);
        Data.AddData("Advertising", mAdvertising, mAdvertisingInfo);
        Data.AddData("Connections", mFacebook, mRank);
        Data.Save("Main.dat");
    }

    /// <summary>
    /// Nothing is saved while the tutorial runs, so a game left then starts again from the intro.
    /// </summary>
    public static bool CanSave()
    {
        return !Tutorial.mActive;
    }

    /// <summary>
    /// Adds cash (negative to pay); earnings count toward the Cash achievement.
    /// </summary>
    public static void SetCash(int cash)
    {
        mCash += cash;
        if (cash > 0)
            Achievement.Set(AchievementState.Cash, cash);

        Interface.mPanelOfficeBuy.SetBuyCount();
        Interface.mPanelOfficeLicences.SetBuyCount();
        Interface.Init();
    }

    public static void SetDiamonds(int diamonds)
    {
        mDiamonds += diamonds;
        Interface.Init();
    }

    /// <summary>
    /// Adds points; reaching mPointsLevelUp raises the level with the rest carried over (the
    /// next level needs level × 500), and the offers, the licence rows and both badges follow the
    /// new level.
    /// </summary>
    public static void SetPoints(int points)
    {
        mPoints += points;
        if (points > 0)
            Achievement.Set(AchievementState.Points, points);

        int level = mLevel;
        while (mPointsLevelUp > 0 && mPoints >= mPointsLevelUp)
        {
            mPoints -= mPointsLevelUp;
            mLevel++;
            mPointsLevelUp = mLevel * 500;
        }

        if (mLevel != level)
        {
            Interface.mPanelOfficeBuy.SetBuyInfo();
            foreach (LicenceItem item in Interface.mPanelOfficeLicences.mItems)
                item.SetBuyInfo();
            Interface.mPanelOfficeBuy.SetBuyCount();
            Interface.mPanelOfficeLicences.SetBuyCount();
        }
        Interface.Init();
    }
}
