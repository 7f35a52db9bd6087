/*
 * Switches the view between the Earth and Mars scenes. marsClick and earthClick act only when none
 * of their listed panels or popups is open. Each hides the current scene, shows and plays the warp
 * animation, and starts a coroutine that reveals the other scene one second later. For players
 * whose "purchasednoads" pref is 0, each switch also tries to show an interstitial ad through a
 * chain of ad networks. Mars is reachable only once the "onetimemarsunlock" pref is 1; otherwise a
 * locked popup appears, which marsClose hides.
 */
using UnityEngine;
using AudienceNetwork;
using System.Collections.Generic;

using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Prime31;
using System.Numerics;
using System.Collections;

public partial class GameManager : MonoBehaviour
{
    public void marsClick()
    {

        // Any open Earth-side panel or popup blocks the switch, so a tap behind a dialog does
        // nothing; a new Earth popup left out of this list would let the warp start over it.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
        && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf 
        && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf&& !tutorial1.activeSelf
         && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf 
         &&!bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
         && !specialDealPopup.activeSelf && ! customizePopup.activeSelf 
         && ! languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf
          && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf
          && !missionsPopup.activeSelf
          )
        {
            // Only the exact value 1 unlocks Mars; a missing key reads as 0 and leads to the
            // locked-popup branch.
            if (PlayerPrefs.GetInt("onetimemarsunlock") == 1)
            {
                earthObject.SetActive(false);
                earthObjectnew.SetActive(false);
                marsUnlockPopUp.SetActive(false);
                alienShip.SetActive(false);
                ((Component)warp).gameObject.SetActive(true);
                // The two main panels stay hidden for the whole Mars visit; only earthActivate
                // turns them back on.
                mainPanelObjectone.SetActive(false);
                mainPanelObjecttwo.SetActive(false);
                ((Component)warp).GetComponent<UI2DSpriteAnimation>().Play();
                // The one-second delay lets the warp animation play before the Mars objects
                // appear; during it neither scene is visible.
                StartCoroutine(marsActivate(1f));
                // A missing "purchasednoads" key reads as 0, so ads are tried for every player who
                // has not set it to another value.
                if (PlayerPrefs.GetInt("purchasednoads") == 0)
                {
                    bool isInterstitialReady = AdMob.isInterstitialReady();
                    if (isInterstitialReady)
                    {
                        AdMob.displayInterstitial();
                    }
                    else
                    {
                        // Each fallback builds a fresh InterstitialAd and overwrites the field;
                        // loading is asynchronous, so the callbacks below fire later, possibly
                        // after the warp has finished.
                        string playeTokenId = "YOUR_AUDIENCE_NETWORK_PLACEMENT_ID";
                        this.interstitialAd = new AudienceNetwork.InterstitialAd(playeTokenId);
                        this.interstitialAd.Register(this.gameObject);
                        // The ad is shown only from the load callback, never directly after
                        // LoadAd, because it is not displayable until loaded.
                        this.interstitialAd.InterstitialAdDidLoad = (delegate ()
                        {
                            Debug.Log("Interstitial ad loaded.");
                            this.interstitialAd.Show();
                        });
                        // On load failure the Unity Ads "warp" placement is used if ready;
                        // otherwise an IronSource interstitial is requested, and the three flags
                        // are set so that only the warp one is true for this request.
                        this.interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                        {
                            Debug.Log("Interstitial ad failed to load with error: " + error);
                            if (Advertisement.IsReady("warp"))
                            {
                                ShowOptions options = new ShowOptions();
                                Advertisement.Show("warp", options);
                            }
                            else
                            {
                                IronSource.Agent.loadInterstitial();
                                ISinterStartBool = false;
                                ISinterOperBool = false;
                                ISinterWarpBool = true;
                            }
                        });
                        this.interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                        {
                            Debug.Log("Interstitial ad logged impression.");
                        });
                        this.interstitialAd.InterstitialAdDidClick = (delegate ()
                        {
                            Debug.Log("Interstitial ad clicked.");
                        });
                        this.interstitialAd.LoadAd();

                    }
                }



            }
            else
            {
                marsUnlockPopUp.SetActive(true);
                // This event is sent every time the locked popup opens, not just once.
                Analytics.CustomEvent("lockedmarspopup.earth");
            }
        }
    }
    public void earthClick()
    {
        // Returning to Earth checks only Mars-side popups and has no unlock condition.
        if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf
        && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !QuitApplication.activeSelf && !ExchangeObject.activeSelf
        && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && ! marscustomizePopup.activeSelf
        && !marswatchAdpopup.activeSelf && !marsnoAdsPopup.activeSelf
        )
        {
            // The main panels are not touched here because marsClick already hid them;
            // earthActivate restores them.
            marsObject.SetActive(false);
            marsObjectnew.SetActive(false);
            ((Component)warp).gameObject.SetActive(true);
            ((Component)warp).GetComponent<UI2DSpriteAnimation>().Play();
            StartCoroutine(earthActivate(1f));
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                bool isInterstitialReady = AdMob.isInterstitialReady();
                if (isInterstitialReady)
                {
                    AdMob.displayInterstitial();
                }
                else
                {
                    string playeTokenId = "YOUR_AUDIENCE_NETWORK_PLACEMENT_ID";
                    this.interstitialAd = new AudienceNetwork.InterstitialAd(playeTokenId);
                    this.interstitialAd.Register(this.gameObject);
                    this.interstitialAd.InterstitialAdDidLoad = (delegate ()
                    {
                        Debug.Log("Interstitial ad loaded.");
                        this.interstitialAd.Show();
                    });

                    this.interstitialAd.InterstitialAdDidFailWithError = (delegate(string error)
                    {

                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        if (Advertisement.IsReady("warp"))
                        {
                            ShowOptions options = new ShowOptions();
                            Advertisement.Show("warp", options);
                        }
                        else
                        {
                            IronSource.Agent.loadInterstitial();
                            ISinterStartBool = false;
                            ISinterOperBool = false;
                            ISinterWarpBool = true;
                        }
                    });
                    this.interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    });
                    this.interstitialAd.InterstitialAdDidClick = (delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    });
                    this.interstitialAd.LoadAd();
                }
            }
        }
    }


    /// <summary>
    /// Runs as a coroutine, so the Mars objects appear after the wait while the caller has already
    /// returned.
    /// </summary>
    private IEnumerator marsActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        marsObject.SetActive(true);
        marsObjectnew.SetActive(true);

        // Each pref is set to 1 right after its event is sent, so each event is recorded only on
        // the first Mars arrival while the pref keeps that value.
        if (PlayerPrefs.GetInt("marsicon_click") == 0)
        {
            Analytics.CustomEvent("marsicon_click");
            PlayerPrefs.SetInt("marsicon_click", 1);
        }

        if (PlayerPrefs.GetInt("L1.mars") == 0)
        {
            Analytics.CustomEvent("L1.mars");
            PlayerPrefs.SetInt("L1.mars", 1);
        }
    }



    /// <summary>
    /// This restores the four objects that marsClick hid, undoing the Earth side of the switch
    /// after the warp delay.
    /// </summary>
    private IEnumerator earthActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        earthObject.SetActive(true);
        earthObjectnew.SetActive(true);
        mainPanelObjectone.SetActive(true);
        mainPanelObjecttwo.SetActive(true);
    }
    /// <summary>
    /// This closes the locked popup that marsClick opens when Mars is not yet unlocked.
    /// </summary>
    public void marsClose()
    {
        marsUnlockPopUp.SetActive(false);
    }

}
