// Stand-in for the Unity Ads SDK (legacy API): no ad is played; Show hands ShowResult.Finished to the callback.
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
        static bool initialized;

        public static void Initialize(string gameId, bool testMode) { initialized = true; }

        public static bool IsReady() { return initialized; }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            UnityEngine.Debug.Log("Advertisement: a rewarded video would play here");
            if (showOptions != null && showOptions.resultCallback != null)
                showOptions.resultCallback(ShowResult.Finished);
        }
    }
}
