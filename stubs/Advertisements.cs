// Stand-in for Unity Ads (UnityEngine.Advertisements): shows no video; Show reports Advertisement.result.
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
        // what the next Show reports; a test may set Skipped or Failed
        public static ShowResult result = ShowResult.Finished;

        /// <summary>
        /// Always true, unlike Unity Ads on platforms it does not support.
        /// </summary>
        public static bool isSupported { get { return true; } }

        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            if (!string.IsNullOrEmpty(gameId)) isInitialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return isInitialized;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Unity Ads stand-in: " + placementId + " -> " + result);
            if (options != null && options.resultCallback != null) options.resultCallback(isInitialized ? result : ShowResult.Failed);
        }
    }
}
