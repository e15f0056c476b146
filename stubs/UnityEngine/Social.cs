// Stand-in for UnityEngine.Social, the platform's leaderboard and achievement service
// (Google Play Games / Game Center). The local user always signs in; reported progress and
// scores are recorded and printed; the two overlays print a line.

using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                Console.WriteLine("Social.Authenticate");
                authenticated = true;
                callback(true);
            }
        }

        /// <summary>Last progress reported per achievement id.</summary>
        public static Dictionary<string, double> reportedProgress = new Dictionary<string, double>();
        /// <summary>Every score reported, as (leaderboard id, score).</summary>
        public static List<KeyValuePair<string, long>> reportedScores = new List<KeyValuePair<string, long>>();

        public static ILocalUser localUser { get; } = new LocalUser();

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Console.WriteLine("Social.ReportProgress " + achievementID + " " + progress);
            reportedProgress[achievementID] = progress;
            if (callback != null)
                callback(true);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Console.WriteLine("Social.ReportScore " + board + " " + score);
            reportedScores.Add(new KeyValuePair<string, long>(board, score));
            if (callback != null)
                callback(true);
        }

        public static void ShowAchievementsUI()
        {
            Console.WriteLine("Social.ShowAchievementsUI");
        }

        public static void ShowLeaderboardUI()
        {
            Console.WriteLine("Social.ShowLeaderboardUI");
        }
    }
}
