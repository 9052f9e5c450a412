// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms), a sign-in and
// leaderboard service: it signs a stand-in user in and records what is reported, calling back true.
using System;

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
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public bool authenticated { get; set; }
            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                Host.Record("Social.Authenticate");
                callback(true);
            }
        }

        static LocalUser user = new LocalUser();
        internal static void Reset() => user = new LocalUser();
        public static ILocalUser localUser => user;
        public static void ReportScore(long score, string board, Action<bool> callback) { Host.Record($"Social.ReportScore {board} {score}"); callback(true); }
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { Host.Record($"Social.ReportProgress {achievementID} {progress}"); callback(true); }
        /// <summary>
        /// Only records the call; unlike Unity, no achievements view opens.
        /// </summary>
        public static void ShowAchievementsUI() => Host.Record("Social.ShowAchievementsUI");
        public static void ShowLeaderboardUI() => Host.Record("Social.ShowLeaderboardUI");
    }
}
