/*
 * Handles the buy button for a discounted non-consumable store pack and, once the store reports
 * success, applies the pack's rewards to saved game state. The method shows a wait popup, logs an
 * analytics event and starts the purchase; everything else runs in the store callback. On the
 * first success it raises the stored score by a tiered bonus and doubles a long list of numeric
 * PlayerPrefs values. It then refreshes the labels that depend on them and marks the pack as
 * granted. Every success, first or repeated, also turns off ads and closes the popups, while a
 * failure only logs, hides the wait popup and reports the outcome.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Button handler that returns right after starting the purchase; the reward work happens later
    /// inside the callback, so callers cannot rely on any PlayerPrefs change being visible when
    /// this method returns.
    /// </summary>
    public void bestDealNoAutoClicker50offClick()
                    {
        // Shown before the asynchronous store call so the player sees a pending state; both
        // callback branches hide it again, on success and on failure.
        storeWaitPopUp.SetActive(true);
        // Logged on every click, before the store answers, so this count includes purchases that
        // later fail; the callback logs separate success and failure events.
        UnityEngine.Analytics.Analytics.CustomEvent("bestdealpackoiltycoon50offnac.earth");
        // Captured by the lambda below and used only in the debug log; the same literal is
        // repeated as a PlayerPrefs key for the one-time grant flag.
        string productId = "bestdealpackoiltycoon50offnac" as string;

        // The callback receives a success flag and an error value, and every reward, flag and UI
        // change in this method happens inside it.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {

            // Logs the raw result for both outcomes before either branch runs.
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed == true)
            {
                // The grant flag is only written to 1 at the end of this block, so the rewards
                // below apply once per device; a later success for the same product skips straight
                // to the ad-removal steps that follow the block.
                if (PlayerPrefs.GetInt("bestdealpackoiltycoon50offnac") == 0)
                {
                    // Picks a bonus by the current score, reading and parsing "gamescore" again in
                    // each comparison. Upper bounds are inclusive and each next tier starts just
                    // above the previous bound. Example: 5000000000 lies in [0, 20000000000], so
                    // 1000000000 is added and 6000000000 is saved. A negative score matches no
                    // branch and is left unchanged. The stored string must parse as an integer, or
                    // Parse throws and the rest of the callback does not run.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // Result goes through the crazyBoost field and is written back as a
                        // decimal string, the format every later Parse of "gamescore" expects.
                        crazyBoost = BigInteger.Parse("1000000000") + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // Second tier, above 20000000000 and up to 20000000000000000. Example:
                        // 20000000001 becomes 1000020000000001.
                        crazyBoost = BigInteger.Parse("1000000000000000") + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        // Third tier adds 100000000000000000000 for scores above 20000000000000000
                        // and up to 20000000000000000000000.
                        crazyBoost = BigInteger.Parse("100000000000000000000") + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Fourth tier adds 100000000000000000000000000 for scores above
                        // 20000000000000000000000 and up to 20000000000000000000000000000.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Open-ended top tier: every score above 20000000000000000000000000000
                        // gets the largest bonus, with no upper limit because BigInteger does not
                        // overflow.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }
                    // Chooses the label formatter by the length of the stored string, so "999999"
                    // goes through CalculationBelow and "1000000" through Calculations. The string
                    // is re-read here so the label reflects the value just saved, or the unchanged
                    // score when no tier matched.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Set here and again after the territory and operation steps; each write
                    // stores the same value 1.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Doubles each of the keys territoriesBenifit0 through territoriesBenifit28,
                    // 29 in all, by adding the parsed value to itself and saving it back. Example:
                    // "150" becomes "300". Each key must hold an integer string, or Parse throws
                    // and the keys after it, along with the grant flag, are left unwritten.
                    BigInteger territoriesbenifit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    PlayerPrefs.SetString("territoriesBenifit0", territoriesbenifit0.ToString());
                    BigInteger territoriesbenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoriesbenifit1.ToString());
                    BigInteger territoriesbenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoriesbenifit2.ToString());
                    BigInteger territoriesbenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoriesbenifit3.ToString());
                    BigInteger territoriesbenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoriesbenifit4.ToString());
                    BigInteger territoriesbenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoriesbenifit5.ToString());
                    BigInteger territoriesbenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoriesbenifit6.ToString());
                    BigInteger territoriesbenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoriesbenifit7.ToString());
                    BigInteger territoriesbenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoriesbenifit8.ToString());
                    BigInteger territoriesbenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoriesbenifit9.ToString());
                    BigInteger territoriesbenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoriesbenifit10.ToString());
                    BigInteger territoriesbenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoriesbenifit11.ToString());
                    BigInteger territoriesbenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoriesbenifit12.ToString());
                    BigInteger territoriesbenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoriesbenifit13.ToString());
                    BigInteger territoriesbenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoriesbenifit14.ToString());
                    BigInteger territoriesbenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoriesbenifit15.ToString());
                    BigInteger territoriesbenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoriesbenifit16.ToString());
                    BigInteger territoriesbenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoriesbenifit17.ToString());
                    BigInteger territoriesbenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoriesbenifit18.ToString());
                    BigInteger territoriesbenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoriesbenifit19.ToString());
                    BigInteger territoriesbenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoriesbenifit20.ToString());
                    BigInteger territoriesbenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoriesbenifit21.ToString());
                    BigInteger territoriesbenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoriesbenifit22.ToString());
                    BigInteger territoriesbenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoriesbenifit23.ToString());
                    BigInteger territoriesbenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoriesbenifit24.ToString());
                    BigInteger territoriesbenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoriesbenifit25.ToString());
                    BigInteger territoriesbenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoriesbenifit26.ToString());
                    BigInteger territoriesbenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoriesbenifit27.ToString());
                    BigInteger territoriesbenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", territoriesbenifit28.ToString());


                    // The doubleterritoriesBenifit0 to 28 keys are doubled as well, here by
                    // multiplying by 2. This gives the same result as the addition used for the
                    // keys above, so "75" becomes "150".
                    BigInteger doubleterritoriesbenifit0 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesbenifit0.ToString());
                    BigInteger doubleterritoriesbenifit1 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesbenifit1.ToString());
                    BigInteger doubleterritoriesbenifit2 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesbenifit2.ToString());
                    BigInteger doubleterritoriesbenifit3 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesbenifit3.ToString());
                    BigInteger doubleterritoriesbenifit4 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesbenifit4.ToString());
                    BigInteger doubleterritoriesbenifit5 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesbenifit5.ToString());
                    BigInteger doubleterritoriesbenifit6 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesbenifit6.ToString());
                    BigInteger doubleterritoriesbenifit7 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesbenifit7.ToString());
                    BigInteger doubleterritoriesbenifit8 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesbenifit8.ToString());
                    BigInteger doubleterritoriesbenifit9 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesbenifit9.ToString());
                    BigInteger doubleterritoriesbenifit10 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesbenifit10.ToString());
                    BigInteger doubleterritoriesbenifit11 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesbenifit11.ToString());
                    BigInteger doubleterritoriesbenifit12 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesbenifit12.ToString());
                    BigInteger doubleterritoriesbenifit13 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesbenifit13.ToString());
                    BigInteger doubleterritoriesbenifit14 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesbenifit14.ToString());
                    BigInteger doubleterritoriesbenifit15 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesbenifit15.ToString());
                    BigInteger doubleterritoriesbenifit16 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesbenifit16.ToString());
                    BigInteger doubleterritoriesbenifit17 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesbenifit17.ToString());
                    BigInteger doubleterritoriesbenifit18 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesbenifit18.ToString());
                    BigInteger doubleterritoriesbenifit19 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesbenifit19.ToString());
                    BigInteger doubleterritoriesbenifit20 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesbenifit20.ToString());
                    BigInteger doubleterritoriesbenifit21 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesbenifit21.ToString());
                    BigInteger doubleterritoriesbenifit22 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesbenifit22.ToString());
                    BigInteger doubleterritoriesbenifit23 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesbenifit23.ToString());
                    BigInteger doubleterritoriesbenifit24 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesbenifit24.ToString());
                    BigInteger doubleterritoriesbenifit25 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesbenifit25.ToString());
                    BigInteger doubleterritoriesbenifit26 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesbenifit26.ToString());
                    BigInteger doubleterritoriesbenifit27 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesbenifit27.ToString());
                    BigInteger doubleterritoriesbenifit28 = (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesbenifit28.ToString());

                    // Doubles the in-memory territorytotal field rather than the stored key. It
                    // saves the result to "territorytotal" and reloads the field from PlayerPrefs,
                    // so the field and the saved value hold the same string before the labels are
                    // refreshed.
                    doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + (BigInteger.Parse(territorytotal));
                    PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    // Must run after territorytotal is reassigned above; called earlier, the
                    // labels would show the pre-purchase total.
                    commonlabelterritoryvalues();
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);




                    // The three operation values, totalcapacity, totalhrs and earnedvalue, are
                    // each doubled by adding the value to itself. The results are kept in fields
                    // and saved back under the same keys. Example: a capacity of "40" becomes
                    // "80".
                    doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
                    // Despite its name, the doublefarmproductioncapacity field receives the
                    // doubled "totalhrs" value here.
                    doublefarmproductioncapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))) + (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")));
                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
                    // The doubled earned value is stored in the doublefarmproductionearnedvalue
                    // field and written back to "earnedvalue".
                    doublefarmproductionearnedvalue = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))) + (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Called only after all three operation keys are saved, so it sees the doubled
                    // values.
                    commonlabeloperationvalues();



                    // Confirmation popup for the granted pack; every label in the array is hidden
                    // first so only the one for this pack remains visible.
                    specialDealPopUpIAP.SetActive(true);

                    for (int tt = 0; tt < specialDealPopUpLabel.Length; tt++)
                    {
                        specialDealPopUpLabel[tt].SetActive(false);

                    }
                    // Index 3 is the label shown for this pack, so specialDealPopUpLabel needs at
                    // least four entries or this throws before the grant flag is saved.
                    specialDealPopUpLabel[3].SetActive(true);

                    // Written last in the block, so the once-only guard above is set only after
                    // every reward step has completed without throwing.
                    PlayerPrefs.SetInt("bestdealpackoiltycoon50offnac", 1);
                }

                // Runs on every successful purchase, including repeats where the rewards were
                // skipped, so ad removal is applied whenever the store reports success.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                // Calls the ad view's OnDestroy directly through its static instance; this is a
                // plain method call and does not destroy the component.
                AdViewTest.instance.OnDestroy();
                // Closes both the pending popup and the deal offer popup, leaving only the
                // confirmation popup opened above when the rewards were granted this time.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                // The success event and the "bestdealBrought" flag are recorded for both first and
                // repeated successes.
                UnityEngine.Analytics.Analytics.CustomEvent("bestdealpackoiltycoon50offnac.earth.success");
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }

            // A separate check rather than an else, but since the flag is a bool exactly one of
            // the two branches runs for a given result.
            if (didSucceed == false)
            {
                // On failure no PlayerPrefs value is changed; the error is logged, the wait popup
                // hidden and the failure event sent, leaving the deal popup open so the player can
                // try again.
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                UnityEngine.Analytics.Analytics.CustomEvent("bestdealpackoiltycoon50offnac.earth.unsuccess");

            }


        });
    }
}
