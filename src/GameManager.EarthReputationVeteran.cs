/*
 * VeteranClick runs a three-step purchase ladder for reputation slot 18, paid from a score kept as
 * a decimal string under the PlayerPrefs key "gamescore". The current step lives in the
 * PlayerPrefs int "VeteranClick" (0, 1, 2, then 3). Each click that can be afforded subtracts the
 * slot price, refreshes the score label, raises slot 18's level and price, and rewrites its
 * benefit text. It then highlights one transparent box, stores a fixed "tatalreput" value,
 * advances the step, and calls commonReputation and commonlabelterrotriesvalues. The last step
 * marks slot 18 "Completed" and unlocks slot 19; a click that cannot be afforded opens storePopUp
 * instead.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Numerics;
using System.Linq;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Nothing happens unless "reputationlock18" is 1 and the step is 0, 1 or 2. Step 3 matches no
    /// branch, so the "-" stored as the price at the last step is never passed to BigInteger.Parse.
    /// That Parse would throw a FormatException, as it would on the empty string GetString returns
    /// for a key that was never set.
    /// </summary>
    public void VeteranClick()
    {
        // Slot 18 must have been unlocked, by a flag written elsewhere, before any of its levels
        // can be bought.
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {
            // Step 0 buys level 1 and then doubles the price.
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // The comparison uses BigInteger because the score and price strings can exceed
                // the range of long. Equality counts as affordable, so the score can drop to
                // exactly zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // This runs before the score is lowered, so it still sees the balance from
                    // before the purchase.
                    commonCashMission();
                    // The affordability check above keeps this difference zero or positive. The
                    // result is kept in the mynumber field and written back as a plain digit
                    // string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Only the length of the digit string picks the formatter. For example,
                    // "250000" (6 digits, at most 999999) goes to CalculationBelow, while
                    // "1250000" (7 digits) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and copied straight into the level label at
                    // index 18.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // The per-level flag sends each analytics event once per device, even if the
                    // ladder is replayed after PlayerPrefs are reset.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_1");
                        PlayerPrefs.SetInt("R19.earth.lvl_1", 1);
                    }
                    // Step 0 doubles the price. For example, 500 becomes 1000, and that becomes
                    // the cost of level 2.
                    BigInteger coins19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
                    PlayerPrefs.SetString("reputationPrice18", coins19.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // Benefit values are display strings, not numbers, so the suffix code below
                    // only concatenates text.
                    PlayerPrefs.SetString("reputationBenifit18", "2AB");
                    // "completed71" makes this block run once. It marks task 3 of mission 24 as
                    // done and may announce the next mission.
                    if (PlayerPrefs.GetInt("completed71") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission24task3", 1);
                        // The popup appears only when mission 24 is still open, missions 1 to 23
                        // are all completed, and "missionNexttimerbuffer" has run down to zero or
                        // below.
                        if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1
                && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1
                && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1
                && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1
                && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1
                && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1
                && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1
                && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1
                && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1
                && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1
                && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Petroleum Chemist \nReputation";
                            // The coroutine gets 3 as its argument and is left to close the popup.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // The flag is set whether or not the popup was shown, so the mission task
                        // is recorded on the first level-1 purchase only.
                        PlayerPrefs.SetInt("completed71", 1);
                    }

                    // "bongBarValue0" picks the bonus suffix: 4 gives +20%, 3 gives +15%, 2 gives
                    // +10%, 1 gives +5%, and any other value gives no percentage. The benefit was
                    // just set to "2AB", so the "Completed" branches cannot be taken here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % \n /click";
            }
        }
        else
        {                            
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
               reputationBenifit[18].text = "Completed";

            }
            else
            {
               reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + "\n /click";
            }
        }
                    // Every one of the 29 boxes is hidden before one is shown, so exactly one
                    // highlight stays visible. reputationTransperntBox needs at least 29 entries,
                    // or the loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // "tatalreput" gets a fixed value per step (1, 2 and 5 followed by eighteen
                    // zeros). The same string is mirrored into the tatalreput field so the two
                    // never differ.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The step is saved before the two refresh calls, so they see the new step
                    // value.
                    PlayerPrefs.SetInt("VeteranClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is short, nothing is deducted or saved and the store popup
                    // opens instead.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                // Step 1 buys level 2 and multiplies the price by 2.5.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and divided by 10 in integer arithmetic, so
                    // any fraction is dropped. For example, 1001 becomes 25025 / 10 = 2502.
                    BigInteger coins19 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
                    BigInteger q18 = BigInteger.Divide(coins19, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice18", q18.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // Level 2 shows the "5AB" benefit, using the same bonus suffixes as level 1.
                    PlayerPrefs.SetString("reputationBenifit18", "5AB");
                    // This suffix selection repeats the one used at step 0, now applied to "5AB".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % \n /click";
            }
        }
        else
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
               reputationBenifit[18].text = "Completed";
                
            }
            else
            {
               reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + "\n /click";
            }
        }
                    // The highlight stays on box 18 because the slot still has a level left to
                    // buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // The stored reputation value doubles from the step-0 value.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("VeteranClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                // Step 2 buys the final level, closes slot 18 and opens slot 19.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which is shown as-is rather than passed to
                    // Calculations, because it is not a number.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    // With the benefit now "Completed", every branch of the suffix selection below
                    // writes "Completed", whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit18", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
                reputationBenifit[18].text = "Completed";
            }
            else
            {
                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % \n /click";
            }
        }
        else
        {
           
            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
            {
               reputationBenifit[18].text = "Completed";
               
            }
            else
            {
               reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + "\n /click";
            }
        }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 19, the slot being unlocked.
                    reputationTransperntBox[19].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("VeteranClick", 3);

                    // Slot 19 is unlocked here. commonlabelterrotriesvalues runs before slot 19's
                    // level, price and benefit are written, so it sees the values those keys held
                    // before.
                    PlayerPrefs.SetInt("reputationlock19", 1);
                    commonlabelterrotriesvalues();
                    // Slot 19 starts at level "0", ready for its own first purchase.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    // The existing price is parsed and written back unchanged in value. This only
                    // normalizes the form, so "007" is stored as "7". It throws if
                    // "reputationPrice19" was never set.
                    BigInteger coins198 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("reputationPrice19", coins198.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    // Slot 19 opens with the "10AB" benefit and gets the same bonus suffix rules.
                    PlayerPrefs.SetString("reputationBenifit19", "10AB");
                    // This selection mirrors the slot 18 logic but writes to index 19.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
            {
                reputationBenifit[19].text = "Completed";
            }
            else
            {
                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
            {
                reputationBenifit[19].text = "Completed";
            }
            else
            {
                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
            {
                reputationBenifit[19].text = "Completed";
            }
            else
            {
                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % \n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
            {
                reputationBenifit[19].text = "Completed";
            }
            else
            {
                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % \n /click";
            }
        }
        else
        {
            
            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
            {
               reputationBenifit[19].text = "Completed";
            }
            else
            {
               reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + "\n /click";
            }
        }
                    // The lock overlay is hidden and the benefit label shown, so slot 19 appears
                    // available in the UI.
                    reputationLock[19].gameObject.SetActive(false);
                    reputationBenifit[19].gameObject.SetActive(true);
                    // At this step commonReputation runs after slot 19 is fully set up, while
                    // commonlabelterrotriesvalues already ran before those writes.
                    commonReputation();
                }
                else
                {
                    // An unaffordable final purchase leaves slot 18 at level 2 and slot 19 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
