/*
 * Buys the three upgrade levels of reputation slot 8 and, after the last one, unlocks slot 9,
 * keeping all progress in PlayerPrefs so it survives restarts. The stored counter "PusherClick"
 * picks the level to buy: 0, 1 and 2 each run one purchase and raise it by one, and any other
 * value does nothing. Every purchase checks that the stored "gamescore" covers "reputationPrice8"
 * and deducts it. It then refreshes the score, level, price and benefit texts, sets the stored
 * "tatalreput" string and the tatalreput field, and hands over to commonReputation and
 * commonlabelterrotriesvalues. A shortfall only opens storePopUp. Money values are stored as
 * decimal strings and parsed into BigInteger for comparison and arithmetic, so they are not
 * limited by int or long range.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Linq;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Meant as a click handler: each call buys at most one level, so three successful calls are
    /// needed to complete slot 8.
    /// </summary>
    public void PusherClick()
    {
        // Slot 8 must be unlocked, with the flag equal to 1. Otherwise the click is ignored and
        // gives no feedback.
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so a save that has never bought this
            // slot starts at the first level.
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {
                // The comparison uses >=, so a balance exactly equal to the price is accepted and
                // leaves a score of 0. The guard also means the subtraction below can never go
                // negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    // This runs before the deduction, so anything it reads from "gamescore" still
                    // holds the balance from before the purchase.
                    commonCashMission();
                    // mynumber is a shared field reused as scratch space. Here it holds the new
                    // balance, which is written back as a plain decimal string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The digit count picks the formatter. Balances of up to six digits (at most
                    // 999,999) go through CalculationBelow, and longer ones such as 1,500,000
                    // (seven digits) go through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // A separate persistent flag for each level makes sure the analytics event for
                    // that level is sent at most once, no matter what happens to PusherClick.
                    if (PlayerPrefs.GetInt("R9.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R9.earth.lvl_1");
                        PlayerPrefs.SetInt("R9.earth.lvl_1", 1);
                    }

                    // After the first level the price doubles, for example 100,000,000 becomes
                    // 200,000,000. The formatted text is then shown in the slot's price label.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
                    PlayerPrefs.SetString("reputationPrice8", mynumber.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // The benefit is only a display string, such as "200M", and is never parsed as
                    // a number here.
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    // The bonus shown next to the benefit depends on bongBarValue0: 4 adds 20 %, 3
                    // adds 15 %, 2 adds 10 %, 1 adds 5 %, and any other value, including a missing
                    // key read as 0, shows no bonus. The same chain is repeated at every level and
                    // for slot 9.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // At this level the benefit was just set to "200M", so this branch is not
                        // taken. The "Completed" check only matters on the final purchase.
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /click";
                        }
                    }
                    // Indices 0 to 28 are all hidden first so that exactly one highlight box stays
                    // active afterwards. The array must therefore hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // The total is replaced with a fixed value for each level (100000000, then
                    // 200000000, then 500000000), not added to. The field is refreshed from prefs
                    // so both copies agree.
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter only moves forward after the purchase has been fully applied, so
                    // the next click moves on to the next level.
                    PlayerPrefs.SetInt("PusherClick", 1);
                    // Both shared refresh routines run after the counter and the total are stored,
                    // so they see this level's values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Nothing stored changes on a shortfall. The counter stays put, and the next
                    // click tries the same level again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                // Second level: the flow is the same as the first, with a different price step,
                // benefit and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level text follows purchase count: "1" after the first buy, "2" here, "3" on
                    // completion.
                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    if (PlayerPrefs.GetInt("R9.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R9.earth.lvl_2");
                        PlayerPrefs.SetInt("R9.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 before dividing by 10, which gives ×2.5 in
                    // integer arithmetic without losing the fraction first. For example,
                    // 200,000,000 becomes 5,000,000,000 and then 500,000,000. BigInteger.Divide
                    // truncates, so an odd small price such as 3 would give 75 / 10 = 7.
                    BigInteger mul = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
                    BigInteger devi = BigInteger.Divide(mul, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice8",devi.ToString());

                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // After this purchase the benefit text becomes "500M". It is used for display
                    // only.
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // Second fixed total, replacing the 100000000 set at the first level.
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("PusherClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {
                // Final level. On top of the normal purchase, this one finishes slot 8 and opens
                // slot 9.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    if (PlayerPrefs.GetInt("R9.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R9.earth.lvl_3");
                        PlayerPrefs.SetInt("R9.earth.lvl_3", 1);
                    }
                    // The price becomes "-" and is shown as it is, without Calculations. Because
                    // PusherClick becomes 3 below and no branch handles 3, this value is never
                    // parsed as a number again.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    // Storing "Completed" makes every branch of the bonus chain below take its
                    // Contains path, so the label reads just "Completed" whatever bongBarValue0
                    // holds.
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 9 instead of staying on slot 8, pointing the
                    // player at the slot that has just opened.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Value 3 matches none of the branches above, so any later calls return
                    // without doing anything.
                    PlayerPrefs.SetInt("PusherClick", 3);
                    // Sets the same kind of unlock flag that gates slot 8 at the top of this
                    // method, here for slot 9.
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    // In this step commonlabelterrotriesvalues runs before slot 9's level, price
                    // and benefit are written, and commonReputation runs last.
                    commonlabelterrotriesvalues();
                    // Slot 9 starts at level "0", meaning nothing bought yet.
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // Parsing the stored price and writing it back stores it in BigInteger's
                    // canonical form, so a value like "0500" becomes "500". BigInteger.Parse
                    // throws a FormatException if the stored text is not a valid integer.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", mynumber.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // Slot 9's starting benefit is "1B". It does not contain "Completed", so it
                    // always gets the bonus suffix chosen below.
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }
                    }
                        // Removing the lock overlay and showing the benefit label makes slot 9
                        // appear unlocked in the UI, matching the stored unlock flag.
                        reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);
                    // commonReputation runs last in the final step, after every slot 8 and slot 9
                    // value has been stored and displayed.
                    commonReputation();
                }
                else
                {
                    // Same shortfall handling as the earlier levels: the store is shown and no
                    // stored value changes.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
