/*
 * DrugLordClick runs a three-level purchase for reputation slot 27, with all progress kept in
 * PlayerPrefs. Each tap reads the slot's level counter and checks that the stored cash balance
 * covers the slot price. If so, it deducts the price, refreshes the cash label and logs a one-time
 * analytics event. It then raises or retires the price, stores the new benefit text and renders it
 * with a bonus suffix, and sets the "tatalreput" value before advancing the counter. A short
 * balance only opens the store popup. The third level marks the slot completed and unlocks and
 * initialises slot 28.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless slot 27 is unlocked, and does nothing once "DrugLordClick" reaches 3,
    /// since only counter values 0, 1 and 2 have branches. Cash and prices are stored as decimal
    /// strings and parsed with BigInteger.Parse, so a missing or non-numeric key throws
    /// FormatException before any state changes.
    /// </summary>
    public void DrugLordClick()
    {
        // The unlock flag is expected to have been set to 1 elsewhere; with the default of 0, taps
        // on this slot are ignored.
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {
            //-------------------------------------------level 1----------------------------------
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                // Uses >=, so a balance exactly equal to the price is accepted and leaves the
                // balance at zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called before the balance is reduced, so anything it reads from "gamescore"
                    // still sees the pre-purchase amount.
                    commonCashMission();

                    // The shared mynumber field receives the difference; because of the check
                    // above, it can't go negative here.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Chooses the formatter by digit count: up to six digits (at most 999999) goes
                    // through CalculationBelow, so "250000" uses it, while "1500000" (seven
                    // digits) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is saved as a string first and the label is then filled from the
                    // saved value, so the display always matches what was persisted.
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // The flag key matches the event name and is set right after sending, so this
                    // event fires at most once per saved profile.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_1");
                        PlayerPrefs.SetInt("R28.earth.lvl_1", 1);
                    }
                    
                    // Level 1 doubles the price for the next level; for example, 1000 becomes
                    // 2000.
                    BigInteger get = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
                    PlayerPrefs.SetString("reputationPrice27", get.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // From here on, the benefit text is built from this stored value plus a suffix
                    // chosen by the bong bar level.
                    PlayerPrefs.SetString("reputationBenifit27", "2AE");
                    // "completed107" makes this block run only on the first pass. The task 3 flag
                    // for mission 36 is set whether or not the popup shows, and "completed107" is
                    // set afterwards in every case.
                    if (PlayerPrefs.GetInt("completed107") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // The popup shows only if mission 36 is still open, every mission from 1
                        // to 35 is complete, and the mission timer buffer has run down to 0 or
                        // below.
                        if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 &&
                                PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 &&
                                PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 &&
                                PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 &&
                                PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 &&
                                PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 &&
                                PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 &&
                                PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 &&
                                PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 &&
                                PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                                PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                                PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 &&
                                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The popup is opened here and closed by the coroutine, which is
                            // passed 3 as its argument.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Sheikh Reputation";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed107", 1);
                    }
                    
                    // "bongBarValue0" picks the suffix: 4 adds "+ 20 %", 3 adds "+ 15 %", 2 adds
                    // "+ 10 %" and 1 adds "+ 5 %". Any other value shows only "/click". A benefit
                    // containing "Completed" overrides every suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /click";                        
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        reputationBenifit[27].text = "Completed";
                    else
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";

                    // Hides all 29 boxes (indices 0 to 28) and then shows only box 27, so the
                    // arrays must hold at least 29 entries or this throws
                    // IndexOutOfRangeException.
                    for (var i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // Writes a fixed total for this level to storage and copies it into the
                    // tatalreput field, so later code reading either source gets the same value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter is what routes the next tap into the level 2 branch.
                    // It comes before the two common refresh calls, so they already see level 1 as
                    // bought.
                    PlayerPrefs.SetInt("DrugLordClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the balance is short, no PlayerPrefs value or label is changed; only
                    // the store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
            
            //-------------------------------------------level 2----------------------------------
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    if (PlayerPrefs.GetInt("R28.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_2");
                        PlayerPrefs.SetInt("R28.earth.lvl_2", 1);
                    }
                    
                    // Multiplies the price by 25 and then integer-divides by 10, a 2.5x step that
                    // truncates. For example, 2000 becomes 5000 and 3 becomes 7 (75 / 10).
                    BigInteger get = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25")));
                    BigInteger get1 = BigInteger.Divide(get, 10);
                    PlayerPrefs.SetString("reputationPrice27", get1.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // The stored benefit is replaced, not appended to, so the label below shows
                    // only "5AE" plus the suffix.
                    PlayerPrefs.SetString("reputationBenifit27", "5AE");
                    
                    // Uses the same bong bar suffix mapping as level 1, now applied to the level 2
                    // benefit text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        reputationBenifit[27].text = "Completed";
                    else
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";

                    // Same reset as level 1: every box is hidden and slot 27's box is shown again.
                    for (var i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // The level 2 total is twice the level 1 value and is again mirrored into the
                    // field.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Setting the counter to 2 sends the next tap to the final-level branch.
                    PlayerPrefs.SetInt("DrugLordClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            //-------------------------------------------level 3----------------------------------
            else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    if (PlayerPrefs.GetInt("R28.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_3");
                        PlayerPrefs.SetInt("R28.earth.lvl_3", 1);
                    }
                    
                    // The price becomes the literal "-" and is shown without formatting. It is
                    // never parsed here again, because the counter moves to 3 and no branch
                    // handles 3.
                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");
                    // Once the stored benefit contains "Completed", every bong bar branch below
                    // shows only "Completed", whatever the bonus level.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    
                    // Kept identical to the earlier levels. With the benefit now completed, the
                    // result is "Completed" at every bong bar value.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                            reputationBenifit[27].text = "Completed";
                        else
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        reputationBenifit[27].text = "Completed";
                    else
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";

                    // Unlike the earlier levels, box 28 is shown here instead of box 27, which
                    // moves the highlight to the newly unlocked slot.
                    for (var i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // The final total for slot 27 is stored and mirrored into the field in the
                    // same way as before.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter value 3 makes later taps fall through every branch, and the lock
                    // flag for slot 28 is what opens slot 28's own handler.
                    PlayerPrefs.SetInt("DrugLordClick", 3);
                    PlayerPrefs.SetInt("reputationlock28", 1);
                    // Here the territory labels are refreshed before slot 28 is set up, and
                    // commonReputation runs only at the very end. At levels 1 and 2 both calls
                    // come last.
                    commonlabelterrotriesvalues();

                    // Slot 28 starts at level "0", shown as a string in the same way as slot 27.
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // Parses the stored slot 28 price and writes it back, which leaves it in
                    // canonical decimal form. The key must already hold a number, or Parse throws
                    // here after slot 27 has already been completed.
                    BigInteger get = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", get.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // Seeds slot 28's benefit text, which the suffix logic below renders in the
                    // same way as slot 27's.
                    PlayerPrefs.SetString("reputationBenifit28", "10AE");
                    // Uses the same bong bar suffix mapping, now written to slot 28's benefit
                    // label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            reputationBenifit[28].text = "Completed";
                        else
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            reputationBenifit[28].text = "Completed";
                        else
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            reputationBenifit[28].text = "Completed";
                        else
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                            reputationBenifit[28].text = "Completed";
                        else
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        reputationBenifit[28].text = "Completed";
                    else
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /click";
                    // Hides slot 28's lock overlay and reveals its benefit label, so the slot
                    // appears purchasable straight away.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);

                    // Runs last, after slots 27 and 28 have both been updated, so it sees the
                    // final state of the hand-over.
                    commonReputation();
                }
                else
                {
                    // As at the other levels, a short balance leaves slot 27 at level 2 and only
                    // opens the store.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
