// Stand-in for the IronSource ad kit (IronSource.Agent, IronSourceAdUnits): no ad network here;
// it prints what it is asked to do. (The banner size/position enums are the game's own, in src/.)
using System;

public static class IronSourceAdUnits
{
    public const string REWARDED_VIDEO = "rewardedvideo";
    public const string INTERSTITIAL = "interstitial";
    public const string OFFERWALL = "offerwall";
    public const string BANNER = "banner";
}

public class IronSource
{
    public static readonly IronSource Agent = new IronSource();

    public void init(string appKey, params string[] adUnits)
    {
        Console.WriteLine("[ads] IronSource init: " + string.Join(", ", adUnits));
    }

    public void validateIntegration()
    {
    }

    public void loadInterstitial()
    {
        Console.WriteLine("[ads] IronSource loads an interstitial");
    }
}
