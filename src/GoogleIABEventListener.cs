using System.Collections.Generic;
using UnityEngine;
using Prime31;

/// <summary>
/// Listens to the billing kit's inventory answer. It only raises static flags; gameUpdate reads
/// them on the main loop, grants the product and clears the flag.
/// </summary>
public class GoogleIABEventListener : MonoBehaviour
{
    /// <summary>
    /// Set when the store says the building unlock is owned.
    /// </summary>
    public static bool unlockbuildings;
    /// <summary>
    /// Set when the store says the ad removal is owned.
    /// </summary>
    public static bool desBanner;

    void OnEnable()
    {
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
    }

    void OnDisable()
    {
        GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
    }

    void queryInventorySucceededEvent(List<GooglePurchase> purchases)
    {
        foreach (GooglePurchase purchase in purchases)
        {
            if (purchase.productId.Contains("unlockallaccessoriesoiltycoon"))
                unlockbuildings = true;
            if (purchase.productId.Contains("com.vallavex.sheikhoiltycoon.removeads"))
                desBanner = true;
        }
    }
}
