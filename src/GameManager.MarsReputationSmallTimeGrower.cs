/*
 * Handles the purchase clicks for Mars reputation item 14, taking it through three paid levels and
 * then unlocking item 15, with all progress kept in PlayerPrefs. Each click reads the step counter
 * "marsSmallTimeGrowerClick" (0, 1 or 2) and checks that the stored score covers the stored price.
 * If it does, the click deducts the price, raises the level, sends a one-time analytics event for
 * that level, reprices the item, rewrites its benefit text and sets the reputation total to a
 * fixed value. Score and prices are stored as decimal strings and handled as BigInteger, so they
 * can go past any built-in integer range. Once the counter reaches 3, no branch matches and
 * further clicks change nothing.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;

using UnityEngine.Analytics;

using System.Numerics;

public partial class GameManager : MonoBehaviour {







    /// <summary>
    /// Each accepted click moves the item forward by exactly one step, so a player needs three
    /// affordable clicks to finish item 14. A click the player cannot afford opens the store popup
    /// and leaves every stored value as it was.
    /// </summary>
    public void marsSmallTimeGrowerClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save the click is ignored
        // until something stores 1 under this lock key. Item 15 is gated the same way through
        // "marsreputationlock15", which the final step sets.
        if (PlayerPrefs.GetInt("marsreputationlock14") == 1)
        {
            // Step 0 buys level 1. The counter is advanced only at the end of a successful branch,
            // so a failed affordability check leaves the player on the same step.
            if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 0)
            {
                // Both strings must hold plain integers, because BigInteger.Parse throws on an
                // empty or non-numeric string. GetString returns an empty string for a missing
                // key.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")))
                {

                    commonCashMissionmars();

                    // The difference is never negative because the comparison above passed. For
                    // example, a score of 500 and a price of 200 store 300. The result goes into
                    // the shared field mynumber before it is written back as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // A non-negative value of up to six digits (under 1,000,000) is formatted with
                    // CalculationBelow, and longer values with Calculations. Both results get the
                    // "M " prefix.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // The label is filled by reading the value back from PlayerPrefs, so what is
                    // shown always matches what was saved.
                    PlayerPrefs.SetString("marsreputationLevel14", "1");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // The event fires only while its flag is 0 and the flag is set right after, so
                    // each level is reported once per save, even across reinstalls of the item
                    // state.
                    if (PlayerPrefs.GetInt("R15.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R15.mars.lvl_1");
                        PlayerPrefs.SetInt("R15.mars.lvl_1", 1);
                    }

                    // The level-2 price is double the level-1 price. For example, 100 becomes 200
                    // and is written back as a string for the next click to parse.
                    BigInteger marsmynumber = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));
                    BigInteger marspriceadding = BigInteger.Multiply(marsmynumber, 2);
                    PlayerPrefs.SetString("marsreputationPrice14", marspriceadding.ToString());
                    marsreputationPrice[14].text = Calculations(PlayerPrefs.GetString("marsreputationPrice14"));
                    // The benefit string is written before the bonus check below, so that check
                    // always sees "240T". Because it never contains "Completed", the non-completed
                    // text is always chosen in this branch.
                    PlayerPrefs.SetString("marsreputationBenifit14", "240T");
                    // Values 4, 3, 2 and 1 of "marsbongBarValue0" add a +20, +15, +10 or +5
                    // percent suffix to the benefit label. Any other value, including 0 for a
                    // missing key, shows the bare benefit followed by "/click".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + "\n /click";
                        }
                    }



                    // Hides all 29 transparent boxes (indices 0 to 28) so that only one stays
                    // visible afterwards. The array must therefore hold at least 29 entries, or
                    // the loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[14].gameObject.SetActive(true);
                    // The total is replaced outright rather than added to: 120000000000000 is 1.2
                    // × 10^14. The same key is then read back for the territory label.
                    PlayerPrefs.SetString("marstatalreput", "120000000000000");//Temporary Reputation
                    // The counter is written only after the score, level, price and benefit have
                    // been saved, so the next click lands in the step-1 branch.
                    PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 1);
                    // marscommonReputation runs after the new total is stored but before the
                    // territory label is refreshed.
                    marscommonReputation();

                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // Nothing is deducted or saved here; the popup is the only effect of an
                    // unaffordable click.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 1)
            {
                // Step 1 buys level 2 with the doubled price saved by step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")))
                {

                    commonCashMissionmars();

                    // Same deduction as in step 0. The shared field mynumber is overwritten again.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // The level moves from "1" to "2". The label copies the saved value.
                    PlayerPrefs.SetString("marsreputationLevel14", "2");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // The level-2 event has its own flag, so it is sent independently of the
                    // level-1 event.
                    if (PlayerPrefs.GetInt("R15.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.mars.lvl_2");
                        PlayerPrefs.SetInt("R15.mars.lvl_2", 1);
                    }

                    BigInteger marsmynumber = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));
                    // Multiplying by 25 and then dividing by 10 raises the price by a factor of
                    // 2.5. BigInteger.Divide truncates, so an odd price loses the half. For
                    // example, 201 gives 5025 / 10 = 502.
                    BigInteger marspriceadd = BigInteger.Multiply(marsmynumber, 25);
                    BigInteger marspriceaddagain = BigInteger.Divide(marspriceadd, 10);
                    PlayerPrefs.SetString("marsreputationPrice14", marspriceaddagain.ToString());
                    marsreputationPrice[14].text = Calculations(PlayerPrefs.GetString("marsreputationPrice14"));
                    // As in step 0, "600T" never contains "Completed", so the bonus ladder below
                    // always appends a percentage suffix or the plain "/click".
                    PlayerPrefs.SetString("marsreputationBenifit14", "600T");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + "\n /click";
                        }
                    }



                    // The same 29-box reset as in step 0, again leaving only box 14 visible.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[14].gameObject.SetActive(true);
                    // The reputation total is set to 2.4 × 10^14, double the value stored at step
                    // 0.
                    PlayerPrefs.SetString("marstatalreput", "240000000000000");//Temporary Reputation
                    // Counter 2 sends the next click to the final branch.
                    PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 2);
                    marscommonReputation();

                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }

                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 2)
            {
                // Step 2 buys level 3, the last level, with the ×2.5 price from step 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")))
                {

                    commonCashMissionmars();

                    // The last deduction for item 14. After this, its price is no longer numeric.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // Level "3" is the final value this item's level reaches.
                    PlayerPrefs.SetString("marsreputationLevel14", "3");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // This is the last of the three one-time analytics flags for item 14.
                    if (PlayerPrefs.GetInt("R15.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.mars.lvl_3");
                        PlayerPrefs.SetInt("R15.mars.lvl_3", 1);
                    }

                    // The "-" placeholder replaces the numeric price and is shown as-is, without
                    // formatting. No branch runs at counter 3, so this string is never passed to
                    // BigInteger.Parse.
                    PlayerPrefs.SetString("marsreputationPrice14", "-");
                    marsreputationPrice[14].text = PlayerPrefs.GetString("marsreputationPrice14");
                    // Storing "Completed" makes every arm of the bonus check below show just
                    // "Completed", whatever the value of "marsbongBarValue0".
                    PlayerPrefs.SetString("marsreputationBenifit14", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + "\n /click";
                        }
                    }



                    // The boxes are cleared again, but this time box 15 becomes the visible one.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Moving the visible box to index 15 shifts the highlight to the newly
                    // unlocked item.
                    marsreputationTransperntBox[15].gameObject.SetActive(true);//To Unclock Second
                    // The final fixed total is 6 × 10^14. In this branch the territory label is
                    // refreshed before marscommonReputation runs, which is the reverse of the
                    // earlier steps.
                    PlayerPrefs.SetString("marstatalreput", "600000000000000");//Temporary Reputation
                    // Counter 3 matches no branch, so later clicks on item 14 pass the lock check
                    // and then do nothing.
                    PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock15", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));



                    //To Unlock The Second :)
                    PlayerPrefs.SetString("marsreputationLevel15", "0");
                    // Item 15 starts at level "0", so its own three purchases can follow the
                    // pattern used here for item 14.
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");

                    // Multiplying by 1 leaves the value unchanged. The parse-and-format round trip
                    // only rewrites the stored text in plain integer form, for example "007"
                    // becomes "7". The key must already hold an integer string, or Parse throws
                    // and the steps from here to the end of the branch are skipped.
                    BigInteger marsmynumber = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    BigInteger marspriceadding = BigInteger.Multiply(marsmynumber, 1);
                    PlayerPrefs.SetString("marsreputationPrice15", marspriceadding.ToString());
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));
                    // The starting benefit for item 15 is the literal "1.2AA". Like the other
                    // benefit values, it is shown by the bonus ladder that follows.
                    PlayerPrefs.SetString("marsreputationBenifit15", "1.2AA");
                    // This is the same bonus-suffix ladder as for item 14, now applied to index
                    // 15. Since "1.2AA" never contains "Completed", a suffix or the plain "/click"
                    // is always appended.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + "\n /click";
                        }
                    }

                    // Hiding the lock overlay and showing the benefit text makes item 15 visibly
                    // available in the same click that unlocked it.
                    marsreputationLock[15].gameObject.SetActive(false);
                    marsreputationBenifit[15].gameObject.SetActive(true);

                    // Here marscommonReputation is called last, after both item 14's completion
                    // and item 15's setup have been saved.
                    marscommonReputation();
                }
                else
                {
                    // As in the earlier steps, an unaffordable final purchase only opens the store
                    // popup.
                    marsstorePopUp.SetActive(true);
                }
            }


        }
    } //Unlocked 1,2 & 3 :)



}
