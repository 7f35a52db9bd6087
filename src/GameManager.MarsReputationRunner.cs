/*
 * Handles a click that buys the next level of reputation item 4 on the Mars board, storing all of
 * its state in PlayerPrefs. The persisted counter "marsRunnerClick" works as a three-step state
 * machine: 0, 1 and 2 each run one purchase and advance it, and 3 or any other value does nothing.
 * Each purchase checks the score against the stored price, deducts it, records the level, raises
 * the next price, rewrites the benefit text and marks item 4 as selected. The final purchase marks
 * item 4 "Completed", unlocks item 5 and shows its first price and benefit.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Text;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Called from the UI with no arguments and returns nothing. Each call makes at most one
    /// purchase, so reaching level 3 takes three separate clicks that each pass the score check.
    /// </summary>
    public void marsRunnerClick()
    {
        // Nothing happens until item 4 has been unlocked, which means "marsreputationlock4" holds
        // exactly 1. A missing key reads as 0 and keeps the item locked.
        if (PlayerPrefs.GetInt("marsreputationlock4") == 1)
        {
            // The three branches below share the same shape: compare, pay, update labels, set
            // benefit, select item, advance the counter. They differ in the new level, the price
            // rule, the benefit amount and the total-reputation value.
            if (PlayerPrefs.GetInt("marsRunnerClick") == 0)
            {
                // Both keys must hold decimal integer strings. BigInteger.Parse throws on an empty
                // or non-numeric string, and PlayerPrefs returns "" for a missing key, so the
                // first click also needs "marsreputationPrice4" to be set already. Equality counts
                // as affordable.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    // Runs while the stored score still holds the value from before the purchase,
                    // because the deduction happens on the following lines.
                    commonCashMissionmars();
                    // The result goes into the shared field mynumber as well as into PlayerPrefs.
                    // Because of the check above, it is never negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Length counts the digits of the stored string. For example, "999999" has
                    // length 6 and goes to CalculationBelow, while "1000000" has length 7 and goes
                    // to Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is stored as a string, and the label shows it exactly as stored.
                    PlayerPrefs.SetString("marsreputationLevel4", System.Convert.ToString(1));
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    // The flag key matches the event name and persists in PlayerPrefs. The custom
                    // event is therefore sent only while the flag is still 0, at most once per
                    // level for the stored data.
                    if (PlayerPrefs.GetInt("R5.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R5.mars.lvl_1");
                        PlayerPrefs.SetInt("R5.mars.lvl_1", 1);
                    }
                    // After the first purchase the price doubles. For example, 1000 becomes 2000,
                    // and that value is what the next click is checked against.
                    BigInteger marsprice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice4", marsprice.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));

                    // The benefit is written before the branches that read it back. Because "24K"
                    // never contains "Completed", each branch here takes its else path.
                    PlayerPrefs.SetString("marsreputationBenifit4", "24K");
                    // "marsbongBarValue0" chooses the bonus suffix. The mapping is 4 to +20 %, 3
                    // to +15 %, 2 to +10 % and 1 to +5 %. Any other value, including a missing key
                    // read as 0, shows the plain amount followed by "/click".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + "\n /click";
                        }
                    }

                    // Hides the highlight boxes at indices 0 through 28, so
                    // marsreputationTransperntBox needs at least 29 entries. Only the box for the
                    // item just bought is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    // Overwrites the total rather than adding to it, so the stored total after
                    // each step is a fixed value: 12000, 24000 and then 60000.
                    PlayerPrefs.SetString("marstatalreput", "12000");
                    // Advancing the counter makes the next click take the level-2 branch. A
                    // purchase that fails the score check leaves the counter unchanged, so the
                    // same level can be tried again.
                    PlayerPrefs.SetInt("marsRunnerClick", 1);
                    // Runs after the new total is stored, and the territory label below reads the
                    // key only after this call has finished.
                    marscommonReputation();
                    // Formats the total the same way as large scores, with an "M " prefix.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // An unaffordable click only opens the store popup. The score, price, level
                    // and counter are left unchanged.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsRunnerClick") == 1)
            {
                // This is the same affordability rule as level 1, applied to the price that the
                // previous purchase doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // Level 2 is written as the string "2".
                    PlayerPrefs.SetString("marsreputationLevel4", System.Convert.ToString(2));
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    if (PlayerPrefs.GetInt("R5.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R5.mars.lvl_2");
                        PlayerPrefs.SetInt("R5.mars.lvl_2", 1);
                    }
                    // Multiplies the price by 25 and then divides by 10, so the price rises by a
                    // factor of 2.5 in integer arithmetic. For example, 2000 gives 50000 / 10 =
                    // 5000, and 1001 gives 25025 / 10 = 2502 because BigInteger division drops the
                    // remainder.
                    BigInteger marsprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")), BigInteger.Parse("25"));
                    BigInteger maxprice = BigInteger.Divide(marsprice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice4", maxprice.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));

                    // Sets the larger benefit amount before the same suffix selection as level 1.
                    // "60K" does not contain "Completed", so the suffix is appended here too.
                    PlayerPrefs.SetString("marsreputationBenifit4", "60K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + "\n /click";
                        }
                    }


                    // Resets the highlight boxes again before reselecting item 4.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    // The total set at level 1 is replaced with the level-2 value and is not added
                    // to it.
                    PlayerPrefs.SetString("marstatalreput", "24000");
                    // Moves the counter to 2, which makes the next affordable click the final
                    // purchase.
                    PlayerPrefs.SetInt("marsRunnerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsRunnerClick") == 2)
            {
                // The final purchase still needs "marsreputationPrice4" to parse as a number. It
                // holds the price produced by the ×2.5 step.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    PlayerPrefs.SetString("marsreputationLevel4", System.Convert.ToString(3));
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    if (PlayerPrefs.GetInt("R5.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R5.mars.lvl_3");
                        PlayerPrefs.SetInt("R5.mars.lvl_3", 1);
                    }
                    // The price becomes "-", which BigInteger.Parse cannot read. This only works
                    // because the counter becomes 3 below, and no branch here reads this price
                    // again.
                    PlayerPrefs.SetString("marsreputationPrice4", "-");
                    marsreputationPrice[4].text = (PlayerPrefs.GetString("marsreputationPrice4"));

                    // Once the benefit is "Completed", every suffix branch below takes its
                    // Contains path, so the label shows "Completed" whatever "marsbongBarValue0"
                    // holds.
                    PlayerPrefs.SetString("marsreputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + "\n /click";
                        }
                    }

                    // Clears every highlight box so that the selection can move on to the newly
                    // unlocked item.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Selects box 5 instead of box 4, so the highlight follows the item that the
                    // player can buy next.
                    marsreputationTransperntBox[5].gameObject.SetActive(true);
                    // Moves the counter to 3, and the branches above do not handle that value.
                    // Clicks after this point pass the lock check but change nothing.
                    PlayerPrefs.SetInt("marsRunnerClick", 3);
                    // Unlocks item 5 for the code that gates it on "marsreputationlock5", in the
                    // same way that "marsreputationlock4" gates this method.
                    PlayerPrefs.SetInt("marsreputationlock5", 1);
                    // Sets the final fixed total. In this branch the territory label is updated
                    // straight away, before marscommonReputation runs at the end.
                    PlayerPrefs.SetString("marstatalreput", "60000");
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Item 5 starts at level 0, and the value is shown as the string "0".
                    PlayerPrefs.SetString("marsreputationLevel5", System.Convert.ToString(0));
                    marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");

                    // Parses the stored price and writes it back unchanged, so
                    // "marsreputationPrice5" must already hold a numeric string or this step
                    // throws. Writing it back stores the number in canonical decimal form.
                    BigInteger marsprice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
                    PlayerPrefs.SetString("marsreputationPrice5", marsprice.ToString());
                    marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));

                    // Gives item 5 its starting benefit and runs the same suffix selection on
                    // index 5. Since "120K" contains no "Completed", a suffix is shown.
                    PlayerPrefs.SetString("marsreputationBenifit5", "120K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed"; ;
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + "\n /click";
                        }
                    }
                    // Hides the lock overlay on item 5 and shows its benefit label, which makes
                    // the newly unlocked item visible in the UI.
                    marsreputationLock[5].gameObject.SetActive(false);
                    marsreputationBenifit[5].gameObject.SetActive(true);
                    // Called last in this branch, so it runs only after item 5's level, price,
                    // benefit and visibility have all been written.
                    marscommonReputation();

                }
                else
                {
                    // This is the same popup as in the earlier steps, and it shows when the score
                    // is below the final price.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
