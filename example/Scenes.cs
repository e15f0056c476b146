#region

using UnityEngine;
using UnityEngine.SceneManagement;

#endregion

/// <summary>
/// The scenes' root scripts, the only scene knowledge the host holds: everything else is found
/// and created by the scripts themselves.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        SceneManager.sceneLoader = Load;
    }

    /// <summary>
    /// GetComponent adds the script when the object does not hold it yet, so a root that another
    /// root's Awake has already looked up is not added twice.
    /// </summary>
    static void Load(string scene)
    {
        switch (scene)
        {
            case "Logos":
                GameObject.Find("/Logos").GetComponent<Logos>();
                break;
            case "MainMenu":
                GameObject.Find("/MainMenu").GetComponent<MainMenu>();
                break;
            case "Intro":
                GameObject.Find("/Canvas").GetComponent<Intro>();
                break;
            case "Loading":
                GameObject.Find("/Loading").GetComponent<Loading>();
                break;
            case "Main":
                GameObject.Find("/Game").GetComponent<Game>();
                GameObject.Find("/UI/CanvasInterface").GetComponent<Interface>();
                break;
            default:
                throw new System.ArgumentException("no scene " + scene);
        }
    }
}
