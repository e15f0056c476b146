#region

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// The first-game tutorial: the lines TutorialWelcome … TutorialEnd in their enum order (on
/// desktop a line's Desktop variant in its place, elsewhere the variants left out), one at a
/// time in the info panel. Every SetNext moves one line on; SetNext on the last line, or Break,
/// ends it. The game is saved when it ends, as nothing is saved while it runs.
/// </summary>
public class Tutorial
{
    public static bool mActive = false;

    static Vector3 mScale = Vector3.one;
    static List<TranslateState> mLines = new List<TranslateState>();
    static int mLine;

    /// <summary>
    /// Starts at the first line; Show puts it on screen.
    /// </summary>
    public static void Start()
    {
        mLines = new List<TranslateState>();
        for (TranslateState line = TranslateState.TutorialWelcome; line <= TranslateState.TutorialEnd; line++)
        {
            if (!line.ToString().EndsWith("Desktop"))
                mLines.Add(line);
            else if (Helper.IsDesktop())
                mLines[mLines.Count - 1] = line;
        }

        mLine = 0;
        mActive = true;
    }

    public static void Show()
    {
        PanelInfo.ShowTutorial(mLines[mLine], Helper.IsDesktop() ? TranslateState.TutorialContinueTapDesktop : TranslateState.TutorialContinueTap);
    }

    /// <summary>
    /// Its callers send it only while the tutorial runs.
    /// </summary>
    public static void SetNext(string type)
    {
        mLine++;
        if (mLine < mLines.Count)
            Show();
        else
            End();
    }

    public static void Break()
    {
        if (mActive)
            End();
    }

    /// <summary>
    /// The interface's canvas scale.
    /// </summary>
    public static void SetScale(Vector3 scale)
    {
        mScale = scale;
    }

    static void End()
    {
        mActive = false;
        PanelInfo.HideTutorial();
        // Offer buttons that stayed as they were during the tutorial get their normal state (the
        // licence rows get theirs when their panel opens).
        Interface.mPanelOfficeBuy.SetBuyInfo();
        Game.Save();
    }
}
