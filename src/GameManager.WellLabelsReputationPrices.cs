using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Refreshes the oil well labels from "earnedvalue", "totalcapacity" and "totalhrs". The
    /// capacity label adds 5 % per bongBarValue1 level and the per-hour label 5 % per bongBarValue2
    /// level, as the mars labels do; while any capacity or per-hour tier flag from the spin rewards
    /// is set, its stored value is added as well, as the territory flags add theirs, and 25 more
    /// while the magic-ball ad's two-hour capacity or per-hour boost runs. With no bonus the label
    /// shows the bare value.
    /// </summary>
    public void commonlabeloperationvalues()
    {
        int capacitypercent = 5 * PlayerPrefs.GetInt("bongBarValue1");
        if (PlayerPrefs.GetInt("operationCapacityzero") == 1 || PlayerPrefs.GetInt("operationCapacity") == 1 || PlayerPrefs.GetInt("operationCapacitytwo") == 1 || PlayerPrefs.GetInt("operationCapacitythree") == 1)
        {
            capacitypercent += PlayerPrefs.GetInt("operationCapacityvalue");
        }
        if (PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours") == 1)
        {
            capacitypercent += 25;
        }
        int hourpercent = 5 * PlayerPrefs.GetInt("bongBarValue2");
        if (PlayerPrefs.GetInt("operationperhourzero") == 1 || PlayerPrefs.GetInt("operationperhour") == 1 || PlayerPrefs.GetInt("operationperhourone") == 1 || PlayerPrefs.GetInt("operationperhourtwo") == 1 || PlayerPrefs.GetInt("operationperhourthree") == 1)
        {
            hourpercent += PlayerPrefs.GetInt("operationperhourvalue");
        }
        if (PlayerPrefs.GetInt("magicmoneyoperationhourtwohours") == 1)
        {
            hourpercent += 25;
        }
        farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + (capacitypercent > 0 ? " + " + capacitypercent + " % " : "");
        farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + (hourpercent > 0 ? "\n+ " + hourpercent + " %" : "");
    }

    /// <summary>
    /// Step key of each reputation tier 0..28 and the price the reset seeds it with.
    /// </summary>
    private static readonly string[] reputationClickKeys = { "StudentClick", "JunkieClick", "LocalHippyClick", "InternClick", "RunnerClick", "ThrusterClick", "DeliveryBoyClick", "CandymanClick", "PusherClick", "BagmanClick", "SchwagDealerClick", "StreetCornerSalesmanClick", "EliteSalesmanClick", "FriendlyStrangerClick", "SmallTimeGrowerClick", "EliteGrowerClick", "HustlerClick", "EnterprenurClick", "VeteranClick", "WeedConnoisseurClick", "HighRollerClick", "ProfessionalClick", "MainstreamSellerClick", "DrugTraffickerClick", "DopePeddlerClick", "FullTimeSupplierClick", "KingpinClick", "DrugLordClick", "DrugBaronClick" };

    private static readonly string[] reputationSeedPrices = { "400", "6280", "136000", "2720000", "54400000", "1080000000", "21600000000", "432000000000", "8640000000000", "172800000000000", "3450000000000000", "69000000000000000", "1380000000000000000", "27600000000000000000", "552000000000000000000", "11000000000000000000000", "220000000000000000000000", "4400000000000000000000000", "88000000000000000000000000", "1760000000000000000000000000", "35200000000000000000000000000", "704000000000000000000000000000", "36000000000000000000000000000000", "40000000000000000000000000000000", "80000000000000000000000000000000", "120000000000000000000000000000000", "160000000000000000000000000000000", "900000000000000000000000000000000", "18000000000000000000000000000000000" };

    /// <summary>
    /// Brings the reputation prices in line with bongPercentageValue5, as the territory and
    /// operations loops do for theirs: each tier's seeded price less that percent, then the steps
    /// already bought (the first doubles it, the second takes it times 2.5). A completed tier keeps
    /// its "-".
    /// </summary>
    public void reputationPlayerperfs()
    {
        for (int i = 0; i < reputationClickKeys.Length; i++)
        {
            if (PlayerPrefs.GetString("reputationPrice" + i) != "-")
            {
                BigInteger seed = BigInteger.Parse(reputationSeedPrices[i]);
                BigInteger price = seed - BigInteger.Divide(BigInteger.Multiply(seed, PlayerPrefs.GetInt("bongPercentageValue5")), 100);
                if (PlayerPrefs.GetInt(reputationClickKeys[i]) >= 1)
                {
                    price = price * 2;
                }
                if (PlayerPrefs.GetInt(reputationClickKeys[i]) >= 2)
                {
                    price = BigInteger.Divide(BigInteger.Multiply(price, 25), 10);
                }
                PlayerPrefs.SetString("reputationPrice" + i, price.ToString());
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
            }
        }
    }
}
