#region

using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

#endregion

/// <summary>
/// Starts the game at scene Logos and runs the commands read from standard input, one a line.
/// usage: dotnet run --project example -- [--platform Android] [--language Polish] [--data DIR]
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string data = "data";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--platform":
                    Application.platform = Enum.Parse<RuntimePlatform>(args[i + 1], true);
                    break;
                case "--language":
                    Application.systemLanguage = Enum.Parse<SystemLanguage>(args[i + 1], true);
                    break;
                case "--data":
                    data = args[i + 1];
                    break;
                default:
                    Console.WriteLine("error: unknown option " + args[i]);
                    return 2;
            }
        }
        if (args.Length % 2 != 0)
        {
            Console.WriteLine("error: option " + args[args.Length - 1] + " needs a value");
            return 2;
        }
        Application.persistentDataPath = Directory.CreateDirectory(data).FullName;

        Scenes.Register();
        SceneManager.LoadScene("Logos");
        Engine.StartPending();

        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
            Console.Write(Commands.Run(line));
        // The end of input closes the game as closing its window does.
        if (!Application.quitRequested)
            Engine.Quit();
        return 0;
    }
}
