#region

using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

#endregion

/// <summary>
/// Loads a scene as the host does, on a fresh engine, and runs host commands against it.
/// The engine and the game keep static state, so tests run one at a time.
/// </summary>
public static class Harness
{
    public static void Load(string scene, RuntimePlatform platform = RuntimePlatform.LinuxPlayer,
        SystemLanguage language = SystemLanguage.English, string data = null)
    {
        Engine.Reset();
        Application.platform = platform;
        Application.systemLanguage = language;
        Application.persistentDataPath = data ?? Directory.CreateTempSubdirectory("data").FullName;
        Scenes.Register();
        SceneManager.LoadScene(scene);
        Engine.StartPending();
    }

    /// <summary>
    /// The Main scene with its tutorial ended (which saves the game), as a saved game continues;
    /// returns the data folder.
    /// </summary>
    public static string Game(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, string data = null)
    {
        data = data ?? Directory.CreateTempSubdirectory("data").FullName;
        Load("Main", platform, data: data);
        Tutorial.Break();
        return data;
    }

    /// <summary>
    /// Runs host commands in turn; returns everything they printed. The test fails on an "error:"
    /// line (a test that expects one runs Commands.Run itself).
    /// </summary>
    public static string Run(params string[] lines)
    {
        string output = string.Empty;
        foreach (string line in lines)
            output += Commands.Run(line);
        Xunit.Assert.DoesNotMatch("(?m)^error:", output);
        return output;
    }

    /// <summary>
    /// The office offer of that type bought through its row of the buy list, paid by the buy
    /// panel's click pay (onClickCash or onClickDiamonds); returns the output.
    /// </summary>
    public static string Buy(BuyState type, string pay = "onClickCash")
    {
        int row = Interface.mPanelOfficeBuy.mItems.FindIndex(item => item.mBuy.mType == type);
        return Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowBuildings",
            "call /UI/CanvasInterface/PanelOfficeBuy/Items/Viewport/Panel/BuyItem(Clone)[" + row + "] BuyItem.onBuy",
            "call /UI/CanvasInterface/PanelBuy PanelBuy." + pay);
    }

    /// <summary>
    /// A car arrived through the world stand-in and finished, its panel closed as the player does:
    /// a client order (100 cash, 50 points) or, with a car view, a sale; returns the output.
    /// </summary>
    public static string Finish(int[] view = null)
    {
        string panel = view == null ? "PanelOrderFinished" : "PanelSaleFinished";
        // The new car waits last: its number is the count before it arrives.
        return Run("call /WorldService WorldService.CarArrives " + (view == null ? "client" : "sale") + " 100 50 0 0 " + string.Join(" ", view ?? CarView.Create()),
            "call /WorldService WorldService.CarFinished " + Street.mCarsNew.Count, "call /UI/CanvasInterface/" + panel + " " + panel + ".Hide");
    }

    public static string Show()
    {
        return Run("show");
    }
}
