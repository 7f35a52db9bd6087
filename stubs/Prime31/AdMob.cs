// Stand-in for the Prime31 AdMob kit (AdMob, AdMobManager): no ad network here.
// Plain: interstitials and rewarded ads are ready; a shown rewarded ad is watched to the end, so
// on the next frame AdMobManager.rewardBasedAdRewardedUserEvent(type, amount) is raised.
// Test switches (only tests set them): AdMob.TestReady, AdMob.TestRewarded.
using System;

namespace Prime31
{
    public static class AdMob
    {
        // Test switches: whether ads are ready, and whether a shown rewarded ad is watched to the
        // end (false: closed early, no reward event).
        public static bool TestReady = true;
        public static bool TestRewarded = true;

        public static void requestInterstitial(string androidAdUnitId, string iosAdUnitId)
        {
        }

        public static bool isInterstitialReady()
        {
            return TestReady;
        }

        public static void displayInterstitial()
        {
            Console.WriteLine("[ads] AdMob shows an interstitial");
        }

        public static void requestRewardBasedAd(string androidAdUnitId, string iosAdUnitId)
        {
        }

        public static bool isRewardBasedAdReady()
        {
            return TestReady;
        }

        public static void showRewardBasedAd()
        {
            Console.WriteLine("[ads] AdMob shows a rewarded ad");
            if (TestRewarded)
                KitDelivery.NextFrame("AdMobManager", () => AdMobManager.raiseRewarded("Reward", 1f));
        }

        public static void destroyBanner()
        {
        }
    }

    public static class AdMobManager
    {
        // A rewarded ad was watched to the end: reward type and amount.
        public static event Action<string, float> rewardBasedAdRewardedUserEvent;

        internal static void raiseRewarded(string type, float amount)
        {
            if (rewardBasedAdRewardedUserEvent != null) rewardBasedAdRewardedUserEvent(type, amount);
        }

        // A new game starts with no handler of the last one (Engine.Reset).
        internal static void Reset() { rewardBasedAdRewardedUserEvent = null; }
    }
}
