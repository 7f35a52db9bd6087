/*
 * Handles a tap on reputation row 17 as a three-step purchase sequence, with progress kept in the
 * PlayerPrefs int "EnterprenurClick" (0, then 1, then 2, then 3). Each step compares the stored
 * "gamescore" with "reputationPrice17" as BigIntegers and deducts the price. It then writes the
 * new level, price and benefit back to PlayerPrefs, copies them into the row's UI labels, sends a
 * one-time analytics event and moves the highlight box to a single row. The first two steps raise
 * the price for the next step. The third marks row 17 completed and unlocks row 18 by setting its
 * lock flag, level, price and benefit. If the player cannot afford a step, storePopUp opens and
 * nothing else changes.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Entrepreneur reputation upgrade click.
    /// </summary>
    public void EnterprenurClick()
    {
        // Nothing happens until row 17 is unlocked, meaning "reputationlock17" equals 1. Any other
        // value, including the default 0 for a missing key, skips the whole method.
        if(PlayerPrefs.GetInt("reputationlock17") == 1)
        {
            // The step counter for this row. Values 0, 1 and 2 each buy one level. The last step
            // sets it to 3, which matches no branch, so later clicks do nothing.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Both values are stored as decimal strings, so they can go beyond the range of
                // long. BigInteger.Parse throws if either key holds text that is not a number.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // commonCashMission runs before the deduction, so it sees the balance as it
                    // was before this purchase.
                    commonCashMission();
                    // The result cannot be negative, because the comparison above guarantees
                    // gamescore is at least the price. It goes into the shared mynumber field and
                    // is written back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The label format depends on string length. Up to six characters (e.g.
                    // "999999") goes through CalculationBelow; seven or more (e.g. "1000000") goes
                    // through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as text and copied straight into the row's level label.
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // This PlayerPrefs flag makes the analytics event fire only the first time
                    // level 1 is reached with this stored data.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");
                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }


                    // The price for the next step is double this one, e.g. 1000 becomes 2000.
                    BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
                    PlayerPrefs.SetString("reputationPrice17", result.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // The benefit is written as a fixed string and then read back to build the
                    // label. Because it was just set, the "Completed" checks below are false here
                    // and the suffix path is always taken.
                    PlayerPrefs.SetString("reputationBenifit17", "200" + "AA");
                    // bongBarValue0 picks the label suffix: 4 gives " + 20 %", 3 gives 15 %, 2
                    // gives 10 % and 1 gives 5 %. Each suffix ends with a line break and "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        // Any bongBarValue0 outside 1 to 4, including the default 0 for a missing
                        // key, shows the benefit with no percentage.
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /click";
                        }
                    }

                    // Hides all 29 highlight boxes, then shows only row 17's, so exactly one row
                    // is marked. The array must hold at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // tatalreput is replaced with a fixed value for this level, not added to. The
                    // field is then reloaded from PlayerPrefs so the two agree.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The counter advances only after a successful purchase, so a failed attempt
                    // leaves the step unchanged and it can be retried.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    // These shared refresh calls run last, after every PlayerPrefs key for this
                    // level has been written.
                    commonReputation();
                    commonlabelterrotriesvalues();


                }
                else
                {
                    // Not enough money: only the store popup is shown, and score, price, level and
                    // counter stay as they were.
                    storePopUp.SetActive(true);


                }

            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                // Second step: the same check and deduction, now against the price doubled by the
                // first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


                    // A separate one-time analytics flag for level 2, so each level reports once.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");
                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }


                    // The price grows by a factor of 2.5 using integer math: multiply by 25, then
                    // divide by 10, dropping any remainder. For example, 2000 gives 50000 / 10 =
                    // 5000, while 7 gives 175 / 10 = 17.
                    BigInteger result = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
                    BigInteger result1 = BigInteger.Divide(result, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice17", result1.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Level 2 benefit text. As in the first step, the Completed checks below
                    // cannot match this value.
                    PlayerPrefs.SetString("reputationBenifit17", "500" + "AA");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /click";
                        }
                    }

                    // The highlight stays on row 17 because the row still has a level left to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // The fixed total for level 2, which again replaces the previous value instead
                    // of adding to it.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();


                }
                else
                {
                    // A shortfall at step two behaves like step one: the popup opens and nothing
                    // else changes.
                    storePopUp.SetActive(true);


                }

            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {


                // Final step: after this purchase row 17 is finished and row 18 is opened.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");
                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }

                    // The price becomes "-" instead of a number, and the label shows it directly
                    // without Calculations. This branch is the last one that parses
                    // reputationPrice17, because counter value 3 has no branch.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");

                    // Storing "Completed" means every bongBarValue0 branch below shows just
                    // "Completed", whatever percentage it would otherwise add.
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight moves to row 18, the row being unlocked, instead of staying on
                    // row 17.
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter value 3 matches none of the branches above, so later clicks on row
                    // 17 do nothing. Setting reputationlock18 to 1 is the row 18 counterpart of
                    // the reputationlock17 gate at the top of this method.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);
                    PlayerPrefs.SetInt("reputationlock18", 1);
                    // In this branch commonlabelterrotriesvalues runs before row 18 is set up,
                    // while commonReputation runs only at the end, after row 18's keys are
                    // written.
                    commonlabelterrotriesvalues();


                    //reputationlock18
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    // Row 18 starts at level 0, and its label shows that value.
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");


                    // Row 18's price is not computed here. The stored value is parsed and written
                    // back, which normalises its text (e.g. "0500" becomes "500"). It throws if
                    // the key is missing, since the empty default is not a number, or if it holds
                    // non-numeric text.
                    BigInteger result2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("reputationPrice18", result2.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // The starting benefit for row 18. As with row 17, the Completed checks below
                    // never match this value, so a suffix is always added.
                    PlayerPrefs.SetString("reputationBenifit18", "1" + "AB");
                    // The same bongBarValue0 suffix table as row 17, applied to row 18's benefit
                    // label.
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
                    // Reveals row 18 by hiding its lock overlay and showing its benefit label.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);


                    // Final shared refresh, run once all of row 18's keys and labels are in place.
                    commonReputation();


                }
                else
                {
                    // A shortfall on the last step leaves row 17 at level 2, its counter at 2 and
                    // row 18 locked.
                    storePopUp.SetActive(true);


                }


            }

        }
    }  
}
