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

    public static string Run(string line)
    {
        return Commands.Run(line);
    }

    public static string Show()
    {
        return Commands.Run("show");
    }
}
