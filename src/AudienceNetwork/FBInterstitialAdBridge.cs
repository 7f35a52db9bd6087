
/*
 * Interstitial ad callback delegates; the internal error form adds an int uniqueId.
 */
namespace AudienceNetwork
{
    public delegate void FBInterstitialAdBridgeCallback();
    public delegate void FBInterstitialAdBridgeErrorCallback(string error);

    internal delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, string error);
}
