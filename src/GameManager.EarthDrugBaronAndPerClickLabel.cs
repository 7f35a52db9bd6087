/*
 * Buys the three levels of reputation slot 28 and refreshes the per-click territory label.
 * DrugBaronClick reads its progress from the PlayerPrefs key DrugBaronClick (0, 1 or 2). It
 * charges the stored price against the score, which is kept in gamescore as a decimal string and
 * handled as BigInteger. It then raises the level, reprices, rewrites the slot's labels, and
 * stores a new total in both the tatalreput key and the tatalreput field. Last, it calls
 * commonReputation and then commonlabelterrotriesvalues, which formats that field. When the score
 * is too low, only the store popup opens and no key is written.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of slot 28. Nothing happens unless reputationlock28 is 1. Once
    /// DrugBaronClick reaches 3, no branch matches and clicks do nothing, so the "-" stored as the
    /// final price is never parsed here. In each branch the price check comes first and the state
    /// key is advanced near the end, so a failed check leaves every key unchanged.
    /// </summary>
    public void DrugBaronClick()
    {
        if (PlayerPrefs.GetInt("reputationlock28") == 1)
        {
            // Level 0 to level 1.
            if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // Both values are decimal strings parsed as BigInteger, so scores and prices far
                // beyond long range still compare exactly. Each string must be numeric, or Parse
                // throws.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {

                    {
                        // Called before the deduction below, so any read it makes of gamescore
                        // still sees the score from before this purchase.
                        commonCashMission();

                        // The check above keeps this difference at zero or more. mynumber is a
                        // shared field and is overwritten on every purchase.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                        PlayerPrefs.SetString("gamescore", "" + mynumber);
                        // Here the score is never negative, so six characters means at most
                        // 999999, which CalculationBelow formats. 1000000 and above go through
                        // Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {

                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {

                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The level is kept as a string and copied straight into the slot's level
                        // label.
                        PlayerPrefs.SetString("reputationLevel28", "1");
                        reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                        // The flag key makes this analytics event fire only on the first level 1
                        // purchase, even across sessions.
                        if (PlayerPrefs.GetInt("R29.earth.lvl_1") == 0)
                        {
                            Analytics.CustomEvent("R29.earth.lvl_1");
                            PlayerPrefs.SetInt("R29.earth.lvl_1", 1);
                        }
                        // The price doubles for the next level. A price of 1000 paid here becomes
                        // 2000 for level 2.
                        BigInteger myupgradeprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
                        PlayerPrefs.SetString("reputationPrice28", "" + myupgradeprice);
                        reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                        // The benefit is stored as text and shown with a suffix below, not used in
                        // any arithmetic in this method.
                        PlayerPrefs.SetString("reputationBenifit28", "20AE");
                        // completed109 makes this mission bookkeeping run once only. It marks task
                        // 2 of mission 37. It shows the next mission prompt only if missions 1 to
                        // 36 are all marked done, mission 37 is not, and missionNexttimerbuffer is
                        // at most 0.
                        if (PlayerPrefs.GetInt("completed109") == 0)
                        {
                            PlayerPrefs.SetInt("completedmission37task2", 1);
                            if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                // The popup is shown with a fixed text and handed to the
                                // missionPopupClose coroutine with 3f.
                                missionPopup.SetActive(true);
                                missionPopupLabel.text = "Get an Oil Tycoon \nReputation";
                                StartCoroutine(missionPopupClose(3f));
                            }

                            // Set whether or not the popup appeared, so this block is not retried
                            // on later purchases.
                            PlayerPrefs.SetInt("completed109", 1);

                        }
                        // The suffix depends on bongBarValue0: 4, 3, 2 and 1 add 20, 15, 10 and 5
                        // percent. The benefit was just set to "20AE", so with bongBarValue0 at 3
                        // the label becomes "20AE + 15 % \n /click".
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /click";
                            }

                        } else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /click";
                            }

                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                // Reached for 0 or any value outside 1 to 4. The label then shows
                                // only the benefit and "/click", with no percentage.
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /click";
                            }
                        }


                        // Hides boxes 0 to 28, so the array needs at least 29 entries.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }

                        // Leaves only slot 28's box showing after a level 1 purchase.
                        reputationTransperntBox[28].gameObject.SetActive(true);



                        // The total is "1" followed by 28 zeros, which is 10^28. It is written to
                        // the key for later sessions and to the field that
                        // commonlabelterrotriesvalues formats.
                        PlayerPrefs.SetString("tatalreput", "1" + "0000000000000000000000000000");
                        tatalreput = "1" + "0000000000000000000000000000";
                        // Advancing the state here makes the next click take the level 2 branch.
                        PlayerPrefs.SetInt("DrugBaronClick", 1);

                        // Both calls come after tatalreput is assigned, so the territory label is
                        // built from the new total.
                        commonReputation();
                        commonlabelterrotriesvalues();
                    }
                }
                else
                {

                    // The score is short of the price, so only the store popup opens and nothing
                    // is deducted or saved.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                // Level 1 to level 2. The steps match level 1 except for the price formula, the
                // benefit text and the new total.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {

                    {
                        commonCashMission();

                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                        PlayerPrefs.SetString("gamescore", "" + mynumber);
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {

                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {

                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // Level 2 is written before repricing, so the label below shows the new
                        // level.
                        PlayerPrefs.SetString("reputationLevel28", "2");
                        reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                        // This event has its own flag key, so it fires at most once, separately
                        // from the level 1 event.
                        if (PlayerPrefs.GetInt("R29.earth.lvl_2") == 0)
                        {
                            Analytics.CustomEvent("R29.earth.lvl_2");
                            PlayerPrefs.SetInt("R29.earth.lvl_2", 1);
                        }
                        // Multiplying by 25 and then dividing by 10 scales the price by 2.5 with
                        // integer division. A price of 2000 becomes 50000 / 10 = 5000. An odd
                        // price drops the half: 2001 * 25 = 50025, and 50025 / 10 = 5002.
                        BigInteger myupgradeprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
                        BigInteger dividemyupgradeprice = BigInteger.Divide(myupgradeprice, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice28", "" + dividemyupgradeprice);
                        reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                        // The benefit text rises to "50AE". With bongBarValue0 at 4 the label
                        // below reads "50AE + 20 % \n /click".
                        PlayerPrefs.SetString("reputationBenifit28", "50AE");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /click";
                            }

                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /click";
                            }
                        }


                        // As at level 1, every box is hidden and then only box 28 is shown again.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }

                        reputationTransperntBox[28].gameObject.SetActive(true);



                        // The new total is 2 followed by 28 zeros, that is 2 × 10^28, written to
                        // both the key and the field.
                        PlayerPrefs.SetString("tatalreput", "2" + "0000000000000000000000000000");
                        tatalreput = "2" + "0000000000000000000000000000";
                        // State 2 sends the next click to the final-level branch.
                        PlayerPrefs.SetInt("DrugBaronClick", 2);

                        commonReputation();
                        commonlabelterrotriesvalues();
                    }
                }
                else
                {

                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
            {
                // Level 2 to level 3, the last level. After this purchase the price is no longer
                // numeric and the state is 3.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {

                    {
                        commonCashMission();

                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                        PlayerPrefs.SetString("gamescore", "" + mynumber);
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {

                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {

                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        PlayerPrefs.SetString("reputationLevel28", "3");
                        // UnlockreputationLevel28 is a separate key from reputationLevel28. It is
                        // compared with the matching territories and operations keys to decide
                        // which Mars icon shows.
                        PlayerPrefs.SetString("UnlockreputationLevel28", "3");

                        // All three keys must hold numeric strings here, or Parse throws. The test
                        // passes only when each of them is at least 3.
                        if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3)
                        {
                            // When all three are at least 3, marsiconlock is shown, marsiconUnlock
                            // is hidden and onetimemarsunlock is set to 1. Otherwise the two icons
                            // are swapped.
                            marsiconlock.SetActive(true);
                            marsiconUnlock.SetActive(false);
                            PlayerPrefs.SetInt("onetimemarsunlock", 1);
                            // The onetimeshowalienship flag makes the alien ship appear only the
                            // first time this condition is met.
                            if (PlayerPrefs.GetInt("onetimeshowalienship") == 0)
                            {
                                alienShip.SetActive(true);
                                PlayerPrefs.SetInt("onetimeshowalienship", 1);
                            }
                        }
                        else
                        {
                            marsiconlock.SetActive(false);
                            marsiconUnlock.SetActive(true);
                        }

                        reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                        // This level 3 event is likewise recorded once through its own flag key.
                        if (PlayerPrefs.GetInt("R29.earth.lvl_3") == 0)
                        {
                            Analytics.CustomEvent("R29.earth.lvl_3");
                            PlayerPrefs.SetInt("R29.earth.lvl_3", 1);
                        }
                        // There is no further level, so the price becomes "-". It is shown raw
                        // because Calculations is only given numeric strings in this method.
                        PlayerPrefs.SetString("reputationPrice28", "-");
                        reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                        // The stored benefit now contains "Completed", so every branch below sets
                        // the label to "Completed", whatever bongBarValue0 holds.
                        PlayerPrefs.SetString("reputationBenifit28", "Completed");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /click";
                            }

                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            {
                                reputationBenifit[28].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /click";
                            }
                        }



                        // Unlike the lower levels, box 28 is not shown again, so every box stays
                        // hidden after the final level.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }

                        // The final total is 5 followed by 28 zeros, that is 5 × 10^28.
                        PlayerPrefs.SetString("tatalreput", "5" + "0000000000000000000000000000");
                        tatalreput = "5" + "0000000000000000000000000000";
                        // State 3 matches none of the branches above, so later clicks do nothing.
                        PlayerPrefs.SetInt("DrugBaronClick", 3);

                        commonReputation();
                        commonlabelterrotriesvalues();
                    }
                }
                else
                {

                    // The score is short of the final price, so only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }


        }
    }

    /// <summary>
    /// Sets terrotoryLabel to the formatted tatalreput field plus a percentage built from stored
    /// flags. The percentage adds 25 when magicmoneyperclicktwohours is 1, adds 7 for
    /// reputationsplusfourpercent or else 2 for reputationsplustwopercent, and adds 5 for each
    /// bongBarValue0 step from 1 to 4. For example, with the 25 active, the four-percent flag set
    /// and bongBarValue0 at 3, the total is 25 + 7 + 15 = 47, giving "$ " +
    /// Calculations(tatalreput) + " + 47%". The field must be assigned before this is called.
    /// </summary>
    public void commonlabelterrotriesvalues()
    {
        // This flag adds 25 to every percentage in its branch, compared with the matching case in
        // the else branch.
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            // The four-percent flag is tested first, so when both bonus flags are set only its 7
            // counts.
            if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1)
            {
                {
                    // With the 25 and the 7, bongBarValue0 at 4 gives 25 + 7 + 20 = 52.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 52%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 47%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 42%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 37%";

                    }
                    else
                    {
                        // Any bongBarValue0 outside 1 to 4 counts as no bar bonus, which leaves 25
                        // + 7 = 32.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 32%";


                    }
                }
            }
            else if (PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
            {
                {
                    // The two-percent flag adds 2, so bongBarValue0 at 4 gives 25 + 2 + 20 = 47.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 47%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 42%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 37%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 32%";

                    }
                    else
                    {
                        // With no bar bonus the value is 25 + 2 = 27.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 27%";


                    }
                }
            }
            else
            {
                {
                    // Neither bonus flag is set, so only the 25 and the bar steps count, from 25
                    // up to 45.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 45%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 40%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 35%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 30%";

                    }
                    else
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 25%";


                    }
                }
            }
        }
        else
        {
            // Without the 25, the same flag and bar rules apply from a base of 0.
            if (PlayerPrefs.GetInt("reputationsplusfourpercent") == 1)
            {
                {
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // 7 from the flag plus 20 from bongBarValue0 at 4 gives 27.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 27%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 22%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 17%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 12%";

                    }
                    else
                    {
                        // With no bar bonus only the flag's 7 remains.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 7%";


                    }
                }
            }
            else if (PlayerPrefs.GetInt("reputationsplustwopercent") == 1)
            {
                {
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // 2 from the flag plus 20 for the bar gives 22.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 22%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 17%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 12%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 7%";

                    }
                    else
                    {
                        // The smallest non-zero case: only the two-percent flag counts.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 2%";


                    }
                }
            }
            else
            {
                {
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Only the bar counts here, 5 per step, giving 20 at step 4.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 20%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 15%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 10%";

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 5%";

                    }
                    else
                    {
                        // Every bonus is zero here, so the label gets no percentage suffix at all.
                        terrotoryLabel.text = "$ " + Calculations(tatalreput);


                    }
                }
            }
        }
    }
}
