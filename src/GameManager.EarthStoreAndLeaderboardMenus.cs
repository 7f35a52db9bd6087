/*
 * Opens, switches and closes the reputation, operations, store, settings and leaderboard panels,
 * and refreshes their labels from values saved in PlayerPrefs each time a panel is shown. The
 * "Click" entry points act only when none of a long list of panels and popups is active. The
 * "TabClick" variants switch views inside a panel that is already open, with no such check.
 * Cash-boost labels are picked by parsing the saved gamescore as a BigInteger and comparing it
 * with fixed bracket limits. Opening operations may also run an interstitial ad chain that falls
 * back from one ad network to the next. The territoryBool, reputationBool and operationBool flags
 * record which tab was shown last.
 */
using UnityEngine;
using System;
using System.Numerics;
using System.Security.Cryptography;
using Prime31;
using System.Linq;
using System.Text;
using UnityEngine.Advertisements;
using AudienceNetwork;
using Vector3 = UnityEngine.Vector3;





public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Shows the reputation tab and rebuilds its price, level and benefit labels from PlayerPrefs.
    /// It has no open-panel guard, so it is meant for switching between tabs of a menu that is
    /// already open.
    /// </summary>
    public void ReputationTabClick()
    {
        // Only one of the three tabs stays visible, so the reputation view replaces territory or
        // operations.
        Reputation.SetActive(true);
        Territory.SetActive(false);
        Operations.SetActive(false);

        // The loop covers a fixed 29 slots, so reputationPrice, reputationLevel and
        // reputationBenifit each need at least 29 entries or an IndexOutOfRangeException is
        // thrown.
        for (int i = 0; i < 29; i++)
        {

            // Price strings are stored unformatted and go through Calculations before display,
            // while the level string is shown as stored.
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
            reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
            // bongBarValue0 chooses the bonus suffix: 4 adds "+ 20 %", 3 adds "+ 15 %", 2 adds "+
            // 10 %", 1 adds "+ 5 %", and any other value adds no bonus. For example, a saved
            // benefit of "300" with bongBarValue0 = 2 shows "300 + 10 % \n /click".
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                // A saved benefit containing "Completed" anywhere is shown as just "Completed", so
                // finished entries never show a bonus suffix.
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % \n /click";

                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % \n /click";

                }
                
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % \n /click";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % \n /click";
                }
            }
            else
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + "\n /click";
                }
            }
        }

        // This loop is bounded by reputationLock.Length rather than 29, and it also indexes
        // reputationBenifit, so that array must be at least as long as reputationLock.
        for (int i = 0; i < reputationLock.Length; i++)
        {

            // A stored reputationlock value of 1 means unlocked: the lock is hidden and the
            // benefit label shown. A value of 0, or any other value, keeps the lock over the
            // entry.
            if (PlayerPrefs.GetInt("reputationlock" + i).Equals(1))
            {
                reputationLock[i].gameObject.SetActive(false);
                reputationBenifit[i].gameObject.SetActive(true);
            }
            else
            {
                reputationLock[i].gameObject.SetActive(true);
                reputationBenifit[i].gameObject.SetActive(false);
            }
        }
        // Runs after every label has been written, so it sees the refreshed texts.
        commonReputation();

        // The score brackets are 0 to 2e10 inclusive, then above 2e10 up to 2e16, then up to 2e22,
        // then up to 2e28, then above 2e28. For example, a score of 5,000,000,000,000 (5e12) falls
        // in the second bracket and shows "Instant 200B". A negative score matches no bracket and
        // leaves the label unchanged. gamescore must hold an integer string, or BigInteger.Parse
        // throws.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("0")) >= 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000")) <= 0)
        {
            reputationCashBoost.text = "Instant 2 MILLION";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000")) <= 0)
        {
            reputationCashBoost.text = "Instant 200B";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000")) <= 0)
        {
            reputationCashBoost.text = "Instant 200MB";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000000000")) <= 0)
        {
            reputationCashBoost.text = "Instant 200KBB";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000000000")) > 0)
        {
            reputationCashBoost.text = "Instant 200BBB";
        }

        // Records that reputation is now the active tab.
        territoryBool = false; reputationBool = true; operationBool = false;
    }
    /// <summary>
    /// Hides only the reputation panel; the tab flags keep their last values.
    /// </summary>
    public void ReputationClose()
    {

        Reputation.SetActive(false);

    }

    /// <summary>
    /// Opens the operations panel from the main screen. It refreshes its labels, counts the visit
    /// in menuclickCount, toggles an in-app purchase offer by device memory and may show an
    /// interstitial ad.
    /// </summary>
    public void OperationsClick()
    {
        // The open-panel guard makes the call do nothing while any listed panel or popup is
        // visible, so operations cannot open on top of another menu.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            Operations.SetActive(true);
           
            // As with reputation, the operations arrays must hold at least 29 entries. Price and
            // benefit pass through Calculations, while the level is shown as stored.
            for (int i = 0; i < 29; i++)
            {
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));

                OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));

                OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
            }
            // The visit counter increments only on this entry path; OperationsTabClick does not
            // count.
            PlayerPrefs.SetInt("menuclickCount", (PlayerPrefs.GetInt("menuclickCount") + 1));
            commonOperations();
            // SystemInfo.systemMemorySize is in megabytes. At 1900 MB or below, neither offer
            // object is toggled and both keep their previous state.
            if (SystemInfo.systemMemorySize >1900)
            {
                // Once autoclickerlifeonce is 1, the farm production offer replaces the auto
                // clicker offer.
                if (PlayerPrefs.GetInt("autoclickerlifeonce").Equals(1))
                {
                    farmproductioniap.SetActive(true);
                    autoClickerForveriap.SetActive(false);
                }
                else
                {
                    farmproductioniap.SetActive(false);
                    autoClickerForveriap.SetActive(true);
                }
            }
            // Records that operations is now the active tab.
            territoryBool = false; reputationBool = false; operationBool = true;
            // Ads are tried only when no-ads has not been purchased and adBufferTimer has passed
            // 120. Every branch that shows or starts loading an ad resets the timer to 0, which
            // spaces ads apart.
            if (PlayerPrefs.GetInt("purchasednoads").Equals(0) && (adBufferTimer > 120))
            {
                // AdMob is tried first; if an interstitial is already loaded, it is shown
                // immediately and no other network is asked.
                var isLoaded = AdMob.isInterstitialReady();
                if (isLoaded)
                {
                    AdMob.displayInterstitial();
                    adBufferTimer = 0;
                }
                else
                {
                                  // Audience Network is the second choice. A new InterstitialAd
                                  // replaces the field on each attempt, and the callbacks below
                                  // are attached before LoadAd so they are set when loading
                                  // starts.
                                  interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
                    interstitialAd.Register(this.gameObject);

                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = (delegate ()
                    {
                        Debug.Log("Interstitial ad loaded.");
                        // The ad is shown from the load callback, so it appears only once loading
                        // finishes, and the timer is reset then.
                        interstitialAd.Show();
                        adBufferTimer = 0;
                    });
                    // If Audience Network fails, Unity Ads is used when its "dailygifts" placement
                    // is ready. Otherwise an IronSource interstitial load is started.
                    interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        if (Advertisement.IsReady("dailygifts"))
                        {
                            ShowOptions options = new ShowOptions();
                            Advertisement.Show("dailygifts", options);
                            adBufferTimer = 0;

                        }
                        else
                        {
                            // This only starts an IronSource load; nothing is shown here.
                            IronSource.Agent.loadInterstitial();
                            // Records that this IronSource request came from the operations menu:
                            // ISinterOperBool is set true and the other two flags false.
                            ISinterStartBool = false; ISinterOperBool = true; ISinterWarpBool = false;
                            // The timer resets as soon as the load starts, even though no ad has
                            // been shown yet, so another attempt waits for the full interval.
                            adBufferTimer = 0;
                        }
                    };
                    interstitialAd.InterstitialAdWillLogImpression = delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    };
                    interstitialAd.InterstitialAdDidClick = delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    };

                    // Initiate loading the ad.
                    interstitialAd.LoadAd();
                }
            }
        }
    }

    /// <summary>
    /// Same refresh, offer toggle and ad logic as OperationsClick, but without the open-panel guard
    /// or the menuclickCount increment. It also hides territory and reputation for in-menu tab
    /// switching.
    /// </summary>
    public void OperationsTabClick()
    {
        Operations.SetActive(true);
        Territory.SetActive(false);
        Reputation.SetActive(false);
        for (int i = 0; i < 29; i++)
        {
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));

            OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));

            OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
        }
        commonOperations();
        if (SystemInfo.systemMemorySize > 1900)
        {
            if (PlayerPrefs.GetInt("autoclickerlifeonce").Equals(1))
            {
                farmproductioniap.SetActive(true);
                autoClickerForveriap.SetActive(false);
            }
            else
            {
                farmproductioniap.SetActive(false);
                autoClickerForveriap.SetActive(true);
            }
        }
        territoryBool = false; reputationBool = false; operationBool = true;
        // Same ad rule as OperationsClick: no purchase of no-ads and adBufferTimer over 120, with
        // AdMob, then Audience Network, then Unity Ads or an IronSource load.
        if (PlayerPrefs.GetInt("purchasednoads").Equals(0) && (adBufferTimer > 120))
        {
            var isLoaded = AdMob.isInterstitialReady();
        if (isLoaded)
        {
            AdMob.displayInterstitial();
            adBufferTimer = 0;
        }
        else
        {
            // A new Audience Network interstitial replaces the field on each fallback attempt.
            interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
        interstitialAd.Register(this.gameObject);

        // Set delegates to get notified on changes or when the user interacts with the ad.
        interstitialAd.InterstitialAdDidLoad = (delegate () {
            Debug.Log("Interstitial ad loaded.");
            interstitialAd.Show();
        adBufferTimer = 0;
        });
        // On load failure, falls back to the Unity Ads "dailygifts" placement, or else starts an
        // IronSource load tagged as coming from operations.
        interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
            Debug.Log("Interstitial ad failed to load with error: " + error);
            if (Advertisement.IsReady("dailygifts"))
            {
                ShowOptions options = new ShowOptions();
                Advertisement.Show("dailygifts", options);
                adBufferTimer = 0;

            }
            else
            {
                IronSource.Agent.loadInterstitial();
                ISinterStartBool = false; ISinterOperBool = true; ISinterWarpBool = false;
                adBufferTimer = 0;
            }

        };
        interstitialAd.InterstitialAdWillLogImpression = delegate () {
            Debug.Log("Interstitial ad logged impression.");
        };
        interstitialAd.InterstitialAdDidClick = delegate () {
            Debug.Log("Interstitial ad clicked.");
        };

        // Initiate loading the ad.
        interstitialAd.LoadAd();
        }
        }
    }
    /// <summary>
    /// Hides only the operations panel; the tab flags keep their last values.
    /// </summary>
    public void OperationsClose()
    {
        Operations.SetActive(false);
    }


    /// <summary>
    /// Opens the store panel on its store view from the main screen. It sets the watch-ad button,
    /// adapts the item layout to device memory, fills boost labels by score bracket and shows at
    /// most one pending first-time notification.
    /// </summary>
    public void StoreClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            store.SetActive(true);

            // The store and settings views share one panel, and the scroll that is visible decides
            // which view the user sees.
            storeScroll.SetActive(true);
            settingScroll.SetActive(false);

            // The watch-ad button is live only when magicballshow and magicballshowadbuffer are
            // both 0 and magicbufferbool is false; otherwise the inactive variant is shown.
            if (PlayerPrefs.GetInt("magicballshow").Equals(0) && PlayerPrefs.GetInt("magicballshowadbuffer").Equals(0) && !magicbufferbool)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }

            // Below 1900 MB the first two store items are hidden and items 2 to 6 move up to y =
            // -700 through -1260, 140 units apart. At exactly 1900 MB neither this branch nor the
            // >1900 branch in the operations methods runs.
            if (SystemInfo.systemMemorySize < 1900)
            {
                storeItemsupdate[0].SetActive(false);
                storeItemsupdate[1].SetActive(false);
                storeItemsupdate[2].transform.localPosition = new Vector3(0, -700, 0);
                storeItemsupdate[3].transform.localPosition = new Vector3(0, -840, 0);
                storeItemsupdate[4].transform.localPosition = new Vector3(0, -980, 0);
                storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
                storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
            }



            // Uses the same five score brackets as the reputation boost, but fills four labels.
            // For example, a score of 3e20 is above 2e16 and at most 2e22, so the labels read
            // "Instant 200AA", "600AA", "100AB" and "1AD". A score of exactly 2e10 still falls in
            // the first bracket because its upper limit is inclusive.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("0")) >= 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000")) <= 0)
            {
                storeCashBoost.text = "Instant 2 MILLION";
                storeExtraBoost.text = "Instant 6 MILLION";
                storeCrazyBoost.text = "Instant 1 BILLION";
                storeSuperCrazyBoost.text = "Instant 10 BILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000")) <= 0)
            {
                storeCashBoost.text = "Instant 200B";
                storeExtraBoost.text = "Instant 600B";
                storeCrazyBoost.text = "Instant 1AA";
                storeSuperCrazyBoost.text = "Instant 10AA";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000")) <= 0)
            {
                storeCashBoost.text = "Instant 200AA";
                storeExtraBoost.text = "Instant 600AA";
                storeCrazyBoost.text = "Instant 100AB";
                storeSuperCrazyBoost.text = "Instant 1AD";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000000000")) <= 0)
            {
                storeCashBoost.text = "Instant 200AC";
                storeExtraBoost.text = "Instant 600AC";
                storeCrazyBoost.text = "Instant 100AD";
                storeSuperCrazyBoost.text = "Instant 1AE";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000000000")) > 0)
            {
                storeCashBoost.text = "Instant 200AE";
                storeExtraBoost.text = "Instant 600AE";
                storeCrazyBoost.text = "Instant 100AF";
                storeSuperCrazyBoost.text = "Instant 1AG";
            }


            // The chain checks firsttime7 down to firsttime1 and handles only the first one equal
            // to 1. That key is set to 2 and the popup is shown, so several pending notifications
            // need several store openings.
            if (PlayerPrefs.GetInt("firsttime7") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime7", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime6") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime6", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime5") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime5", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime4") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime4", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime3") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime3", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime2") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime2", 2);
            }
            else if (PlayerPrefs.GetInt("firsttime1") == 1)
            {
                storeNofificationIcon.SetActive(false); storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime1", 2);
            }

            // The store and settings views share this header, so it is reset whenever the store
            // view is shown.
            storeSettingLabel.text = "Store";
        }
    }

    /// <summary>
    /// Hides only the notification popup; the firsttime keys already moved to 2 when it opened.
    /// </summary>
    public void storeNofificationIconPopupClose()
    {
        storeNofificationIconPopup.SetActive(false);
    }

    /// <summary>
    /// Switches the open panel to its store view with no open-panel guard. It also sets the tab
    /// button states and hides the leaderboard scroll. Unlike StoreClick, it does not run the
    /// first-time notification chain.
    /// </summary>
    public void StoreTabClick()
    {
        storeScroll.SetActive(true);
        settingScroll.SetActive(false);

        storeTabUp.SetActive(true);
        storeTabDown.SetActive(false);

        settingTabUp.SetActive(false);
        settingTabDown.SetActive(true);

        leaderboardScroll.SetActive(false);
        leaderboardTabUp.SetActive(false);
        leaderboardTabDown.SetActive(true);


        // Same watch-ad rule as in StoreClick.
        if (PlayerPrefs.GetInt("magicballshow").Equals(0) && PlayerPrefs.GetInt("magicballshowadbuffer").Equals(0) && !magicbufferbool)
        {
            storeWatchAdActive.SetActive(true);
            storeWatchAdActiveDeactive.SetActive(false);
        }
        else
        {
            storeWatchAdActive.SetActive(false);
            storeWatchAdActiveDeactive.SetActive(true);
        }
        // Same low-memory relayout as in StoreClick; the item positions are only set here, never
        // restored.
        if (SystemInfo.systemMemorySize < 1900)
        {
            storeItemsupdate[0].SetActive(false);
            storeItemsupdate[1].SetActive(false);
            storeItemsupdate[2].transform.localPosition = new Vector3(0, -700, 0);
            storeItemsupdate[3].transform.localPosition = new Vector3(0, -840, 0);
            storeItemsupdate[4].transform.localPosition = new Vector3(0, -980, 0);
            storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
            storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
        }

        // Same score brackets and boost labels as in StoreClick.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("0")) >= 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000")) <= 0)
        {
            storeCashBoost.text = "Instant 2 MILLION";
            storeExtraBoost.text = "Instant 6 MILLION";
            storeCrazyBoost.text = "Instant 1 BILLION";
            storeSuperCrazyBoost.text = "Instant 10 BILLION";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000")) <= 0)
        {
            storeCashBoost.text = "Instant 200B";
            storeExtraBoost.text = "Instant 600B";
            storeCrazyBoost.text = "Instant 1AA";
            storeSuperCrazyBoost.text = "Instant 10AA";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000")) <= 0)
        {
            storeCashBoost.text = "Instant 200AA";
            storeExtraBoost.text = "Instant 600AA";
            storeCrazyBoost.text = "Instant 100AB";
            storeSuperCrazyBoost.text = "Instant 1AD";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000")) > 0 && BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000000000")) <= 0)
        {
            storeCashBoost.text = "Instant 200AC";
            storeExtraBoost.text = "Instant 600AC";
            storeCrazyBoost.text = "Instant 100AD";
            storeSuperCrazyBoost.text = "Instant 1AE";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")).CompareTo(BigInteger.Parse("20000000000000000000000000000")) > 0)
        {
            storeCashBoost.text = "Instant 200AE";
            storeExtraBoost.text = "Instant 600AE";
            storeCrazyBoost.text = "Instant 100AF";
            storeSuperCrazyBoost.text = "Instant 1AG";
        }
        storeSettingLabel.text = "Store";
    }
    /// <summary>
    /// Opens the store straight from the store popup, bypassing the open-panel guard. It then hides
    /// the popup, the other menu tabs and the missions popup. store is activated before
    /// StoreTabClick, so that call acts on a visible panel.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        StoreTabClick();
        storePopUp.SetActive(false);

        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
        missionsPopup.SetActive(false);
        storeSettingLabel.text = "Store";
    }

    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }
    /// <summary>
    /// Hides the store and re-enables UICenterOnChild on LeaderBoardObjects[60]. That array needs
    /// at least 61 entries, and that object must carry the component, or this throws.
    /// </summary>
    public void StoreClose()
    {
        store.SetActive(false);
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
    }


    /// <summary>
    /// Opens the shared store panel on its settings view, behind the open-panel guard. It first
    /// closes the magic ball video, leaderboard, prestige, missions and the other menus, since some
    /// of these, such as the leaderboard, are not in the guard list.
    /// </summary>
    public void RankingClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            MagicBallVideoClose();
            leaderboardClose();
            PersitageClose();
            missionsClose();
            presstigePopUPClose();
            TeritoryClose();
            ReputationClose();
            OperationsClose();
            FarmClose();
            CustomizeClose();
            // StoreClose hides the store and re-enables the leaderboard centering component; the
            // next line shows the store again.
            StoreClose();
            store.SetActive(true);

            // Shows the settings scroll instead of the store scroll inside the same panel.
            storeScroll.SetActive(false);
            settingScroll.SetActive(true);

            // The sound key selects which toggle shows: 0 means off and 1 means on. Any other
            // stored value leaves both toggle objects as they were.
            if (PlayerPrefs.GetInt("sound") == 0)
            {
                Soundon.SetActive(false);
                Soundoff.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("sound") == 1)
            {
                Soundon.SetActive(true);
                Soundoff.SetActive(false);
            }
            // Music follows the same rule: 0 means off, 1 means on, and any other value changes
            // nothing.
            if (PlayerPrefs.GetInt("music") == 0)
            {
                Musicon.SetActive(false);
                Musicoff.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("music") == 1)
            {
                Musicon.SetActive(true);
                Musicoff.SetActive(false);
            }
            storeSettingLabel.text = "Settings";
        }
    }

    /// <summary>
    /// Same as RankingClick but without the open-panel guard, for switching to settings inside an
    /// already open menu. Here the header is set before the sound and music toggles rather than
    /// after.
    /// </summary>
    public void RankingTabClick()
    {
        MagicBallVideoClose();
        leaderboardClose();
        PersitageClose();
        missionsClose();
        presstigePopUPClose();
        TeritoryClose();
        ReputationClose();
        OperationsClose();
        FarmClose();
        CustomizeClose();
        StoreClose();
        store.SetActive(true);
        storeScroll.SetActive(false);
        settingScroll.SetActive(true);
        storeSettingLabel.text = "Settings";

        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Soundon.SetActive(false);
            Soundoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            Soundon.SetActive(true);
            Soundoff.SetActive(false);
        }
        if (PlayerPrefs.GetInt("music") == 0)
        {
            Musicon.SetActive(false);
            Musicoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("music") == 1)
        {
            Musicon.SetActive(true);
            Musicoff.SetActive(false);
        }

    }

    /// <summary>
    /// Opens the leaderboard on its offline view behind the open-panel guard. The leaderboard
    /// itself is not in the guard list, so a repeated call while it is open runs again and
    /// re-initialises it.
    /// </summary>
    public void leaderboardClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            leaderboard.SetActive(true);

            // The offline view is the default, and its tab button shows as selected.
            leaderboardScrollOffline.SetActive(true);
            leaderboardScrollOnline.SetActive(false);

            leaderboardOfflineUp.SetActive(true);
            leaderboardOfflineDown.SetActive(false);

            leaderboardOnlineUp.SetActive(false);
            leaderboardOnlineDown.SetActive(true);



            // The login button belongs only to the online view, so it is hidden here.
            fbLoginBtn.SetActive(false);

            // The player's own score is formatted with Calculations before leaderBoardCalculation
            // fills the offline ranking.
            leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
            leaderBoardCalculation();
            // Sends an analytics custom event named "leaderboard.earth" each time the leaderboard
            // opens.
            UnityEngine.Analytics.Analytics.CustomEvent("leaderboard.earth");

            // Re-enables centering on LeaderBoardObjects[60] each time the leaderboard opens.
            LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;


        }
    }
    /// <summary>
    /// Switches the open leaderboard back to the offline view. It repeats the score refresh, the
    /// ranking calculation and the centering step from leaderboardClick, without the analytics
    /// event.
    /// </summary>
    public void leaderboardOfflineClick()
    {

        leaderboardScrollOffline.SetActive(true);
        leaderboardScrollOnline.SetActive(false);

        leaderboardOfflineUp.SetActive(true);
        leaderboardOfflineDown.SetActive(false);

        leaderboardOnlineUp.SetActive(false);
        leaderboardOnlineDown.SetActive(true);

        fbLoginBtn.SetActive(false);

        leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
        leaderBoardCalculation();
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
    }

    /// <summary>
    /// Switches to the online view. With a saved userid it starts the registered-user path and
    /// shows a loading indicator; without one, it shows the login button.
    /// </summary>
    public void leaderboardOnlineClick()
    {
        leaderboardScrollOffline.SetActive(false);

        leaderboardOfflineUp.SetActive(false);
        leaderboardOfflineDown.SetActive(true);

        leaderboardOnlineUp.SetActive(true);
        leaderboardOnlineDown.SetActive(false);

        // A non-empty userid in PlayerPrefs counts as logged in.
        if (PlayerPrefs.GetString("userid") != string.Empty)
        {
            RegisteredUser();
            fbLoginBtn.SetActive(false);
            leadloading.SetActive(true);
        }
        else
        {
            fbLoginBtn.SetActive(true);
        }

    }

    /// <summary>
    /// Starts a Facebook login that requests the "email" read permission. init runs first so the
    /// plugin is initialised before login is requested.
    /// </summary>
    public void fbLoginBtnClick()
    {
        FacebookCombo.init();
        string[] readPermissions = new string[] { "email" };
        FacebookCombo.loginWithReadPermissions(readPermissions);
    }

    /// <summary>
    /// Starts the CheckfetchRankList coroutine by name. Unity resolves that name on this
    /// MonoBehaviour at run time, and a coroutine started this way can be stopped with
    /// StopCoroutine using the same string.
    /// </summary>
    void fetchRankList()
    {
        StartCoroutine("CheckfetchRankList");
    }
}
