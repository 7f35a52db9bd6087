// Stand-in for the Audience Network interstitial (AudienceNetwork.InterstitialAd): no ad network
// here. Plain: LoadAd reports, on the next frame, that the ad loaded; Show prints it.
// The callbacks are plain System.Action / Action<string> (the game's own delegate types in
// src/AudienceNetwork are not visible to this library; lambdas assign to either).
using System;
using UnityEngine;

namespace AudienceNetwork
{
    public class InterstitialAd
    {
        public Action InterstitialAdDidLoad;
        public Action<string> InterstitialAdDidFailWithError;
        public Action InterstitialAdWillLogImpression;
        public Action InterstitialAdDidClick;

        private readonly string placementId;
        private bool loaded;

        public InterstitialAd(string placementId)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            KitDelivery.NextFrame("AudienceNetworkResult", () =>
            {
                loaded = true;
                if (InterstitialAdDidLoad != null) InterstitialAdDidLoad();
            });
        }

        public bool Show()
        {
            if (!loaded) return false;
            loaded = false;
            Console.WriteLine("[ads] Audience Network shows interstitial \"" + placementId + "\"");
            if (InterstitialAdWillLogImpression != null) InterstitialAdWillLogImpression();
            return true;
        }
    }
}
