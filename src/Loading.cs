/*
 * Shows a localized loading label and waits about one second of frame time. It then loads the Main
 * scene when a save file exists or the intro was requested, and the Intro scene otherwise.
 */
#region

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

#endregion

public class Loading : MonoBehaviour
{
    Text mLoading;

    /// <summary>
    /// Set by MainMenu.OnPlay before the intro is loaded.
    /// </summary>
    public static bool mIntro = false;

    public static bool mTimer;
    public static float mTimerProcess;

    private void Awake()
    {
        Localization.Init();

        mLoading = GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>();
    }

    private void Start()
    {
        mLoading.text = Localization.Get(TranslateState.Loading);

        mTimer = true;
        mTimerProcess = 0.0f;
    }

    private void Update()
    {
        if (mTimer)
        {
            if (mTimerProcess < 1.0f)
                mTimerProcess += Time.deltaTime;
            else
            {
                // Stops the timer first so that the scene load is requested only once.
                mTimer = false;

                if (Data.FileExists("Main.dat") || mIntro)
                    SceneManager.LoadScene("Main");
                else
                    SceneManager.LoadScene("Intro");
            }
        }
    }
}
