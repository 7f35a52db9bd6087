/*
 * Implements a three-step purchase for Mars reputation slot 28, the per-click score reward for the
 * Earth and Mars views, and the switch that stops the auto clicker. All progress lives in
 * PlayerPrefs. Large amounts are decimal strings that are parsed to BigInteger on every read and
 * written back with ToString, so each key must already hold integer text. marsDrugBaronClick moves
 * the marsDrugBaronClick pref from 0 to 3, and each step overwrites marstatalreput, the amount
 * commonclickereffect adds per Mars click. When that amount is zero or less, commonclickereffect
 * calls autoClickerOnClick.
 */
using System;
using System.Numerics;
using System.Runtime;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
using Quaternion = UnityEngine.Quaternion;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of Mars reputation slot 28, using the marsDrugBaronClick pref as a step
    /// counter: 0 buys level 1, 1 buys level 2, and 2 buys level 3 and completes the slot. At 3 or
    /// any other value no branch matches and the call does nothing, so the "-" price stored at
    /// level 3 is never parsed. Each step charges marsreputationPrice28 from marsgamescore,
    /// refreshes the labels, sets a fixed per-click amount and calls marscommonReputation.
    /// </summary>
    public void marsDrugBaronClick()
    {
        // The whole upgrade is inert until marsreputationlock28 is 1; with the lock pref unset,
        // GetInt returns 0 and nothing happens.
        if (PlayerPrefs.GetInt("marsreputationlock28") == 1)
        {
            if (PlayerPrefs.GetInt("marsDrugBaronClick") == 0)
            {
                // The comparison is >=, so an exact balance buys the level and leaves
                // marsgamescore at 0. For example, score 500 with price 500 gives 0, while score
                // 499 falls to the store popup in the else branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")))
                {
                    // commonCashMissionmars is called before the price is subtracted, so any
                    // PlayerPrefs it reads still hold the pre-purchase score.
                    commonCashMissionmars();
                    // The result goes into the shared field mynumber and is then persisted as a
                    // string; the label below formats the persisted value.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Scores of six or fewer characters go to CalculationBelow and longer ones to
                    // Calculations: "999999" uses the first and "1000000" the second. The same
                    // split recurs wherever a score label is refreshed in this file.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level text is stored first and the label reads it back from PlayerPrefs,
                    // so the label shows the persisted value.
                    PlayerPrefs.SetString("marsreputationLevel28", "1");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");
                    // Each analytics event fires at most once per saved PlayerPrefs. The
                    // R29.mars.lvl_N flag is set to 1 right after the event, and GetInt on an
                    // unset key returns 0.
                    if (PlayerPrefs.GetInt("R29.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R29.mars.lvl_1");
                        PlayerPrefs.SetInt("R29.mars.lvl_1", 1);
                    }
                    // Level 1 doubles the price for the next step; for example, 1000 becomes 2000.
                    BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice28", bigInteger.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));
                    // The benefit string is written just before it is tested, so the "Completed"
                    // checks below do not match at this level and the label gets the
                    // marsbongBarValue0 suffix.
                    PlayerPrefs.SetString("marsreputationBenifit28", "24AE");
                    // The suffix follows marsbongBarValue0: 4 adds " + 20 %", 3 adds 15, 2 adds 10
                    // and 1 adds 5. The same ladder repeats for the other two levels.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                    {
                        marsreputationBenifit[28].text = "Completed";
                    }
                    else
                    {
                        // A marsbongBarValue0 outside 1 to 4, including the unset default 0, gives
                        // only the benefit text and "/click" on a new line.
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + "\n /click";
                    }
                    // Hides all 29 transparent boxes, indices 0 to 28, so the array needs at least
                    // 29 entries. Box 28 is then shown alone.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(value: false);
                    }
                    marsreputationTransperntBox[28].gameObject.SetActive(value: true);
                    // The per-click amount is overwritten with a fixed value, not added to. It is
                    // stored before marscommonReputation is called and before the territory label
                    // is formatted from it.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000000000000000");
                    // The step counter is advanced only after the price, level and benefit have
                    // been saved.
                    PlayerPrefs.SetInt("marsDrugBaronClick", 1);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // With too little marsgamescore, nothing is charged or changed; only the store
                    // popup opens.
                    marsstorePopUp.SetActive(value: true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 1)
            {
                // Level 2 repeats the level 1 sequence with its own price rule, benefit text and
                // per-click amount.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel28", "2");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");
                    if (PlayerPrefs.GetInt("R29.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R29.mars.lvl_2");
                        PlayerPrefs.SetInt("R29.mars.lvl_2", 1);
                    }
                    // Level 2 multiplies the price by 25 and divides by 10 in integer arithmetic,
                    // which is times 2.5, truncated. For example, 2000 becomes 5000, while 1001
                    // gives 25025 / 10 = 2502.
                    BigInteger bigInteger2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")), BigInteger.Parse("25"));
                    BigInteger bigInteger3 = BigInteger.Divide(bigInteger2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice28", bigInteger3.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));
                    // As at level 1, the fresh benefit value makes the "Completed" tests below
                    // fail, so the marsbongBarValue0 ladder picks the text.
                    PlayerPrefs.SetString("marsreputationBenifit28", "60AE");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                    {
                        marsreputationBenifit[28].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + "\n /click";
                    }
                    for (int j = 0; j < 29; j++)
                    {
                        marsreputationTransperntBox[j].gameObject.SetActive(value: false);
                    }
                    marsreputationTransperntBox[28].gameObject.SetActive(value: true);
                    // The level 2 per-click amount again replaces the stored value rather than
                    // adding to it.
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000000000000000");
                    // Moving the counter to 2 sends the next successful purchase into the
                    // final-level branch.
                    PlayerPrefs.SetInt("marsDrugBaronClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(value: true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel28", "3");
                    // Only the final level writes UnlockmarsreputationLevel28, which the
                    // next-planet check below reads together with the matching territories and
                    // operations keys.
                    PlayerPrefs.SetString("UnlockmarsreputationLevel28", "3");
                    if (PlayerPrefs.GetInt("R29.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R29.mars.lvl_3");
                        PlayerPrefs.SetInt("R29.mars.lvl_3", 1);
                    }
                    // The next planet unlocks once all three slot-28 lines are at level 3 or above
                    // and unlockNextPlanetOnce is still 0. The first test holds here because the
                    // key was just set to "3", and the && chain parses the other two keys only
                    // after it. Both of those keys must hold integer text, or Parse throws.
                    if (BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsoperationsLevel28")) >= 3 && PlayerPrefs.GetInt("unlockNextPlanetOnce") == 0)
                    {
                        unlockNextPlanet.SetActive(value: true);
                        // Setting the once flag right after showing the popup keeps later
                        // completions from showing it again.
                        PlayerPrefs.SetInt("unlockNextPlanetOnce", 1);
                    }
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");
                    // The price becomes the literal "-" and is shown as is, without Calculations.
                    // No later call parses it, because the counter moves to 3.
                    PlayerPrefs.SetString("marsreputationPrice28", "-");
                    marsreputationPrice[28].text = PlayerPrefs.GetString("marsreputationPrice28");
                    // With the benefit stored as "Completed", every branch of the ladder below
                    // shows just "Completed", whatever marsbongBarValue0 is.
                    PlayerPrefs.SetString("marsreputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                    {
                        marsreputationBenifit[28].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + "\n /click";
                    }
                    // Unlike the first two levels, all 29 boxes are hidden here and box 28 is not
                    // shown again.
                    for (int k = 0; k < 29; k++)
                    {
                        marsreputationTransperntBox[k].gameObject.SetActive(value: false);
                    }
                    // This is the final per-click amount, again written before
                    // marscommonReputation and the territory label use it.
                    PlayerPrefs.SetString("marstatalreput", "60000000000000000000000000000");
                    // Counter value 3 matches no branch above, so further calls leave the finished
                    // slot unchanged.
                    PlayerPrefs.SetInt("marsDrugBaronClick", 3);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(value: true);
                }
            }
        }
    }

    /// <summary>
    /// Adds one click's reward to whichever of the Earth and Mars views is active. The two checks
    /// are independent ifs, so both run if both objects are active. A random tier picks 2, 4 or 6
    /// times the per-click amount, and a floating label and the click sound follow.
    /// autoClickerOnClick cancels pending invocations of this method by name.
    /// </summary>
    public void commonclickereffect()
    {
        if (earthObject.activeSelf)
        {
            // Random.Range with int arguments excludes the upper bound, so num is 1, 2 or 3, and
            // the num >= 3 branch is the 3 case.
            int num = UnityEngine.Random.Range(1, 4);
            if (num == 1)
            {
                // The sum holds tatalreput, mytatalreputmumber, tempmynumber39 and tempmynumber60
                // twice each, so gamescore grows by 2 times their total. For example, with those
                // at 10, 5, 3 and 2, a score of 100 becomes 100 + 2 × 20 = 140. tatalreput is a
                // string field that is parsed on each use.
                tempmynumber40 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mytatalreputmumber + tempmynumber39 + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber60 + tempmynumber60;
                PlayerPrefs.SetString("gamescore", tempmynumber40.ToString());
                // FBIscore receives the same increment as gamescore, computed again from its own
                // stored value.
                tempmynumber68 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + mytatalreputmumber + tempmynumber39 + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber60 + tempmynumber60;
                PlayerPrefs.SetString("FBIscore", tempmynumber68.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // levelindicate gets the same 2× increment, added after the score label is
                // refreshed.
                tempmynumber41 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber60 + tempmynumber60;
                PlayerPrefs.SetString("levelindicate", tempmynumber41.ToString());
            }
            else if (num == 2)
            {
                // In tier 2 each of the four amounts appears four times, so gamescore, FBIscore
                // and levelindicate each grow by 4 times their total. With the earlier total of
                // 20, a score of 100 becomes 180.
                tempmynumber42 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber60 + tempmynumber39 + tempmynumber60 + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60;
                PlayerPrefs.SetString("gamescore", tempmynumber42.ToString());
                tempmynumber69 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber60 + tempmynumber39 + tempmynumber60 + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60;
                PlayerPrefs.SetString("FBIscore", tempmynumber69.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                tempmynumber43 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber60 + tempmynumber39 + tempmynumber60 + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60;
                PlayerPrefs.SetString("levelindicate", tempmynumber43.ToString());
            }
            else if (num >= 3)
            {
                // In tier 3 the terms are reordered, but each of the four amounts appears six
                // times, so the increment is 6 times their total, or 120 for a total of 20. The
                // FBIscore and levelindicate sums below keep the same counts.
                tempmynumber44 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber39 + tempmynumber39 + tempmynumber60 + tempmynumber60 + tempmynumber60 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput) + tempmynumber60 + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + tempmynumber60 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber60;
                PlayerPrefs.SetString("gamescore", tempmynumber44.ToString());
                tempmynumber70 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber39 + tempmynumber39 + tempmynumber60 + tempmynumber60 + tempmynumber60 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(tatalreput) + tempmynumber60 + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + tempmynumber60 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber60;
                PlayerPrefs.SetString("FBIscore", tempmynumber70.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                tempmynumber45 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber39 + tempmynumber39 + tempmynumber60 + tempmynumber60 + tempmynumber60 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + tempmynumber60 + mytatalreputmumber + tempmynumber39 + tempmynumber60 + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber60;
                PlayerPrefs.SetString("levelindicate", tempmynumber45.ToString());
            }
            // The animation plays for every Earth click, whatever the tier.
            EarthAnimationPlay();
            // The level-update coroutine starts only while no earlier one is flagged and
            // territorytotal parses to 0. The flag is set right after StartCoroutine, so repeated
            // clicks start no more copies while it stays true.
            if (!waittolevelupdatebool && BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) == 0)
            {
                StartCoroutine(waittolevelupdate());
                waittolevelupdatebool = true;
            }
            // A copy of labels[0] is spawned and reparented to myobjectpos1. Assigning
            // transform.parent keeps the world transform, so local scale and position are reset
            // afterwards to place the copy at (10, -50) inside the parent.
            myObject7 = UnityEngine.Object.Instantiate(labels[0], base.transform.position, Quaternion.identity);
            myObject7.transform.parent = myobjectpos1.transform;
            myObject7.transform.localScale = new Vector3(1f, 1f, 1f);
            myObject7.transform.localPosition = new Vector3(10f, -50f, 0f);
            audio.PlayOneShot(weedclick);
        }
        if (marsObject.activeSelf)
        {
            // With no Mars per-click amount, the click pays nothing: the exchange panel opens, and
            // autoClickerOnClick stops the auto clicker and shows its off indicators.
            if (BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) <= 0)
            {
                UpgardeCoinExchange.SetActive(value: true);
                autoClickerOnClick();
                // The exchange hint appears only the first time, tracked by tutexchangelabelonce;
                // later zero-amount clicks show the designation hint instead.
                if (PlayerPrefs.GetInt("tutexchangelabelonce") == 0)
                {
                    tutexchangelabel.gameObject.SetActive(value: true);
                    tutdesignationlable.gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("tutexchangelabelonce", 1);
                }
                else
                {
                    tutexchangelabel.gameObject.SetActive(value: false);
                    tutdesignationlable.gameObject.SetActive(value: true);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) > 0)
            {
                // This is the same 1-to-3 roll as on the Earth side, with marstatalreput as the
                // only amount.
                int num2 = UnityEngine.Random.Range(1, 4);
                if (num2 == 1)
                {
                    // Tier 1 adds marstatalreput twice: with 100 per click, a score of 50 becomes
                    // 250. marslevelindicate below grows by the same amount.
                    tempmynumber40 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput"));
                    PlayerPrefs.SetString("marsgamescore", tempmynumber40.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    tempmynumber41 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput"));
                    PlayerPrefs.SetString("marslevelindicate", tempmynumber41.ToString());
                }
                else if (num2 == 2)
                {
                    // Tier 2 adds the amount four times, so the same score of 50 becomes 450.
                    tempmynumber42 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput"));
                    PlayerPrefs.SetString("marsgamescore", tempmynumber42.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    tempmynumber43 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput"));
                    PlayerPrefs.SetString("marslevelindicate", tempmynumber43.ToString());
                }
                else if (num2 >= 3)
                {
                    // Tier 3 adds the amount six times, so 50 becomes 650.
                    tempmynumber44 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput"));
                    PlayerPrefs.SetString("marsgamescore", tempmynumber44.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    tempmynumber45 = BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("marstatalreput"));
                    PlayerPrefs.SetString("marslevelindicate", tempmynumber45.ToString());
                }
                // The animation and the level-update coroutine run only when the amount was
                // positive. The floating label and the sound below play on every Mars click,
                // including the zero-amount case.
                MarsAnimationPlay();
                // This is the same single-start guard as for the Earth coroutine, using the Mars
                // flag and marsterritorytotal.
                if (!marswaittolevelupdatebool && BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) == 0)
                {
                    StartCoroutine(marswaittolevelupdate());
                    marswaittolevelupdatebool = true;
                }
            }
            // Mirrors the Earth label: it is spawned from marslabels[0], reparented to
            // marsmyobjectpos1, then placed at local (10, -50) with unit scale.
            myObject8 = UnityEngine.Object.Instantiate(marslabels[0], base.transform.position, Quaternion.identity);
            myObject8.transform.parent = marsmyobjectpos1.transform;
            myObject8.transform.localScale = new Vector3(1f, 1f, 1f);
            myObject8.transform.localPosition = new Vector3(10f, -50f, 0f);
            audio.PlayOneShot(weedclick);
        }
    }

    /// <summary>
    /// Despite the name, this turns the auto clicker off. autoclickerlifeon becomes 0, pending
    /// invocations of commonclickereffect on this component are cancelled, ontime is cleared, and
    /// the Earth and Mars indicators both switch to off.
    /// </summary>
    public void autoClickerOnClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 0);
        // CancelInvoke with a method name stops only invocations scheduled under that name on this
        // MonoBehaviour, so the string must match the method name exactly.
        CancelInvoke("commonclickereffect");
        ontime = false;
        autoClickLifeOn.SetActive(value: false);
        autoClickLifeOff.SetActive(value: true);
        marsautoClickLifeOn.SetActive(value: false);
        marsautoClickLifeOff.SetActive(value: true);
    }

    /// <summary>
    /// Sets autoclickerlifeon to 1 and shows the Earth and Mars on indicators. It schedules no
    /// invocation of commonclickereffect and leaves ontime unchanged.
    /// </summary>
    public void autoClickerOffClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        autoClickLifeOn.SetActive(value: true);
        autoClickLifeOff.SetActive(value: false);
        marsautoClickLifeOn.SetActive(value: true);
        marsautoClickLifeOff.SetActive(value: false);
    }
}
