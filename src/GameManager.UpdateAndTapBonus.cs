/*
 * Handles input every frame. When a touch begins and no panel or popup is open, it raycasts, and a
 * hit on the object named "WeedPacket" adds the per-tap income to running totals. Those totals are
 * kept as decimal strings in PlayerPrefs. A paying tap also refreshes the score label, spawns a
 * floating label and plays a click sound. On Earth, from game level 2 on, any accepted tap also
 * starts the once-per-second mission routines whose conditions are met. On Mars the tap pays only
 * while the stored per-tap value is positive; otherwise it opens the coin exchange popup. The
 * Earth payout adds bonus fields that updateExtra computes, so a tap uses whatever values that
 * method produced last.
 */
using UnityEngine;
using Prime31;
using System.Numerics;
using Quaternion = UnityEngine.Quaternion;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {
    void Update()
    {
      

        if (earthObject.activeSelf)
        {
        }
        if (marsObject.activeSelf)
        {

        }

      

        if (Input.touchCount > 0)
        {
            // Only the first touch's Began phase counts, so holding a finger down adds one tap,
            // and a second finger that lands while the first is held is ignored.
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
               
                // The time is recorded and ingamewaitTime is reset before any popup check, so taps
                // count toward tapsPerSecond even when an open popup blocks the payout.
                taps.Add(Time.timeSinceLevelLoad);
                ingamewaitTime = 0;
                if (earthObject.activeSelf)
                {
                    // The tap acts only when every listed panel, popup and tutorial step is
                    // inactive; a new popup that should block Earth taps must be added to this
                    // condition.
                    if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf &&
                      !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf
                      && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf && !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf && !tutorial9.activeSelf && !tutorial10.activeSelf && !missionsPopup.activeSelf)
                    {
                        RaycastHit hit;
                        // The hit data is not used further; only the returned object's name
                        // decides what happens, and the null check covers a raycast that finds
                        // nothing.
                        target = ReturnClickedObject(out hit);

                        if (target != null && target.name == "WeedPacket")
                        {
                           
                            // The new score is the per-tap value plus the stored score plus three
                            // bonuses: bong, magic ball and reputation. For example, tatalreput
                            // "100", stored score "5000" and bonuses 10, 25 and 4 give 5139. The
                            // stored strings must already be numeric, because BigInteger.Parse
                            // throws on anything else.
                            tempmynumber33 = BigInteger.Parse(tatalreput)  + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mytatalreputmumberone + tempmynumber31 + tempmynumber58;
                            PlayerPrefs.SetString("gamescore", tempmynumber33.ToString());
                            // The same per-tap amount is added to the separately kept FBIscore
                            // total.
                            tempmynumber67 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + mytatalreputmumberone + tempmynumber31 + tempmynumber58;
                            PlayerPrefs.SetString("FBIscore", tempmynumber67.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

                            // levelindicate grows by the same amount on every paying tap.
                            tempmynumber34 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + mytatalreputmumberone + tempmynumber31 + tempmynumber58;
                            PlayerPrefs.SetString("levelindicate", tempmynumber34.ToString());
                            EarthAnimationPlay();
                            // The label is created at this manager's position and then
                            // re-parented. Its local scale and position are reset afterwards, so
                            // it always appears at (10, -50) under myobjectpos1, whatever its
                            // spawn point.
                            myObject5 = (GameObject)Instantiate(labels[0], transform.position, Quaternion.identity);
                            myObject5.transform.parent = myobjectpos1.transform;
                            myObject5.transform.localScale = new Vector3(1f, 1f, 1f);
                            myObject5.transform.localPosition = new Vector3(10f, -50f, 0f);
                            audio.PlayOneShot(weedclick);
                            PlayerPrefs.SetInt("noFbiOnpurchase", 0);
                            // This runs once: setting tutorialHand to 1 stops the check after the
                            // score first passes 15006, which hides the hand and opens the next
                            // tutorial step.
                            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 15006 && PlayerPrefs.GetInt("tutorialHand") == 0)

                            {

                                tutorialHand.SetActive(false);
                                PlayerPrefs.SetInt("tutorialHand", 1);
                                tutorial1.SetActive(true);

                            }
                        }
                        #region earth tutorial mission
                        // This block sits outside the WeedPacket check, so from level 2 every
                        // accepted Earth tap, hit or miss, increments touchonlycount and re-tests
                        // the mission starters.
                        if (PlayerPrefs.GetInt("gamelevel") >= 2)
                        {
                            touchonlycount++;
                            // Each starter follows the same pattern. missionClickBool[n] stops the
                            // same routine from being scheduled twice while this object lives,
                            // because the flag is not saved. The PlayerPrefs task flag stops it
                            // once the task is done. Starting a routine zeroes its timer and
                            // touchonlycount, then calls it every second after a one-second delay.
                            // The increment above runs first, so the tap that starts a mission is
                            // not counted.
                            if (!missionClickBool[0] && PlayerPrefs.GetInt("completedmission1task1") == 0)
                            {
                                missionsClickTimer[0] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionone", 1f, 1f);

                                missionClickBool[0] = true;
                            }
                            // After the first starter, each one also requires the previous
                            // mission's completed flag and missionNexttimerbuffer at 0 or below.
                            // The blocks are independent ifs, so a single tap can start several
                            // routines.
                            if (PlayerPrefs.GetInt("completedmission1") == 1 && !missionClickBool[1] && PlayerPrefs.GetInt("completedmission2task1") == 0
                                && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[1] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissiononeaga", 1f, 1f);
                                missionClickBool[1] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission2") == 1 && !missionClickBool[2] && PlayerPrefs.GetInt("completedmission3task1") == 0
                                && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[2] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissiontwo", 1f, 1f);
                                missionClickBool[2] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission3") == 1 && !missionClickBool[3] && PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[3] = 0;
                                touchonlycount = 0;
                               
                                InvokeRepeating("commonmissionthree", 1f, 1f);
                                missionClickBool[3] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission4") == 1 && !missionClickBool[4] && PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[4] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionfour", 1f, 1f);
                                missionClickBool[4] = true;
                            }
                            // The array index follows block order, not mission numbers: index 5
                            // pairs completedmission6 with completedmission7task2.
                            if (PlayerPrefs.GetInt("completedmission6") == 1 && !missionClickBool[5] && PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[5] = 0;
                                touchonlycount = 0;
                               
                                InvokeRepeating("commonmissionsix", 1f, 1f);
                                missionClickBool[5] = true;
                            }
                            // This block and the next both require completedmission11 but test
                            // different tasks of mission 12 (task1 and task2). One tap can start
                            // both routines, and each resets touchonlycount.
                            if (PlayerPrefs.GetInt("completedmission11") == 1 && !missionClickBool[6] && PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[6] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissioneleven", 1f, 1f);
                                missionClickBool[6] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission11") == 1 && !missionClickBool[7] && PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[7] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionelevenaga", 1f, 1f);
                                missionClickBool[7] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission15") == 1 && !missionClickBool[8] && PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[8] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionfifteen", 1f, 1f);
                                missionClickBool[8] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission17") == 1 && !missionClickBool[9] && PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[9] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionseventeen", 1f, 1f);
                                missionClickBool[9] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission22") == 1 && !missionClickBool[10] && PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[10] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissiontwentytwo", 1f, 1f);
                                missionClickBool[10] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission24") == 1 && !missionClickBool[11] && PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[11] = 0;
                                touchonlycount = 0;
                               
                                InvokeRepeating("commonmissiontwentyfour", 1f, 1f);

                                missionClickBool[11] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission26") == 1 && !missionClickBool[12] && PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[12] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissiontwentysix", 1f, 1f);

                                missionClickBool[12] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission28") == 1 && !missionClickBool[13] && PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[13] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissiontwentyeight", 1f, 1f);

                                missionClickBool[13] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission30") == 1 && !missionClickBool[14] && PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[14] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionthirty", 1f, 1f);
                                missionClickBool[14] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission31") == 1 && !missionClickBool[15] && PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[15] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionthirtyone", 1f, 1f);
                                missionClickBool[15] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission32") == 1 && !missionClickBool[16] && PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[16] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionthirtytwo", 1f, 1f);
                                missionClickBool[16] = true;
                            }
                            if (PlayerPrefs.GetInt("completedmission33") == 1 && !missionClickBool[17] && PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionsClickTimer[17] = 0;
                                touchonlycount = 0;
                                
                                InvokeRepeating("commonmissionthirtythree", 1f, 1f);
                                missionClickBool[17] = true;
                            }

                            
                        }
                        #endregion
                    }
                }
                else if (marsObject.activeSelf)
                {
                    // Mars has its own set of blocking panels, including the exchange popups that
                    // a zero-value tap opens below.
                    if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf
                      && !marsfbi.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !marsfbiGreen.activeSelf && !marsfbiRed.activeSelf && !marsfbiclaimReward.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf
                      && !marswatchAdpopup.activeSelf && !marsnoAdsPopup.activeSelf)
                    {
                        RaycastHit hit;
                        target = ReturnClickedObject(out hit);

                        if (target != null && target.name == "WeedPacket")
                        {
                            // Mars pays the per-tap value with no bonus terms. For example,
                            // marstatalreput 40 and marsgamescore 1000 store 1040. A value of zero
                            // or less falls through to the exchange popup instead.
                            if (BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) > 0)
                            {
                                tempmynumber35 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));

                                PlayerPrefs.SetString("marsgamescore", tempmynumber35.ToString());
                                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                                {
                                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

                                }
                                else
                                {
                                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                                }

                                tempmynumber36 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate"));
                                PlayerPrefs.SetString("marslevelindicate", tempmynumber36.ToString());
                                MarsAnimationPlay();

                                myObject6 = (GameObject)Instantiate(marslabels[0], transform.position, Quaternion.identity);
                                myObject6.transform.parent = marsmyobjectpos1.transform;
                                myObject6.transform.localScale = new Vector3(1f, 1f, 1f);
                                myObject6.transform.localPosition = new Vector3(10f, -50f, 0f);
                                audio.PlayOneShot(weedclick);
                                PlayerPrefs.SetInt("marsnoFbiOnpurchase", 0);
                            }
                            else if (BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) <= 0)
                            {
                                UpgardeCoinExchange.SetActive(true);
                                // The exchange hint label shows only the first time, recorded by
                                // tutexchangelabelonce; after that the designation label shows
                                // instead.
                                if (PlayerPrefs.GetInt("tutexchangelabelonce") == 0)
                                {
                                    tutexchangelabel.gameObject.SetActive(true);
                                    tutdesignationlable.gameObject.SetActive(false);
                                    PlayerPrefs.SetInt("tutexchangelabelonce", 1);
                                }
                                else
                                {
                                    tutexchangelabel.gameObject.SetActive(false);
                                    tutdesignationlable.gameObject.SetActive(true);
                                }

                            }
                        }
                    }
                }//end of else if
            }//end of toch phase began
        }


        // Every recorded time is at or before the current time, so the first pass calls RemoveAll.
        // That call drops each tap older than one second, and the shrunken Count ends the loop;
        // later calls in the same loop find nothing to remove.
        for (int i = 0; i < taps.Count; i++)
        {
            if (taps[i] <= Time.timeSinceLevelLoad)
            {
                taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1.0f);
            }
        }

        // tapsPerSecond counts touches that began within the last second. For example, taps at
        // 10.2, 10.7 and 11.1 seen at 11.5 leave 2, because 11.5 - 10.2 = 1.3 exceeds 1.0.
        tapsPerSecond = taps.Count;


        if (PlayerPrefs.GetInt("autoclickerlifeon") == 0 && PlayerPrefs.GetInt("autoclicker") == 0)
        {
            if (tapsPerSecond == 0)
            {
               
            }
            else if (tapsPerSecond >= 1 && tapsPerSecond <= 6)
            {
               
            }
            else if (tapsPerSecond >= 7)
            {
               
            }
        }
        #region BACK_BUTTON_IN_ANDRIOD
        // Escape is the Android back button. It opens the quit popup, which also blocks Earth taps
        // through the check above. An interstitial is shown only when no-ads has not been bought
        // and AdMob reports one ready.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            QuitApplication.SetActive(true);
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                bool isReady = AdMob.isInterstitialReady();
                if (isReady)
                {
                    AdMob.displayInterstitial();
                }

            }
        }

        #endregion
    }// end of update

    /// <summary>
    /// Computes the tap bonuses as percentages of tatalreput using integer division, which
    /// truncates. For example, tatalreput 250 at 10 percent gives 2500 / 100 = 25, and the magic
    /// ball's 25 percent gives 6250 / 100 = 62.
    /// </summary>
    public void updateExtra()
    {
        // This branch has no else, so when bongBarValue0 is 0 the bong bonus keeps the value from
        // an earlier call.
        if (PlayerPrefs.GetInt("bongBarValue0") > 0)
        {

            // The stored int percentage is turned into a BigInteger by parsing its string form.
            tempmynumber29 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
            mytatalreputmumberone = BigInteger.Divide(tempmynumber29, BigInteger.Parse("100")); ;
        }

        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {

            tempmynumber30 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
            tempmynumber31 = BigInteger.Divide(tempmynumber30, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumber31 = 0;
        }

        // Either reputation flag applies the single percentage stored in
        // reputationsplustwopercentvalue.
        if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1 || PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
        {
            tempmynumber57 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("reputationsplustwopercentvalue").ToString()));
            tempmynumber58 = BigInteger.Divide(tempmynumber57, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumber58 = 0;
        }


        //bong
        if (PlayerPrefs.GetInt("bongBarValue0") > 0)
        {

            // The same three calculations are repeated into a second set of fields from the same
            // inputs, so both sets hold equal values when the method returns. As with the first
            // set, mytatalreputmumber has no reset branch.
            tempmynumber37 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
            mytatalreputmumber = BigInteger.Divide(tempmynumber37, BigInteger.Parse("100")); ;
        }
        //magic ball
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {

            tempmynumber38 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
            tempmynumber39 = BigInteger.Divide(tempmynumber38, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumber39 = 0;
        }
        if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1 || PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
        {
            tempmynumber59 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("reputationsplustwopercentvalue").ToString()));
            tempmynumber60 = BigInteger.Divide(tempmynumber59, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumber60 = 0;
        }


    }

   
}
