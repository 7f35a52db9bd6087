/*
 * Handles a press on the twentieth Mars reputation slot, a three-step upgrade gated by an unlock
 * flag and driven by a step counter saved in PlayerPrefs. On each step the Mars score and the slot
 * price, both saved as decimal strings, are compared as BigInteger. If the player can afford it,
 * the price is deducted, the price is raised or retired, and new level and benefit text is
 * written. A slot box is highlighted and the total-reputation string is overwritten with a fixed
 * value. The last step also unlocks slot 21, and a short score opens the store popup instead.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Button handler that performs one upgrade step per press. The PlayerPrefs counter
    /// "marsHighRollerClick" selects the step: 0 leads to level 1, 1 to level 2, and 2 to level 3,
    /// which completes the slot. Every branch reads its inputs from PlayerPrefs and writes results
    /// straight back, so the saved data is both the source and the record of progress. GameManager
    /// fields such as mynumber and the label arrays are shared with the rest of the Mars code.
    /// </summary>
    public void marsHighRollerClick()
    {
        // Nothing happens until slot 20 is unlocked. GetInt returns 0 for a missing key, so a
        // fresh save is treated as locked, and any value other than 1 ignores the press.
        if (PlayerPrefs.GetInt("marsreputationlock20") == 1)
        {
            // Step 0 is the first purchase. Once the counter reaches 3 after the final step, none
            // of the three branches match, so later presses do nothing at all.
            if (PlayerPrefs.GetInt("marsHighRollerClick") == 0)
            {
                // Both strings must hold valid integers, because BigInteger.Parse throws on
                // anything else. The price used here is the value from before this press: it is
                // raised only after the score has been charged.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")))
                {
                    // Runs the shared cash-mission hook before the score changes, so that code
                    // sees the balance as it stood before the purchase.
                    commonCashMissionmars();
                    // Because of the check above, the difference is never negative. The result is
                    // kept in the shared mynumber field and saved back as a plain decimal string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Short scores of at most six digits use CalculationBelow, and longer ones use
                    // the Calculations formatter. Since the value is not negative, the length
                    // equals its digit count; for example, 999999 takes the first path and 1000000
                    // the second.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is saved as text and copied into label 20, so the label always
                    // matches what is stored.
                    PlayerPrefs.SetString("marsreputationLevel20", "1");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");

                    // The per-event flag means each level's analytics event is sent at most once
                    // for these saved prefs, even if this step is somehow repeated.
                    if (PlayerPrefs.GetInt("R21.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R21.mars.lvl_1");
                        PlayerPrefs.SetInt("R21.mars.lvl_1", 1);
                    }

                    // After the first purchase the price doubles. For example, a price of 1000
                    // charged now becomes 2000 for the next step.
                    BigInteger lastspeed3 = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"))) * 2;
                    PlayerPrefs.SetString("marsreputationPrice20", lastspeed3.ToString());
                    marsreputationPrice[20].text = Calculations(PlayerPrefs.GetString("marsreputationPrice20"));

                    // The benefit text is stored first and then read back by the display logic
                    // below. It does not contain "Completed", so each branch below takes its else
                    // path here.
                    PlayerPrefs.SetString("marsreputationBenifit20", "240AB");

                    // The suffix depends on the saved marsbongBarValue0. A value of 4 adds +20 %,
                    // 3 adds +15 %, 2 adds +10 % and 1 adds +5 %. Any other value, including 0
                    // from a missing key, shows the bare benefit text with "/click" and no bonus.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        // This fallback covers every bar value outside 1 to 4, so the label is
                        // always written whatever is saved.
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + "\n /click";
                        }

                    }

                    // All 29 highlight boxes are hidden before one is shown, so only one box stays
                    // visible. The array must hold at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 20 stays highlighted after levels 1 and 2, because this slot can still
                    // be upgraded.
                    marsreputationTransperntBox[20].gameObject.SetActive(true);

                    // The total-reputation string is overwritten with a fixed value for this
                    // level, not added to the current total.
                    PlayerPrefs.SetString("marstatalreput", "120000000000000000000");
                    // The counter is advanced only after the score, price and texts have been
                    // saved, so the next press runs step 1.
                    PlayerPrefs.SetInt("marsHighRollerClick", 1);
                    // The shared reputation routine runs after the new total is saved, and the
                    // territory label is refreshed from that same saved string right after it.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                }
                else
                {
                    // A short score leaves every saved value unchanged, so the same step can be
                    // retried after the player earns or buys more.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsHighRollerClick") == 1)
            {
                // Step 1 runs the same affordability check, this time against the price that step
                // 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")))
                {
                    commonCashMissionmars();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level becomes 2. The "Level20" label is rewritten from the saved value,
                    // as in step 0.
                    PlayerPrefs.SetString("marsreputationLevel20", "2");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");

                    if (PlayerPrefs.GetInt("R21.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R21.mars.lvl_2");
                        PlayerPrefs.SetInt("R21.mars.lvl_2", 1);
                    }

                    // The price grows by a factor of 2.5 using integer math: it is multiplied by
                    // 25 and then divided by 10, which truncates. For example, 2000 becomes 50000
                    // / 10 = 5000, and an odd price such as 7 becomes 175 / 10 = 17.
                    BigInteger lastspeed8 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"))), BigInteger.Parse("25"));
                    BigInteger questvalue2 = BigInteger.Divide(lastspeed8, (BigInteger.Parse("10")));
                    PlayerPrefs.SetString("marsreputationPrice20", questvalue2.ToString());
                    marsreputationPrice[20].text = Calculations(PlayerPrefs.GetString("marsreputationPrice20"));

                    // This is the new benefit text for level 2. As in step 0, it lacks
                    // "Completed", so the bar-value suffix is appended below.
                    PlayerPrefs.SetString("marsreputationBenifit20", "600AB");

                    // This is the same five-way bar-value choice as step 0, applied to the level-2
                    // benefit text.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + "\n /click";
                        }

                    }

                    // The boxes are reset again, and box 20 is highlighted once more because one
                    // step remains.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[20].gameObject.SetActive(true);


                    // The total-reputation string is replaced with this level's fixed value before
                    // the counter moves to 2.
                    PlayerPrefs.SetString("marstatalreput", "240000000000000000000");
                    PlayerPrefs.SetInt("marsHighRollerClick", 2);
                    // The order is the same as in step 0: the reputation routine runs, then the
                    // territory label shows the saved total.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsHighRollerClick") == 2)
            {
                // Step 2 is the final purchase. It is charged at the price that step 1 produced.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")))
                {
                    commonCashMissionmars();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // Level 3 is the last level for this slot. No branch handles the counter value
                    // 3 that this step writes.
                    PlayerPrefs.SetString("marsreputationLevel20", "3");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");

                    if (PlayerPrefs.GetInt("R21.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R21.mars.lvl_3");
                        PlayerPrefs.SetInt("R21.mars.lvl_3", 1);
                    }

                    // The price is replaced by "-". This is never parsed again because the counter
                    // moves to 3, which no branch reads.
                    PlayerPrefs.SetString("marsreputationPrice20", "-");
                    marsreputationPrice[20].text = PlayerPrefs.GetString("marsreputationPrice20");

                    // Saving "Completed" makes the Contains check below succeed in every bar-value
                    // branch. As a result, label 20 reads "Completed" whatever the bar value is.
                    PlayerPrefs.SetString("marsreputationBenifit20", "Completed");
                    // Every one of these branches leads to the "Completed" text, because of the
                    // value saved just above.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + "\n /click";
                        }

                    }

                    // After the final level the highlight moves on. All boxes are hidden, and then
                    // box 21 is shown instead of 20.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Highlighting box 21 points the player to the slot this purchase unlocks.
                    marsreputationTransperntBox[21].gameObject.SetActive(true);


                    // The total-reputation string gets this level's fixed value, and the counter
                    // moves to 3, which ends the upgrade sequence.
                    PlayerPrefs.SetString("marstatalreput", "600000000000000000000");
                    PlayerPrefs.SetInt("marsHighRollerClick", 3);

                    // Slot 21 is unlocked here, and only here, as the reward for completing slot
                    // 20. Its own handler can then pass its lock check.
                    PlayerPrefs.SetInt("marsreputationlock21", 1);

                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));


                    // Slot 21 starts at level 0 and shows that value right away.
                    PlayerPrefs.SetString("marsreputationLevel21", "0");
                    marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");

                    // The stored slot-21 price is parsed and written back unchanged. The string
                    // must already hold a valid integer, or Parse throws partway through this
                    // step, after slot 20 has been saved as completed.
                    BigInteger lastspeed3 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
                    PlayerPrefs.SetString("marsreputationPrice21", lastspeed3.ToString());
                    marsreputationPrice[21].text = Calculations(PlayerPrefs.GetString("marsreputationPrice21"));

                    // The starting benefit text for slot 21 is set and then shown with the same
                    // bar-value suffix logic used for slot 20.
                    PlayerPrefs.SetString("marsreputationBenifit21", "1.2AC");

                    // The same five-way choice is made for slot 21. Its text was just set without
                    // "Completed", so an else path runs.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % \n /click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + "\n /click";
                        }

                    }
                    // The lock overlay for slot 21 is hidden and its benefit label is shown,
                    // making the new slot visible.
                    marsreputationLock[21].gameObject.SetActive(false);
                    marsreputationBenifit[21].gameObject.SetActive(true);
                    // Unlike steps 0 and 1, the reputation routine runs last here. It runs after
                    // the territory label was set and after slot 21 was unlocked.
                    marscommonReputation();
                }
                else
                {
                    // If the score is too low for the final step, nothing is charged and slot 21
                    // stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }
            
            
        }
    }
}
