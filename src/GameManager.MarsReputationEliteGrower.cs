/*
 * Handles clicks on the Mars reputation item at index 15. It runs as a three-step purchase whose
 * progress is kept in the PlayerPrefs integer "marsEliteGrowerClick", stepping 0 → 1 → 2 → 3. Each
 * step checks that the Mars score covers the current price, then takes the price off the score and
 * refreshes the score label. It then stores the new level, sends a one-time analytics event,
 * writes the next price and benefit text, and moves the highlight box. Each step also writes a
 * fixed total into "marstatalreput" and advances the step counter. The last step marks the item
 * "Completed" and unlocks item 16. If the score falls short, only the store popup is shown.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;

using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The step counter picks exactly one branch per click. When the counter is 3 or higher, no
    /// branch matches, so a click on a finished item changes nothing.
    /// </summary>
    public void marsEliteGrowerClick()
    {
        // Nothing runs until "marsreputationlock15" is 1. GetInt returns 0 for a missing key, so a
        // fresh install counts as locked.
        if (PlayerPrefs.GetInt("marsreputationlock15") == 1)
        {

            // Step 0 buys level 1. The price check, deduction and label refresh below repeat in
            // every step, and only the constants written afterward differ.
            if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 0) {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values beyond the long range still compare exactly. BigInteger.Parse throws on a
                // non-numeric string. This matters because the price later becomes "-", but only
                // once the counter is 3, so no branch parses it again.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    // Called only after the affordability check passes and before the score is
                    // reduced. A click the player cannot afford never reaches it.
                    commonCashMissionmars();
                    
                    // Subtracts the price from the score and keeps the result in the shared field
                    // mynumber. For example, a score of 5000 and a price of 1200 leave 3800. The
                    // check above keeps the result from going below zero.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The string length chooses the formatter. Scores of up to six digits (at most
                    // 999999) go through CalculationBelow, and longer ones go through
                    // Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // The level is stored as a string and copied straight into the label at index
                    // 15.
                    PlayerPrefs.SetString("marsreputationLevel15", "1");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");
                    // GetInt defaults to 0, so the event fires the first time this level is
                    // reached. The flag set next keeps later resets from sending it again.
                    if (PlayerPrefs.GetInt("R16.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R16.mars.lvl_1");
                        PlayerPrefs.SetInt("R16.mars.lvl_1", 1);
                    }

                    // The price for the next step doubles. For example, 1200 becomes 2400.
                    BigInteger myInt = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice15", myInt.ToString());
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));
                    // The benefit for this level is stored as a literal display string, not a
                    // number, so it is never parsed.
                    PlayerPrefs.SetString("marsreputationBenifit15", "2.4AA");
                    // A "marsbongBarValue0" of 4, 3, 2 or 1 adds a 20, 15, 10 or 5 percent suffix
                    // to the benefit text. Any other value, including 0 for a missing key, shows
                    // the bare text. The benefit was just set to "2.4AA", so the "Completed" test
                    // fails and the suffixed text is what appears.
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

                    // Hides the boxes at indexes 0 to 28 before showing only box 15. The array
                    // therefore needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                       marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[15].gameObject.SetActive(true);

                    // The total is replaced with a fixed value for this level, not added to.
                    // Calculations formats it for the territory label below.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000");
                    // The counter advances before marscommonReputation runs. That method therefore
                    // sees the new step, and the next click lands in the step-1 branch.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 1);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));

                }
                else
                {
                    // When the score is short, nothing is deducted or saved, and the player is
                    // sent to the store popup.
                    marsstorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 1)
            {
                // Step 1 buys level 2. It uses the same price check and deduction as step 0,
                // against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    commonCashMissionmars();
                    
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                   


                    PlayerPrefs.SetString("marsreputationLevel15", "2");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");
                    // This uses its own one-time flag, separate from the level-1 flag, so each
                    // level is reported once.
                    if (PlayerPrefs.GetInt("R16.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R16.mars.lvl_2");
                        PlayerPrefs.SetInt("R16.mars.lvl_2", 1);
                    }

                    // The price is multiplied by 25 before the integer division by 10. The growth
                    // is therefore ×2.5 with any fraction dropped. For example, 2400 becomes 6000,
                    // while 3 becomes 7 because 7.5 is cut down.
                    BigInteger myInt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")), BigInteger.Parse("25"));
                    BigInteger myInt2 = BigInteger.Divide(myInt, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice15", myInt2.ToString());

                    // The new price is formatted with Calculations regardless of its length,
                    // unlike the score label.
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));
                    // The benefit for level 2 is the literal "6AA". The bonus branches below add
                    // their percent suffix to it.
                    PlayerPrefs.SetString("marsreputationBenifit15", "6AA");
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

                    // The highlight is reset again, and box 15 stays highlighted while the item is
                    // still being upgraded.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[15].gameObject.SetActive(true);

                    // Writes the fixed total for level 2, twice the level-1 value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000");
                    // Sets the counter to 2 so the next affordable click runs the final step.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 2)
            {
                // Step 2 buys level 3. This is the last purchase for index 15, and it also opens
                // index 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    commonCashMissionmars();
                    

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                   

                    // Level 3 is the highest level this method writes for index 15.
                    PlayerPrefs.SetString("marsreputationLevel15", "3");

                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");

                    // The third one-time analytics flag covers reaching level 3.
                    if (PlayerPrefs.GetInt("R16.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R16.mars.lvl_3");
                        PlayerPrefs.SetInt("R16.mars.lvl_3", 1);
                    }
                   // The price becomes the placeholder "-" and is shown without formatting. It
                   // stays unparsed, because after this step the counter is 3 and no branch reads
                   // the price as a number.
                   PlayerPrefs.SetString("marsreputationPrice15", "-");
                    marsreputationPrice[15].text = PlayerPrefs.GetString("marsreputationPrice15");
                    // With the benefit set to "Completed", every bonus branch below takes its
                    // "Completed" arm, so the label reads "Completed" whatever the bong bar value
                    // is.
                    PlayerPrefs.SetString("marsreputationBenifit15", "Completed");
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
                    // All boxes are cleared as before, but the highlight now moves to box 16, the
                    // item being unlocked.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[16].gameObject.SetActive(true);
                    // Writes the fixed total for the final level of index 15.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000");
                    // A counter of 3 matches no branch, which ends this item's purchase sequence
                    // for good.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 3);

                    // Sets the index 16 lock flag to 1. It has the same form as the
                    // "marsreputationlock15" flag that gates this method.
                    PlayerPrefs.SetInt("marsreputationlock16", 1);



                    // In this step the territory label is refreshed before item 16 is set up and
                    // before marscommonReputation runs. In the earlier steps, marscommonReputation
                    // runs first.
                    marsterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));


                    // The new item starts at level 0 and is shown at once in its label.
                    PlayerPrefs.SetString("marsreputationLevel16", "0");
                    marsreputationLevel[16].text = PlayerPrefs.GetString("marsreputationLevel16");
                    // Parses the stored price of item 16 and writes it back in BigInteger's
                    // decimal form. The key must already hold a numeric string, or Parse throws
                    // before the item is unlocked.
                    BigInteger powerLevelBenifitCount = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")));
                    PlayerPrefs.SetString("marsreputationPrice16", powerLevelBenifitCount.ToString());
                    marsreputationPrice[16].text = Calculations(PlayerPrefs.GetString("marsreputationPrice16"));
                    // Sets the starting benefit of item 16 to the literal "12AA". It gets the same
                    // bong bar suffix rules as item 15.
                    PlayerPrefs.SetString("marsreputationBenifit16", "12AA");
                    // This is the same bonus-suffix choice as above, applied to index 16. Its
                    // benefit is "12AA", so the suffixed text is shown.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + "\n /click";
                        }
                    }


                    // Hides the lock cover on item 16 and shows its benefit label, making the
                    // unlocked item visible.
                    marsreputationLock[16].gameObject.SetActive(false);
                    marsreputationBenifit[16].gameObject.SetActive(true);
                    // marscommonReputation runs last here, after item 16's level, price and
                    // benefit are all stored.
                    marscommonReputation();
                }
                else
                {
                    // The final step can also be refused. The counter then stays at 2, so the same
                    // purchase can be retried later.
                    marsstorePopUp.SetActive(true);
                }
            }

        }
    }
}
