// Stand-in for the Facebook SDK: sign-in and score submission.
// Sign-in always succeeds; submitted scores are recorded in mScores.

using System;
using System.Collections.Generic;

public static class FacebookService
{
    public static bool mLoggedIn = false;
    public static List<int> mScores = new List<int>();

    public static void LogIn(Action<bool> finished)
    {
        Console.WriteLine("FacebookService.LogIn");
        mLoggedIn = true;
        finished(true);
    }

    public static void LogOut()
    {
        Console.WriteLine("FacebookService.LogOut");
        mLoggedIn = false;
    }

    public static void SubmitScore(int score)
    {
        Console.WriteLine("FacebookService.SubmitScore " + score);
        mScores.Add(score);
    }
}
