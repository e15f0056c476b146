// Stand-in for the mobile ad network SDK (interstitial and rewarded video ads).
// It always has an ad ready, plays every ad at once and reports it finished.

using System;

public static class AdService
{
    public static bool IsReady()
    {
        return true;
    }

    public static void Show(bool rewarded, Action finished)
    {
        Console.WriteLine(rewarded ? "AdService.Show rewarded" : "AdService.Show interstitial");
        if (finished != null)
            finished();
    }
}
