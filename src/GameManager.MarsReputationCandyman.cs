/*
 * Runs the three paid upgrades of reputation slot 7 on the mars screen, keeping all progress in
 * PlayerPrefs. Each call reads the stage counter "marsCandymanClick" (0, 1 or 2) and checks the
 * stored score against the slot's price. If the score covers it, the call deducts the price,
 * refreshes the score, level, price and benefit labels, and highlights the slot. It then writes a
 * fixed total for "marstatalreput" and advances the counter. The third purchase also unlocks and
 * sets up slot 8. Amounts are decimal strings parsed into BigInteger, so they are not limited by
 * int or long range.
 */
using UnityEngine;
using System;
using System.Text;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless the slot 7 lock flag is 1 and the counter is 0, 1 or 2. Once the counter
    /// reaches 3, further clicks fall through every branch and change nothing. Each stage runs at
    /// most once per successful click, because the counter is advanced at the end of the branch
    /// that ran.
    /// </summary>
    public void marsCandymanClick()
    {
        // Stored 1 means slot 7 is open for purchase; any other value, including the int default 0
        // for a missing key, makes the click a no-op.
        if (PlayerPrefs.GetInt("marsreputationlock7") == 1)
        {
            // Stage 0 buys level 1 of slot 7.
            if (PlayerPrefs.GetInt("marsCandymanClick") == 0)
            {
                // Both sides are parsed from stored decimal strings, and Parse throws if either is
                // not a valid integer. The comparison is >=, so a score exactly equal to the price
                // is enough and leaves the score at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")))
                {
                    // Called only on an affordable purchase, before the score is changed.
                    commonCashMissionmars();

                     // The difference goes into the shared mynumber field and is written straight
                     // back as the new score string. Because of the check above, it cannot go
                     // negative.
                     mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // A stored length of up to 6 characters (at most 999999 for a non-negative
                    // score) is formatted with CalculationBelow; longer strings go through
                    // Calculations. For example, "1500000" has 7 characters and takes the
                    // Calculations path.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is stored as a string and the label is copied from the stored
                    // value, so the label always matches PlayerPrefs.
                    PlayerPrefs.SetString("marsreputationLevel7", "1");
                    marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7"); ;
                    // The flag is persisted after the event, so this analytics event is sent once
                    // per install, not once per purchase.
                    if (PlayerPrefs.GetInt("R8.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R8.mars.lvl_1");

                        PlayerPrefs.SetInt("R8.mars.lvl_1", 1);
                    }
                    // The next price is double the one just paid. For example, 5000000 becomes
                    // 10000000.
                    BigInteger BConvert = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")) * 2);
                    PlayerPrefs.SetString("marsreputationPrice7", BConvert.ToString());

                    marsreputationPrice[7].text = Calculations(PlayerPrefs.GetString("marsreputationPrice7"));
                    // The benefit text is stored before the bonus suffix is chosen, so the suffix
                    // is only ever added to the label, never saved.
                    PlayerPrefs.SetString("marsreputationBenifit7", "24M");

                    // The suffix depends on "marsbongBarValue0": 4 adds +20 %, 3 adds +15 %, 2
                    // adds +10 %, 1 adds +5 %, and any other value adds only "/click". In this
                    // branch the stored text was just set to "24M", so the "Completed" checks here
                    // are false.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + "\n /click";
                        }
                    }
                   

                    // Hides transparent boxes 0 through 28, so the array needs at least 29
                    // entries. Slot 7's box is then re-enabled, leaving it the only one
                    // highlighted.
                    for (int marsbtn = 0; marsbtn < 29; marsbtn++)
                    {
                        marsreputationTransperntBox[(marsbtn)].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[7].gameObject.SetActive(true);
                    // This fixed total replaces any earlier value rather than adding to it. It is
                    // written before marscommonReputation runs, and the territory label is
                    // refreshed from it afterward.
                    PlayerPrefs.SetString("marstatalreput", "12000000");
                    // Moving the counter to 1 routes the next affordable click to the level 2
                    // branch.
                    PlayerPrefs.SetInt("marsCandymanClick", 1);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // When the price is not affordable, only the store popup opens; score, counter
                    // and labels stay as they were.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsCandymanClick") == 1)
            {
                // Stage 1 buys level 2 and follows the same flow as stage 0, with a different
                // price growth, benefit and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")))
                {
                    commonCashMissionmars();

                     mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel7", "2");
                    marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7"); ;
                    if (PlayerPrefs.GetInt("R8.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R8.mars.lvl_2");

                        PlayerPrefs.SetInt("R8.mars.lvl_2", 1);
                    }

                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5,
                    // truncating any fraction. For example, 10000000 becomes 250000000 / 10 =
                    // 25000000, and a price of 3 would become 75 / 10 = 7.
                    BigInteger BConvert = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")), BigInteger.Parse("25")));
                    BigInteger BConvert2 = (BigInteger.Divide(BConvert, BigInteger.Parse("10")));
                    PlayerPrefs.SetString("marsreputationPrice7", BConvert2.ToString());

                    marsreputationPrice[7].text = Calculations(PlayerPrefs.GetString("marsreputationPrice7"));
                    // The 60M benefit replaces the 24M text for level 2.
                    PlayerPrefs.SetString("marsreputationBenifit7", "60M");


                    // Same bonus suffix selection as in stage 0, applied to the new 60M text.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + "\n /click";
                        }
                    }
                    // Same reset-then-highlight step, keeping slot 7 as the single visible box.
                    for (int marsbtn = 0; marsbtn < 29; marsbtn++)
                    {
                        marsreputationTransperntBox[(marsbtn)].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[7].gameObject.SetActive(true);
                    // Level 2 sets the total to 24000000, overwriting the previous 12000000.
                    PlayerPrefs.SetString("marstatalreput", "24000000");
                    // Counter 2 makes the next click the final purchase for this slot.
                    PlayerPrefs.SetInt("marsCandymanClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsCandymanClick") == 2)
            {
                // Stage 2 buys level 3, finishes slot 7 and opens slot 8.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")))
                {
                    commonCashMissionmars();

                     mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel7", "3");
                    marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7"); ;
                    if (PlayerPrefs.GetInt("R8.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R8.mars.lvl_3");

                        PlayerPrefs.SetInt("R8.mars.lvl_3", 1);
                    }

                    // "-" is not numeric, so this key can no longer be parsed. The counter moving
                    // to 3 below keeps every Parse of it out of reach on later clicks.
                    PlayerPrefs.SetString("marsreputationPrice7", "-");

                    marsreputationPrice[7].text = PlayerPrefs.GetString("marsreputationPrice7");
                    // With the stored text "Completed", every branch of the bonus check below
                    // shows just "Completed", whatever the bar value.
                    PlayerPrefs.SetString("marsreputationBenifit7", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + "\n /click";
                        }
                    }
                    for (int marsbtn = 0; marsbtn < 29; marsbtn++)
                    {
                        marsreputationTransperntBox[(marsbtn)].gameObject.SetActive(false);
                    }

                    // After all boxes are hidden, the highlight moves to slot 8 instead of slot 7.
                    marsreputationTransperntBox[8].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("marsCandymanClick", 3);

                    // Setting slot 8's lock flag to 1 is what a slot 8 handler would check, in the
                    // same way slot 7's flag is checked at the top of this method.
                    PlayerPrefs.SetInt("marsreputationlock8", 1);
                    // The final total for this slot is 60000000. Unlike the earlier stages, the
                    // territory label is refreshed here, before marscommonReputation runs.
                    PlayerPrefs.SetString("marstatalreput", "60000000");
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Slot 8 starts at level 0, and its label is copied from the stored value.
                    PlayerPrefs.SetString("marsreputationLevel8", "0");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8"); ;

                    // The slot 8 price is parsed and written back without being changed. The round
                    // trip stores it in BigInteger's canonical decimal form, and it throws if the
                    // stored string is not an integer.
                    BigInteger BConvert = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")));
                    PlayerPrefs.SetString("marsreputationPrice8", BConvert.ToString());

                    marsreputationPrice[8].text = Calculations(PlayerPrefs.GetString("marsreputationPrice8"));
                    // The initial slot 8 benefit is 120M, and the suffix below is added only to
                    // the label.
                    PlayerPrefs.SetString("marsreputationBenifit8", "120M");

                    // Same bonus suffix rules as for slot 7, using the same "marsbongBarValue0"
                    // value and applied to slot 8's labels.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + "\n /click";
                        }
                    }
                    // Hiding slot 8's lock overlay and showing its benefit label makes the newly
                    // unlocked slot visible and usable.
                    marsreputationLock[8].gameObject.SetActive(false);
                    marsreputationBenifit[8].gameObject.SetActive(true);
                    // Runs after slot 8's stored values and labels are set, as the last step of
                    // the final purchase.
                    marscommonReputation();
                }
                else
                {
                    // An unaffordable final purchase leaves slot 8 locked and the counter at 2, so
                    // the player can retry.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
