// Stand-in for the Unity Ads service (UnityEngine.Advertisements): no network and no ad is played.
// Ads are ready once initialised unless the start has switched them off (Host.AdsOn), and a shown
// ad answers its callback with the result the start has set (Host.AdResult).
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        internal static bool initialized;
        public static bool isSupported => true;
        public static void Initialize(string gameId) => Initialize(gameId, false);
        public static void Initialize(string gameId, bool testMode) { initialized = true; }
        public static bool IsReady() => initialized && Host.AdsOn;
        public static bool IsReady(string placementId) => IsReady();
        public static void Show(string placementId) { }
        public static void Show(string placementId, ShowOptions options) => options?.resultCallback?.Invoke(Host.AdResult);
    }
}
