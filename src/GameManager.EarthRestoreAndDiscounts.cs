/*
 * Handles Earth-store purchases and restores: re-granting bought products from restored
 * transaction IDs, selling wildcard packs, and selling three discounted deal packs that raise the
 * saved money score. Each purchase method shows storeWaitPopUp, starts a Prime31 IAP call, and
 * does all its granting inside the result callback, where it writes PlayerPrefs flags, turns off
 * ads through AdMob and AdViewTest, and updates UI objects. Restoreclick and the deal methods
 * share PlayerPrefs keys such as purchasednoads, autoclickerlifeon and the per-product flags, so a
 * product's restore block and its purchase method write the same keys. The deal methods also share
 * the extraBoost and crazyBoost fields as scratch holders for the new score.
 */
using UnityEngine;
using System.Numerics;
using System;
using System.Text;
using System.Linq;
using Prime31;
using Analytics = UnityEngine.Analytics;

    public partial class GameManager : MonoBehaviour
    {
        // WILL RESTORE PURCHASED PRODUCT
        public void Restoreclick()
        {
             // The restore analytics event is sent on every click, before the restore request is
             // made and whatever its outcome.
             Analytics.Analytics.CustomEvent("restore.earth");
             // The lambda is handed one product ID per call. Every check below is a separate if,
             // not an else-if, and uses Contains, so an ID that has another listed name as a
             // substring runs every block whose name it contains. For example,
             // bestdealpackoiltycoon50off also enters the bestdealpackoiltycoon block.
             Prime31.IAP.restoreCompletedTransactions(productId => {
                Debug.Log("restored purchased product: " + productId);

                // Unlock-all restore: writes 1 to the keys currentlevel1 to currentlevel30 and
                // tempCustBtn0 to tempCustBtn20, then refreshes the Earth accessory UI and grants
                // the claim reward.
                if (productId.Contains("unlockallaccessoriesoiltycoon"))
                {
                    // t runs from 1 to 30, so there is no currentlevel0 key. The customize-button
                    // loop below starts at 0 and stops after 20, giving 21 keys.
                    for (int t = 1; t < 31; t++)
                    {
                        PlayerPrefs.SetInt("currentlevel" + t, 1);
                    }
                    for (int v = 0; v < 21; v++)
                    {
                        PlayerPrefs.SetInt("tempCustBtn" + v, 1);
                    }
                        // Hides every ad prompt on the customize screen, so none of these objects
                        // may be null.
                        for (int i = 0; i < customizeShowAdObjects.Length; i++)
                        {
                            customizeShowAdObjects[i].SetActive(false);
                        }

                        earthPropObjects();
                        // Hides all claim-gift labels, then shows only index 21. The array must
                        // therefore have at least 22 entries, or the indexer throws.
                        for (int i = 0; i < claimgiftLabel.Length; i++)
                        {
                            claimgiftLabel[i].gameObject.SetActive(false);
                        }
                        claimgiftLabel[21].gameObject.SetActive(true);
                        // All benefit labels are left hidden and none is switched back on.
                        for (int i = 0; i < claimgiftBenifitLabel.Length; i++)
                        {
                            claimgiftBenifitLabel[i].gameObject.SetActive(false);
                        }

                        // dontreset is written before commonClaimReward and
                        // earthPropsBonusActivate are called, so it is already stored when they
                        // run.
                        PlayerPrefs.SetInt("dontreset", 1);
                        commonClaimReward();
                        earthPropsBonusActivate();
                }

                // Ad-removal grant, repeated in most blocks below: persist purchasednoads, destroy
                // the AdMob banner, and call OnDestroy on the AdViewTest singleton directly.
                // AdViewTest.instance must be set when the callback runs.
                if (productId.Contains("com.vallavex.sheikhoiltycoon.removeads"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                }

                // Lifetime auto-clicker: both flags are stored as 1 first. The Earth and Mars
                // toggle objects are then set from the stored values, which shows the auto-clicker
                // as bought and switched on.
                if (productId.Contains("autoclickerlifeoiltycoon"))
                {
                    PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                    PlayerPrefs.SetInt("autoclickerlifeon", 1);
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                    {
                        autoClickLife.SetActive(true);
                        marsautoClickLife.SetActive(true);
                    }
                    else
                    {
                        autoClickLife.SetActive(false);
                        marsautoClickLife.SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
                    {
                        autoClickLifeOn.SetActive(true);
                        autoClickLifeOff.SetActive(false);
                        marsautoClickLifeOn.SetActive(true);
                        marsautoClickLifeOff.SetActive(false);
                    }
                    else
                    {
                        autoClickLifeOn.SetActive(false);
                        autoClickLifeOff.SetActive(true);
                        marsautoClickLifeOn.SetActive(false);
                        marsautoClickLifeOff.SetActive(true);
                    }
                }

                // Starter pack: removes ads and stores its own flag. The deal methods' one-time
                // score bonus is not given on restore.
                if (productId.Contains("starterpackoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("starterpackoiltycoon", 1);
                }

                // This block sets the auto-clicker flags but does not refresh the auto-clicker
                // objects the way the block above does.
                if (productId.Contains("bestdealpackoiltycoon"))
                {
                    PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                    PlayerPrefs.SetInt("autoclickerlifeon", 1);
                    PlayerPrefs.SetInt("bestdealpackoiltycoon", 1);
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                }

                // Both no-auto-clicker packs only remove ads and store their own flag. Their
                // restore blocks set no auto-clicker keys.
                if (productId.Contains("starterpacknoautoclickeroiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("starterpacknoautoclickeroiltycoon", 1);
                }

                if (productId.Contains("bestdealnoautoclickeroiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();                    
                    PlayerPrefs.SetInt("bestdealnoautoclickeroiltycoon", 1);
                }

                // The three IDs ending in bf follow the same pattern. The best-deal one also
                // stores both auto-clicker flags.
                if (productId.Contains("ultrastarterpackoiltycoonbf"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("ultrastarterpackoiltycoonbf", 1);
                }

                if (productId.Contains("ultrabestdealoiltycoonbf"))
                {
                    PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                    PlayerPrefs.SetInt("autoclickerlifeon", 1);
                    PlayerPrefs.SetInt("ultrabestdealoiltycoonbf", 1);
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                }

                if (productId.Contains("ultradoubledealoiltycoonbf"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("ultradoubledealoiltycoonbf", 1);
                }
 
                // The key name matches the flag that Deal150offClick checks. Setting it here means
                // a later successful purchase of that product skips the score bonus.
                if (productId.Contains("starterpack50offoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("starterpack50offoiltycoon", 1);
                }

                // The key matches the guard in Deal250offClick, so after a restore that method
                // will not add its score bonus again.
                if (productId.Contains("bestdealpackoiltycoon50off"))
                {
                    PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                    PlayerPrefs.SetInt("autoclickerlifeon", 1);
                    PlayerPrefs.SetInt("bestdealpackoiltycoon50off", 1);
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                }

                // The key matches the guard in starterPackNoAutoClicker50offClick.
                if (productId.Contains("starterpack50offnacoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("starterpack50offnacoiltycoon", 1);
                }

                if (productId.Contains("bestdealpackoiltycoon50offnac"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("bestdealpackoiltycoon50offnac", 1);
                }

                // Contains also matches ultradoubledealoiltycoonbf, so restoring the bf product
                // also sets this key.
                if (productId.Contains("ultradoubledealoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("ultradoubledealoiltycoon", 1);
                }

                // This product stores no flag of its own. It only removes ads.
                if (productId.Contains("sweetdealoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                }

                if (productId.Contains("crazydealoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("crazydealoiltycoon", 1);
                }

                // Each single-skin block unlocks its skin and writes all four show keys, with only
                // the matching one set to 1, so at most one skin is marked to show.
                if (productId.Contains("latenightskinoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("unlocklatenightskin", 1);
                    PlayerPrefs.SetInt("showunlockdayskin", 0);
                    PlayerPrefs.SetInt("showunlocklatenightskin", 1);
                    PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
                    PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
                }

                if (productId.Contains("snowydayskinoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("unlocksnowydayskin", 1);
                    PlayerPrefs.SetInt("showunlockdayskin", 0);
                    PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                    PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
                    PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
                }

                if (productId.Contains("latesnowynightskinoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
                    PlayerPrefs.SetInt("showunlockdayskin", 0);
                    PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                    PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
                    PlayerPrefs.SetInt("showunlocklatesnowynightskin", 1);
                }

                // The all-skins pack sets all three unlock keys plus unlockallearthskins, and
                // marks the snowy-day skin to show.
                if (productId.Contains("allearthskinsoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("unlockallearthskins", 1);
                    PlayerPrefs.SetInt("unlocklatenightskin", 1);
                    PlayerPrefs.SetInt("unlocksnowydayskin", 1);
                    PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
                    PlayerPrefs.SetInt("showunlockdayskin", 0);
                    PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                    PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
                    PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
                }
                 // The Mars skin uses its own pair of show keys and leaves the Earth show keys
                 // unchanged.
                 if (productId.Contains("marsnightskinoiltycoon"))
                {
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    PlayerPrefs.SetInt("unlockmarsnightskin", 1);
                    PlayerPrefs.SetInt("showunlockmarsdayskin", 0);
                    PlayerPrefs.SetInt("showunlockmarsnightskin", 1);
                }
            });
     
                // These steps run once per click, right after the restore callback is registered,
                // not once per restored product. All transparent boxes are hidden and only index 9
                // is shown, so the array needs at least 10 entries.
                for(int i = 0 ; i < storeTransperntBox.Length; i++){
                    storeTransperntBox[i].gameObject.SetActive(false);
                }
                storeTransperntBox[9].gameObject.SetActive(true);

            // Lists the same 22 IDs that the restore callback checks. A product added to one
            // should also be added to the other.
            string[] productList = {"unlockallaccessoriesoiltycoon", "com.vallavex.sheikhoiltycoon.removeads", "autoclickerlifeoiltycoon", "starterpackoiltycoon", "bestdealpackoiltycoon",
            "bestdealnoautoclickeroiltycoon", "starterpacknoautoclickeroiltycoon", "ultrabestdealoiltycoonbf", "ultradoubledealoiltycoonbf", "ultrastarterpackoiltycoonbf",
            "starterpack50offoiltycoon", "bestdealpackoiltycoon50off", "starterpack50offnacoiltycoon", "bestdealpackoiltycoon50offnac",
            "ultradoubledealoiltycoon", "sweetdealoiltycoon", "crazydealoiltycoon", "latenightskinoiltycoon", "snowydayskinoiltycoon", "latesnowynightskinoiltycoon", "allearthskinsoiltycoon", 
            "marsnightskinoiltycoon"
            };
            // Passes the ID array to GoogleIAB.queryInventory. This call is made on the same click
            // as the restore request.
            GoogleIAB.queryInventory(productList);
        }

        public void commonIAPPopupClick()
        {
            // Closes the shared IAP popup. No PlayerPrefs state is changed.
            commonIAPPopup.SetActive(false);
        }

        // 5 pcs de card
        public void fbicard5pcsclick()
        {
            // The wait popup is shown before the request and hidden on both the success and the
            // failure path of the callback.
            storeWaitPopUp.SetActive(true);
            Analytics.Analytics.CustomEvent("5pcs.earth");
            string productId = "fivepcswildcardoiltycoon";
            // Bought as a consumable, so each success adds 5 more cards.
            Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                if (didSucceed)
                {
                    // Reads the stored count, which is 0 when the key is missing, and adds 5. For
                    // example, 3 stored gives 8, and the label then reads "X 8".
                    int totalwildcards = PlayerPrefs.GetInt("wildcards") + 5;
                    PlayerPrefs.SetInt("wildcards", totalwildcards);
                    wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                    storeWaitPopUp.SetActive(false);
                     // Any wildcard purchase also removes ads, the same as the non-consumable
                     // packs.
                     PlayerPrefs.SetInt("purchasednoads", 1);
                            AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                Analytics.Analytics.CustomEvent("5pcs.earth.success");
                }
                
                // On failure only the popup is hidden and the error is logged and sent to
                // analytics. The stored wildcard count is not changed.
                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    Analytics.Analytics.CustomEvent("5pcs.earth.unsuccess");
                }
            });
        }

        //20pcs de card
        public void fbicard20pcsclick()
        {
            // Same flow as the five-card pack, with 20 cards and its own product ID and analytics
            // names.
            storeWaitPopUp.SetActive(true);
            Analytics.Analytics.CustomEvent("20pcs.earth");
            string productId = "twentypcswildcardoiltycoon";
            Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                if (didSucceed)
                {
                    // Example: 7 stored becomes 27, and the label shows "X 27".
                    int totalwildcards = PlayerPrefs.GetInt("wildcards") + 20;
                    PlayerPrefs.SetInt("wildcards", totalwildcards);
                    wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                    storeWaitPopUp.SetActive(false);
                     PlayerPrefs.SetInt("purchasednoads", 1);
                            AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                Analytics.Analytics.CustomEvent("20pcs.earth.success");

                }

                // A failed purchase leaves the wildcards and the ad state as they were.
                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    Analytics.Analytics.CustomEvent("20pcs.earth.unsuccess");
                }
            });
        }

        public void Deal150offClick()
        {
            // Half-price starter pack: a non-consumable purchase whose score bonus is given only
            // once, guarded by its own PlayerPrefs flag.
            storeWaitPopUp.SetActive(true);
            Analytics.Analytics.CustomEvent("starterpack50offoiltycoon.earth");
            string productId = "starterpack50offoiltycoon";
            Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                if (didSucceed)
                {
                                        // GetInt returns 0 for a missing key, so the bonus block
                                        // runs only until the flag is set to 1 at the end of this
                                        // block. Later successes skip straight to removing ads.
                                        if (PlayerPrefs.GetInt("starterpack50offoiltycoon") == 0)
                                        {
                                            // The bonus depends on the current score band. Up to
                                            // 2e10 it adds 6e6, up to 2e16 it adds 6e11, up to
                                            // 2e22 it adds 6e17, up to 2e28 it adds 6e23, and
                                            // above that it adds 6e29. For example, 15000000000 is
                                            // at most 2e10, so it becomes 15006000000.
                                            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                                        (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")))
                                            {
                                        // extraBoost is a field, not a local, and is shared with
                                        // starterPackNoAutoClicker50offClick. It holds the new
                                        // score only until it is written back as a string.
                                        extraBoost = (BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))))
                                            {
                                        // Example: a score of 5000000000000 is above 2e10 and at
                                        // most 2e16, so 600000000000 is added, giving
                                        // 5600000000000.
                                        extraBoost = (BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }

                               
                                // The label is rebuilt from the stored string. Strings of up to
                                // six characters, such as "999999", go through CalculationBelow,
                                // and longer ones go through Calculations.
                                if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                    gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
                                }else{
                                    gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
                                }
                            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                            // Shows the result popup, then hides every label in
                            // specialDealPopUpLabel and shows only index 0 for this deal.
                            autoclickerPopUp.SetActive(true);
                            specialDealPopUpIAP.SetActive(true);
                            for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                            {
                                specialDealPopUpLabel[i].SetActive(false);
                            }
                            specialDealPopUpLabel[0].SetActive(true);
                    // The once-only flag is written after the bonus and the popups, and only
                    // inside the guard.
                    PlayerPrefs.SetInt("starterpack50offoiltycoon", 1);
                    }
                     // This part runs on every successful purchase, including repeats where the
                     // guard skipped the bonus. It removes ads, closes the deal offer, and hides
                     // the wait popup.
                     PlayerPrefs.SetInt("purchasednoads", 1);
                       AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    specialDealPopup.SetActive(false);
                    storeWaitPopUp.SetActive(false);
                Analytics.Analytics.CustomEvent("starterpack50offoiltycoon.earth.success");
                // starterpackBrought is set on every success, whether or not the bonus was given
                // this time.
                PlayerPrefs.SetInt("starterpackBrought", 1);
                }

                // A failure changes no PlayerPrefs keys. It only hides the wait popup and records
                // the failure.
                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                     Analytics.Analytics.CustomEvent("starterpack50offoiltycoon.earth.unsuccess");
                }
            });
        }

        public void Deal250offClick()
        {
            // Half-price best deal: the same guarded score bonus with larger amounts, plus the
            // lifetime auto-clicker.
            storeWaitPopUp.SetActive(true);
            Analytics.Analytics.CustomEvent("bestdealpackoiltycoon50off.earth");
            string productId = "bestdealpackoiltycoon50off";
            Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                if (didSucceed)
                {
                      // Guarded by its own flag. The restore block for this ID writes the same
                      // key.
                      if (PlayerPrefs.GetInt("bestdealpackoiltycoon50off") == 0)
                                        {


                                                        // Same band limits as the starter deals but larger
                                                        // bonuses: 1e9, 1e15, 1e20, 1e26, or 1e32. For
                                                        // example, a score of 1000 becomes 1000001000.
                                                        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                                        (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")))
                                                        {
                                                    // crazyBoost is a shared field used only as a holder
                                                    // before the result is stored as a string.
                                                    crazyBoost = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                                        }
                                                        else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))))
                                                        {
                                                    crazyBoost = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                                        }
                                                        else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))))
                                                        {
                                                    // Example: a score of 3e17 is above 2e16 and at most
                                                    // 2e22, so 1e20 is added, giving
                                                    // 100300000000000000000.
                                                    crazyBoost = (BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                                        }
                                                        else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))))
                                                        {
                                                    crazyBoost = (BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                                        }
                                                        else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")))
                                                        {
                                                    // Above 2e28 there is no upper limit, so any larger
                                                    // score receives the 1e32 bonus.
                                                    crazyBoost = (BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                                                        }

                               
                                                    // Six characters is the split between the two label
                                                    // formatters, the same as in the other deals.
                                                    if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                                        gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
                                                    }else{
                                                        gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
                                                    }

                                        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                            // Shows the same result popup, with label index 1 left visible for
                            // this deal.
                            specialDealPopUpIAP.SetActive(true);
                            for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                            {
                                specialDealPopUpLabel[i].SetActive(false);
                            }
                            specialDealPopUpLabel[1].SetActive(true);
                    // The flag is set last inside the guard, so an exception in the bonus steps
                    // leaves it at 0.
                    PlayerPrefs.SetInt("bestdealpackoiltycoon50off", 1);
                    }
                      PlayerPrefs.SetInt("purchasednoads", 1);
                       AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();
                    // Unlike the bonus, the auto-clicker flags are written on every success. This
                    // method does not refresh the auto-clicker toggle objects, which Restoreclick
                    // does.
                    PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                    PlayerPrefs.SetInt("autoclickerlifeon", 1);
                    specialDealPopup.SetActive(false);
                    storeWaitPopUp.SetActive(false);
                Analytics.Analytics.CustomEvent("bestdealpackoiltycoon50off.earth.success");
                // bestdealBrought is set on every success, separately from the once-only bonus
                // flag.
                PlayerPrefs.SetInt("bestdealBrought", 1);
                }

                // On failure the wait popup is hidden and nothing is granted.
                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                     Analytics.Analytics.CustomEvent("bestdealpackoiltycoon50off.earth.unsuccess");
                }
            });
        }

        public void starterPackNoAutoClicker50offClick()
        {
            // Half-price starter pack without the auto-clicker: the same bands and amounts as
            // Deal150offClick, under its own guard flag and popup label.
            storeWaitPopUp.SetActive(true);
            Analytics.Analytics.CustomEvent("starterpack50offnacoiltycoon.earth");
            string productId = "starterpack50offnacoiltycoon";
            Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                if (didSucceed)
                {
                     // Its own guard key, also written by the matching restore block, so a restore
                     // prevents a second bonus.
                     if (PlayerPrefs.GetInt("starterpack50offnacoiltycoon") == 0)
                                        {
                                            // Bands match Deal150offClick: 6e6 is added up to
                                            // 2e10, 6e11 up to 2e16, 6e17 up to 2e22, 6e23 up to
                                            // 2e28, and 6e29 above that. For example, 2e10 is
                                            // still in the first band.
                                            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                                        (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")))
                                            {
                                        // This writes the same extraBoost field that
                                        // Deal150offClick uses.
                                        extraBoost = (BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }
                                            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")))
                                            {
                                        extraBoost = (BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                                                PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                                            }

                               
                            // Shorter score strings go through CalculationBelow and longer ones
                            // through Calculations, the same rule as the other deals.
                            if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
                            }else{
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
                            }
                                           
                            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                            specialDealPopUpIAP.SetActive(true);
                            for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                            {
                                specialDealPopUpLabel[i].SetActive(false);
                            }
                            // Index 2 is the label kept visible for this pack, so
                            // specialDealPopUpLabel needs at least three entries.
                            specialDealPopUpLabel[2].SetActive(true);
                    PlayerPrefs.SetInt("starterpack50offnacoiltycoon", 1);
                    }
                    // Ads are removed on every success. No auto-clicker keys are set for this
                    // pack.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                     AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();

                    storeWaitPopUp.SetActive(false);

                    specialDealPopup.SetActive(false);
                Analytics.Analytics.CustomEvent("starterpack50offnacoiltycoon.earth.success");
                // This sets the same starterpackBrought key as Deal150offClick, so either starter
                // deal marks it.
                PlayerPrefs.SetInt("starterpackBrought", 1);
                }

                // A failed purchase only closes the wait popup and logs the error with an
                // analytics event.
                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                     Analytics.Analytics.CustomEvent("starterpack50offnacoiltycoon.earth.unsuccess");
                }
            });
        }
    }
