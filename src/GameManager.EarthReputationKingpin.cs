/*
 * Handles purchases for the reputation slot at index 26 as a three-step upgrade whose whole state
 * lives in PlayerPrefs. KingpinClick reads a stored step counter and compares the stored cash
 * string with the stored price using BigInteger. On a successful purchase it deducts the price and
 * rewrites the level, price, benefit and on-screen labels for that step. Each purchase path then
 * calls the shared helpers commonReputation and commonlabelterrotriesvalues. The final step also
 * unlocks and initializes slot 27. Steps must happen in order, because each one runs only when the
 * counter holds the matching value.
 */
using System;
using UnityEngine;

using System.Text;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{  
    #region reputation methods
    /// <summary>
    /// Runs one upgrade step per call. With KingpinClick at 0, 1 or 2 it buys level 1, 2 or 3 and
    /// advances the counter by one. At any other counter value, or when reputationlock26 is not 1,
    /// the call changes nothing. If cash is short at a valid step, only the store popup opens and
    /// no stored value changes.
    /// </summary>
    public void KingpinClick()
    {
        // Slot 26 must be unlocked first. PlayerPrefs.GetInt returns 0 for a missing key, so on a
        // save without this flag the click does nothing.
        if (PlayerPrefs.GetInt("reputationlock26") == 1)
        {
            // KingpinClick is this slot's step counter. The branches below are mutually exclusive,
            // so one click advances at most one level.
            if (PlayerPrefs.GetInt("KingpinClick") == 0)
            {
                // Cash and price are stored as decimal strings and compared as BigInteger, so
                // values far beyond the range of long still work. Both keys must hold parseable
                // integers, or Parse throws before anything is written.
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))))
                {
                    // Called before the deduction, while gamescore still holds the amount from
                    // before the purchase.
                    commonCashMission();
                    // The comparison above guarantees score >= price, so the result is never
                    // negative. For example, a score of 5000 and a price of 1000 leave 4000.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The length of the digit string picks the formatter. Up to six digits (at
                    // most 999999) go through CalculationBelow, and seven or more (1000000 upward)
                    // go through Calculations. The balance is non-negative, so no minus sign adds
                    // to the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                    // The level is kept as a string and copied straight into the slot's level
                    // label.
                    PlayerPrefs.SetString("reputationLevel26", "1");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                    // The stored flag acts as a once-only guard, so each level's analytics event
                    // is sent at most once while the flag stays set.
                    if (PlayerPrefs.GetInt("R27.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_1");
                        PlayerPrefs.SetInt("R27.earth.lvl_1", 1);
                    }
                    // The next price doubles, so 1000 becomes 2000 for level 2. The price label
                    // always uses Calculations, unlike the score label, which switches formatter
                    // by length.
                    PlayerPrefs.SetString("reputationPrice26", (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2).ToString());

                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    // The benefit text is saved before the booster block because that block reads
                    // it back from PlayerPrefs to build the label.
                    PlayerPrefs.SetString("reputationBenifit26", "200AD");
                    #region boosters
                    //Booster Mission Code
                    if (PlayerPrefs.GetInt("completed104") == 0)
                    {
                        // The completed104 check means task 3 of mission 35 is recorded only the
                        // first time this block runs.
                        PlayerPrefs.SetInt("completedmission35task3", 1);
                        // The popup appears only when mission 35 is still open, missions 1 through
                        // 34 are all done, and the mission cooldown value is zero or below.
                        // Otherwise the task flag is still saved, just without the popup.
                        if (PlayerPrefs.GetInt("completedmission35") == 0 &&
                            PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 &&
                            PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1
                            && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1
                            && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1
                            && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1
                            && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1
                           && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1
                            && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1
                            && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The coroutine is started with a three-second delay.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Desert King \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This is set whether or not the popup showed, so later purchases in this
                        // method skip the mission block.
                        PlayerPrefs.SetInt("completed104", 1);
                    }
                    // bongBarValue0 picks the booster suffix: 4 adds +20 %, 3 adds +15 %, 2 adds
                    // +10 %, 1 adds +5 %, and any other value shows the bare benefit. A stored
                    // benefit containing Completed replaces the whole text. For example, with
                    // bongBarValue0 at 3 and benefit 200AD, the label reads 200AD + 15 % with
                    // /click on the next line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                        }
                    }
                    #endregion
                    // Hides the transparent boxes for slots 0 to 28 so that only slot 26's box is
                    // visible afterwards. This needs reputationTransperntBox to have at least 29
                    // entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[26].gameObject.SetActive(true);
                    // The total reputation is overwritten with a fixed value for this level rather
                    // than added to. The field is then reloaded from PlayerPrefs so the field and
                    // the stored key match.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter sends the next click to the level 2 branch.
                    PlayerPrefs.SetInt("KingpinClick", 1);
                    // The shared refresh helpers run only after all of this slot's keys are
                    // written, so the new level, price and benefit are already stored when they
                    // are called.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash: only the store popup opens, and the score, price and
                    // counter stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 1)
            {
                // Level 2 repeats the level 1 payment flow with its own values but has no booster
                // mission block.
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label is refreshed with the same six-digit cutoff as at level 1.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                    PlayerPrefs.SetString("reputationLevel26", "2");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                    if (PlayerPrefs.GetInt("R27.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_2");
                        PlayerPrefs.SetInt("R27.earth.lvl_2", 1);
                    }
                    // The price rises by a factor of 2.5 using integer math: multiply by 25, then
                    // divide by 10, which truncates. So 2000 becomes 5000, while 333 becomes 8325
                    // / 10 = 832.
                    PlayerPrefs.SetString("reputationPrice26", (System.Numerics.BigInteger.Divide((System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), System.Numerics.BigInteger.Parse("25"))), System.Numerics.BigInteger.Parse("10"))).ToString());

                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationBenifit26", "500AD");

                    #region boosters
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                        }
                    }
                    #endregion
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 26's box stays the visible one at level 2, as at level 1.
                    reputationTransperntBox[26].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Value 2 sends the next click to the final-level branch.
                    PlayerPrefs.SetInt("KingpinClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 2)
            {
                // Final level: the same payment flow, after which slot 26 is closed out and slot
                // 27 is unlocked and initialized.
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                    PlayerPrefs.SetString("reputationLevel26", "3");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                    if (PlayerPrefs.GetInt("R27.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_3");
                        PlayerPrefs.SetInt("R27.earth.lvl_3", 1);
                    }
                    // A dash replaces the price because this slot has no further level. It is
                    // written to the label directly instead of going through Calculations. Since
                    // the counter then moves to 3, no branch here parses this non-numeric price
                    // again.
                    PlayerPrefs.SetString("reputationPrice26", "-");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");
                    // With the benefit set to Completed, every booster branch below produces the
                    // plain Completed label for slot 26.
                    PlayerPrefs.SetString("reputationBenifit26", "Completed");

                    #region boosters
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                        }
                    }
                    #endregion
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier levels, the visible transparent box moves to slot 27.
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter value 3 matches no branch, so further clicks on this slot change
                    // nothing.
                    PlayerPrefs.SetInt("KingpinClick", 3);
                    #region
                    // Order differs from levels 1 and 2: the unlock flag is written, then the
                    // territory labels refresh, and commonReputation is called last, after slot
                    // 27's level, price and benefit are stored.
                    PlayerPrefs.SetInt("reputationlock27", 1);
                    commonlabelterrotriesvalues();
                    #endregion
                    #region different
                    // Slot 27 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel27", "0");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    // The existing price is parsed and written back with the same value. This
                    // normalizes the string (00500 becomes 500) and requires reputationPrice27 to
                    // already hold an integer.
                    PlayerPrefs.SetString("reputationPrice27", (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))).ToString());

                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // Slot 27's starting benefit. The booster block below labels it with the same
                    // suffix rules as slot 26.
                    PlayerPrefs.SetString("reputationBenifit27", "1AE");
                    #region boosters
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /click";
                        }
                    }
                    #endregion
                    // Swaps slot 27's lock graphic for its benefit text.
                    reputationLock[27].gameObject.SetActive(false);
                    reputationBenifit[27].gameObject.SetActive(true);
                    #endregion
                    // Runs after slot 27's keys are set, so both slots' new values are already
                    // stored when it is called.
                    commonReputation();
                }
                else
                {
                    // Too little cash for the final level leaves slot 26 at level 2 and slot 27
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion 
}
