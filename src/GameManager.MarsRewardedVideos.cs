/*
 * Handles the results of rewarded video ads on the Mars side of the game and the buttons that
 * start them. Each button handler clears every reward flag, then shows an AdMob rewarded ad if one
 * is ready and sets its own flag, or else falls back to a named Unity Ads placement whose result
 * comes back to a matching handler in this file, or else opens the no-ads popup. On a finished
 * video the handlers grant the reward by reading and writing PlayerPrefs keys and toggling UI
 * objects: unlocking the next customization level and starting its countdown, refreshing the farm
 * capacity bar and labels, or revealing a penalty card with its prices. Skipped videos reset a
 * buffer timer, and failed ones only log.
 */
using Prime31;
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Result callback for the customization video. A finished video unlocks exactly one
    /// customization level, the lowest one not yet granted, then refreshes the customization UI; a
    /// skip or a failure grants nothing.
    /// </summary>
    void marsHandleCustomizeShowResult(ShowResult result)
    {
        // Only Finished grants a reward. Skipped also clears the buffer timer, while Failed leaves
        // every value as it was.
        switch (result)
        {

            // The if/else ladder below walks the flags marstempCustBtn0 through marstempCustBtn28
            // in order and acts on the first one still equal to 0, so each finished video grants
            // at most one level. PlayerPrefs.GetInt returns 0 for a key that was never saved, so a
            // missing flag counts as not yet granted. Flag N always unlocks marscurrentlevel(N+2):
            // if flags 0 to 2 are already 1 and flag 3 is 0, only marscurrentlevel5 is set this
            // time.
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                // If every flag from 0 to 28 is already 1, no branch runs and no level is
                // unlocked, but the popup, buffer reset, marsPropObjects call and analytics event
                // after the ladder still happen.
                if (PlayerPrefs.GetInt("marstempCustBtn0") == 0)
                {
                    // Clearing marscustomizeShowAdBtn is repeated in every branch, so it is only
                    // cleared when a level is actually granted.
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel2", 1);
                    // The running timer and the saved key marscustomizewatchadtimer get the same
                    // 1800 value, and marssysStringcustomizewatchad stores the moment the video
                    // finished, so the saved state matches the timer that was just started.
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    // Setting the flag to 1 is what moves the next finished video on to the
                    // following level; if this line were dropped, the same level would be granted
                    // again each time.
                    PlayerPrefs.SetInt("marstempCustBtn0", 1);
                    // DateTime.ToBinary packs the current local time into a long, and it is saved
                    // as its decimal string because PlayerPrefs has no long type;
                    // DateTime.FromBinary on the parsed value gives the time back.
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn1") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel3", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn1", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn2") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel4", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn2", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn3") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel5", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn3", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn4") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel6", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn4", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn5") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel7", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn5", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn6") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel8", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn6", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn7") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel9", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn7", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn8") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel10", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn8", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn9") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel11", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn9", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn10") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel12", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn10", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn11") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel13", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn11", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn12") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel14", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn12", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn13") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel15", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn13", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn14") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel16", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn14", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn15") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel17", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn15", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn16") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel18", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn16", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn17") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel19", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn17", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn18") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel20", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn18", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn19") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel21", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn19", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn20") == 0)
                {
                   
                    // This branch does the same steps as the others: flag 20 unlocks
                    // marscurrentlevel22.
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel22", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn20", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn21") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel23", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn21", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn22") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel24", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn22", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn23") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel25", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn23", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn24") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel26", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn24", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn25") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel27", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn25", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn26") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel28", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn26", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn27") == 0)
                {
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel29", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn27", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }
                else if (PlayerPrefs.GetInt("marstempCustBtn28") == 0)
                {
                    // Last rung of the ladder: flag 28 unlocks marscurrentlevel30. Adding more
                    // levels means adding another branch with the next flag and level number.
                    PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("marscurrentlevel30", 1);
                    MarsCountDownTimer4.instance.counterValue = 1800;
                    MarsCountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("marstempCustBtn28", 1);
                    PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                }

                // Every object in marscustomizeShowAdObjects is hidden, whichever branch ran
                // above.
                for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
                {
                    marscustomizeShowAdObjects[i].SetActive(false);
                }

                // The customization popup is opened after the rewards have been written, so
                // whatever it shows reads the updated keys.
                marscustomizePopup.SetActive(true);

                // Resetting marsadBufferTimer happens on both Finished and Skipped, but not on
                // Failed.
                marsadBufferTimer = 0;

                // marsPropObjects is called after the new level flag has been saved, so it sees
                // the level that was just unlocked.
                marsPropObjects();

                // The analytics event fires on every finished customization video, even when the
                // ladder found no level left to grant.
                Analytics.CustomEvent("customization.ad.mars.success");

                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                marsadBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }

    /// <summary>
    /// Hides the Mars no-ads popup, which the click handlers open when neither ad network has a
    /// video ready.
    /// </summary>
    public void marsnoAdsPopupClose()
    {
        marsnoAdsPopup.SetActive(false);
    }

    /// <summary>
    /// Closes the customization popup and then runs marsCustomizeClose, so both happen together
    /// whenever this close handler is used.
    /// </summary>
    public void marscustomizePopupClose()
    {
        marscustomizePopup.SetActive(false);
        marsCustomizeClose();
    }

    /// <summary>
    /// Starts the rewarded video for the Mars farm. AdMob is tried first; the Unity Ads placement
    /// "doublefarmmars" is the fallback, and its result goes to HandleShowResultFarmmars.
    /// </summary>
    public void marsmagicBallVideoFarmClick()
    {
        // All nine reward flags are cleared before a video is chosen, so at most one of them is
        // true when this method returns: magicBallVideoFarmmarsbool, and only when the AdMob ad
        // was shown.
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        Customizevideomarsbool = false;
        magicBallVideoFarmmarsbool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbimarsReducedbool = false;
        magicBallVideofbimarsDoublebool = false;
        // The flag is set only on the AdMob path; a Unity Ads video reports its result through the
        // callback instead.
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            magicBallVideoFarmmarsbool = true;
        }
        else
        {
            // Unity Ads is asked only when AdMob has no ad ready, so one click starts at most one
            // video.
            if (Advertisement.IsReady("doublefarmmars"))
            {
                ShowOptions options = new ShowOptions();
                // The callback is stored in the ShowOptions before Show is called, so the
                // finished, skipped or failed result reaches HandleShowResultFarmmars.
                options.resultCallback = HandleShowResultFarmmars;
                Advertisement.Show("doublefarmmars", options);
            }
            else
            {
                // Neither network is ready, so nothing is played and the player sees the no-ads
                // popup.
                marsnoAdsPopup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Result callback for the Mars farm video. A finished video shows the farm and redraws its
    /// fill bar, capacity label and rate label from the saved values marsearnedvalue,
    /// marstotalcapacity and marstotalhrs.
    /// </summary>
    void HandleShowResultFarmmars(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:

                // The farm object is shown on every finished video, even when the bar update below
                // is skipped.
                marsfarm.SetActive(true);

                // The bar is only redrawn when both capacity and hourly rate are above zero; this
                // also keeps the division by capacity below from dividing by zero. The values are
                // kept as strings and parsed as BigInteger because they can grow beyond the
                // built-in integer types.
                if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > BigInteger.Parse("0"))
                {
                    // The bar width is earned * 125 / capacity, where 125 is the full-bar width.
                    // For earned 40 and capacity 100 this is 5000 / 100 = 50, so the bar is 50
                    // wide. BigInteger.Divide drops the remainder, so earned 1 and capacity 3
                    // gives 125 / 3 = 41.
                    tempindicatevaluemars = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), 125);

                    tempindicatevaluemars1 = BigInteger.Divide(tempindicatevaluemars, BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")));


                    // Only the x scale changes; y and z stay 1, so the bar grows sideways in
                    // proportion to the fill.
                    marsfarmindicator.transform.localScale = new Vector3(int.Parse(tempindicatevaluemars1.ToString()), 1, 1);




                    // When earned has reached or passed capacity, the bar is pinned to the full
                    // width of 125. For earned 150 and capacity 100 the ratio above came out as
                    // 187, and this branch replaces it with 125.
                    if (BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")))
                    {
                        marsfarmindicator.transform.localScale = new Vector3(125, 1, 1);
                        marswatchAnAdFarm.SetActive(true);


                        // The earned value is clamped by overwriting it with the capacity string,
                        // so it never stays above capacity in saved data and the labels below show
                        // a full farm.
                        PlayerPrefs.SetString("marsearnedvalue", PlayerPrefs.GetString("marstotalcapacity"));
                        // marsbongBarValue1 picks the bonus suffix for the capacity label: 1, 2, 3
                        // and 4 give +5, +10, +15 and +20 percent, and any other value, including
                        // 0 for a missing key, gives no suffix. Only the label text changes here;
                        // no stored value is multiplied.
                        if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
                        {
                            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
                        }
                        else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
                        {
                            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
                        }
                        else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
                        {
                            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
                        }
                        else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
                        {
                            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
                        }
                        else
                        {
                            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity"));
                        }
                        // marsbongBarValue2 picks the suffix for the hourly-rate label in the same
                        // way, 1 to 4 giving +5 to +20 percent. The text starts with a line break
                        // so the bonus sits on a second line under the rate.
                        if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
                        {
                            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
                        }
                        else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
                        {
                            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
                        }
                        else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
                        {
                            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
                        }
                        else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
                        {
                            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
                        }
                        else
                        {
                            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
                        }

                        // The farm notification and the marswatchAnAdFarm object are shown only
                        // while the farm is full; the else branch hides both otherwise.
                        marsfarmNotification.SetActive(true);

                    }
                    else
                    {
                        // Below capacity, both the notification and the watch-ad object are
                        // hidden, so they drop off as soon as the earned value falls back below
                        // capacity.
                        marsfarmNotification.SetActive(false);
                        marswatchAnAdFarm.SetActive(false);
                    }
                }

                // This handler resets adBufferTimer, not marsadBufferTimer, on both Finished and
                // Skipped; Failed leaves it as it was.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }

    /// <summary>
    /// Starts the reduced-penalty video for the Mars card screen. It uses the same steps as the
    /// farm button: clear all flags, try AdMob and set magicBallVideofbimarsReducedbool, else fall
    /// back to the Unity Ads placement "fbimars" and HandleShowResultfbimarsReduced, else open the
    /// no-ads popup.
    /// </summary>
    public void magicBallVideoFBImarsReducedClick()
    {
        // The nine flags are cleared again here, so a flag left over from an earlier AdMob video
        // cannot stay true next to this one.
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        Customizevideomarsbool = false;
        magicBallVideoFarmmarsbool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbimarsReducedbool = false;
        magicBallVideofbimarsDoublebool = false;
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            magicBallVideofbimarsReducedbool = true;
        }
        else
        {
            // This placement name must match the one used in the ready check and in the Show call
            // below, or the video would be checked on one placement and played on another.
            if (Advertisement.IsReady("fbimars"))
            {
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResultfbimarsReduced;
                Advertisement.Show("fbimars", options);
            }
            else
            {
                marsnoAdsPopup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Handles the Mars reduced-penalty video. Same reveal as the AdMob path for Mars: cards 1, 4
    /// and 5 show their penalty and wildcard price from marsgamescore and marswildcards.
    /// </summary>
    void HandleShowResultfbimarsReduced(ShowResult result)
    {
        // Only a finished video reveals a card. Skipped resets adBufferTimer, and Failed only
        // logs.
        switch (result)
        {
            case ShowResult.Finished:
                // marsfbiCardvalue picks the card to reveal. Only 1, 4 and 5 have branches; any
                // other value reveals nothing but still runs the steps after the three if blocks.
                // The checks are separate ifs, but they test the same value, so at most one of
                // them runs.
                if (marsfbiCardvalue == 1)
                {
                    // The card's own slot and slot 5 both get the card's sprite, so slot 5 always
                    // shows whichever card was revealed.
                    marsfbicards[0].spriteName = "1";
                    marsfbicards[5].spriteName = "1";
                    marsfbiRedBtn.SetActive(true);
                    marsfbiGreenBtn.SetActive(true);
                    // The penalty is 35 percent of marsgamescore, using integer math: a score of
                    // 1000 gives 1000 * 35 / 100 = 350. Multiplying before dividing keeps small
                    // scores from dropping to 0 too early; a score of 7 gives 245 / 100 = 2.
                    tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("35"));
                    tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                    marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
                    marsgreenLabel.text = "Pay 5 Wildcard";
                    // The wildcard count is shown next to the wildcard price, so the player can
                    // compare what they hold with what this card costs.
                    marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                    // marstrackfbi1 saves the fact that card 1 was revealed this way; cards 4 and
                    // 5 save their own keys.
                    PlayerPrefs.SetInt("marstrackfbi1", 1);
                }
                // Card 4 has the smallest penalty, 10 percent of the score (1000 gives 100), and a
                // price of 2 wildcards.
                if (marsfbiCardvalue == 4)
                {
                    marsfbicards[3].spriteName = "4";
                    marsfbicards[5].spriteName = "4";
                    marsfbiRedBtn.SetActive(true);
                    marsfbiGreenBtn.SetActive(true);
                    // Same integer math as card 1 with 10 instead of 35: a score of 55 gives 550 /
                    // 100 = 5.
                    tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("10"));
                    tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                    marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
                    marsgreenLabel.text = "Pay 2 Wildcard";
                    marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                    PlayerPrefs.SetInt("marstrackfbi4", 1);
                }
                // Card 5 has a penalty of 20 percent of the score (1000 gives 200) and a price of
                // 3 wildcards, which puts it between cards 4 and 1.
                if (marsfbiCardvalue == 5)
                {
                    // Card 5 fills slot 4, matching the one-based card number to a zero-based
                    // slot, as cards 1 and 4 do with slots 0 and 3.
                    marsfbicards[4].spriteName = "5";
                    marsfbicards[5].spriteName = "5";
                    marsfbiRedBtn.SetActive(true);
                    marsfbiGreenBtn.SetActive(true);
                    tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("20"));
                    tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                    marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
                    marsgreenLabel.text = "Pay 3 Wildcard";
                    marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                    PlayerPrefs.SetInt("marstrackfbi5", 1);
                }
                // These steps run after any finished video, even when marsfbiCardvalue matched no
                // branch above; fbimarsReducedbool marks that the reduced penalty was earned
                // through a Unity Ads video.
                WatchAdRewardfbiReducedmars.SetActive(true);
                fbimarsReducedbool = true;
                // adBufferTimer is reset on both Finished and Skipped; Failed leaves it unchanged.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
}
