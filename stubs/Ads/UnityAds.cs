// Stand-in for the Unity Ads kit (namespace UnityEngine.Advertisements): no ad network here.
// Plain: every placement is ready and a shown ad reports, on the next frame, that it was
// watched to the end (ShowResult.Finished), so the game's reward code runs.
// Test switches (only tests set them): Advertisement.TestReady, Advertisement.TestResult.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        // Test switches: whether placements are ready, and what a shown ad reports.
        public static bool TestReady = true;
        public static ShowResult TestResult = ShowResult.Finished;

        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId)
        {
            isInitialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return TestReady;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("[ads] Unity Ads shows \"" + placementId + "\"");
            ShowResult result = TestResult;
            Action<ShowResult> callback = options == null ? null : options.resultCallback;
            if (callback != null)
                KitDelivery.NextFrame("UnityAdsResult", () => callback(result));
        }
    }
}
