/*
 * Runs the magic ball reward video offer: one method hides its popup, and the other handles a
 * click on it. A click acts only while the "magicballshow" preference is 0. It clears every reward
 * flag and bumps the request counters. It then tries an AdMob rewarded ad, falls back to the Unity
 * Ads "magicball" placement, and otherwise shows the no-ads popup. On the AdMob path the counter
 * chooses between a lock timer on CountDownTimer3 and a buffer timer on CountDownTimer1.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;


public partial class GameManager : MonoBehaviour
{
    public void MagicBallVideoClose()
    {
        MagicBallPopUp.SetActive(false);
    }
    public void magicBallVideoClick()
    {
        // Once the lock branch below sets this preference to 1, clicks do nothing until it is
        // cleared again.
        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            // All reward flags are cleared first, so no flag left over from an earlier request
            // stays set.
            MagicBallPopUp.SetActive(false);
            magicballvideobool = false;
            magicBallVideoFarmbool = false;
            Customizevideobool = false;
            Customizevideomarsbool = false;
            magicBallVideoFarmmarsbool = false;
            magicBallVideofbiearthReducedbool = false;
            magicBallVideofbiearthDoublebool = false;
            magicBallVideofbimarsReducedbool = false;
            magicBallVideofbimarsDoublebool = false;
            // The counters rise before ad readiness is checked, so a click with no ad available
            // still counts.
            PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }
            else
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }
            if (AdMob.isRewardBasedAdReady())
            {
                AdMob.showRewardBasedAd();

                // The tenth counted request locks the offer; the reward resets both counters once it
                // is paid, so counting starts again from zero.
                if (PlayerPrefs.GetInt("magicautoclick") >= 10)
                {
                    CountDownTimer3.instance.counterValue = 300;
                    CountDownTimer3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("magicballshow", 1);
                    // The start time is stored as the text of DateTime.ToBinary, which
                    // DateTime.FromBinary can read back after parsing.
                    PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer", 300);
                }
                else
                {
                    CountDownTimer1.instance.counterValue = 300;
                    CountDownTimer1.instance.activatetimer = true;
                    PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer", 300);
                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }
                magicballvideobool = true;
            }
            else if (Advertisement.IsReady("magicball"))
            {
                ShowOptions options = new ShowOptions();
                // Unity Ads reports the outcome to HandleShowResult, and this path sets no timers
                // or flags here.
                options.resultCallback = HandleShowResult;
                Advertisement.Show("magicball", options);
            }
            else
            {
                noAdsPopupsingle.SetActive(true);
            }
        }
    }
}
