// Part of the stand-in for the Unity engine: Application, Screen, Debug, Random and the platform
// and language enums. The settings are settable so a run can choose them.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        French = 14,
        German = 15,
        Japanese = 22,
        Polish = 30,
        Russian = 32,
        Spanish = 34,
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "persistentDataPath");

        public static bool isEditor { get; set; }

        /// <summary>Set by Quit; the host ends when it sees it (not Unity API).</summary>
        public static bool quitRequested { get; internal set; }

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            Engine.Quit();
            quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
        }
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;

        public static int height { get; private set; } = 720;

        public static bool fullScreen { get; set; }

        /// <summary>The monitor's resolution.</summary>
        public static Resolution currentResolution => new Resolution { width = 1920, height = 1080 };

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Console.WriteLine("Screen.SetResolution " + width + " " + height + " " + fullscreen);
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        static readonly System.Random mRandom = new System.Random();

        /// <summary>An int from min up to, not including, max.</summary>
        public static int Range(int min, int max) => min < max ? mRandom.Next(min, max) : min;
    }
}
