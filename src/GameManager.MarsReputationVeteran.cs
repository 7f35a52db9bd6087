/*
 * Lets the player buy up to three levels of Mars reputation slot 18, paying from a score kept as a
 * decimal string in PlayerPrefs. The int key "marsVeteranClick" acts as a step counter: 0, 1 and 2
 * each select one purchase branch, and each successful purchase moves it one step further. Every
 * purchase checks score against price, subtracts, refreshes the score label, stores the new level,
 * price and benefit text, moves the highlight box and overwrites the total reputation. The third
 * purchase marks slot 18 completed and unlocks slot 19. When the score falls short, only the store
 * popup opens and nothing is saved.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;




public partial class GameManager : MonoBehaviour
{

 
    /// <summary>
    /// Handles a click on slot 18. All progress lives in PlayerPrefs rather than in fields, so the
    /// result depends only on the saved keys at the moment of the click. The field mynumber is
    /// reused as scratch for the new score. Visible text is written through the indexed label
    /// arrays at index 18 and, on the last step, 19.
    /// </summary>
    public void marsVeteranClick()
    {

        // Gate for the whole method. If the slot 18 lock flag is anything other than 1, including
        // the 0 that GetInt returns for an absent key, the click does nothing at all.
        if (PlayerPrefs.GetInt("marsreputationlock18") == 1)
        {
            // First purchase, which takes the slot to level 1. A counter value of 3 or more
            // matches none of the three branches, so clicks after completion are ignored.
            if (PlayerPrefs.GetInt("marsVeteranClick") == 0)
            {

                // Both stored strings must parse as integers, or BigInteger.Parse throws before
                // any key is changed. A score exactly equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")))
                {

                    // Runs before the score is reduced, so any PlayerPrefs it reads still hold the
                    // values from before this purchase.
                    commonCashMissionmars();

                    // The comparison above guarantees the result is zero or more. Example: score
                    // 5000 and price 1200 give 3800, which is saved back as the string "3800".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    // The length of the stored digit string picks the formatter. "3800" has 4
                    // characters and goes to CalculationBelow, while "1234567" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is stored as a string and the label is filled from the value just
                    // saved, so the label and the saved key cannot disagree.
                    PlayerPrefs.SetString("marsreputationLevel18", "1");
                    marsreputationLevel[18].text = PlayerPrefs.GetString("marsreputationLevel18");

                    // The flag makes the analytics event fire at most once for these prefs, even
                    // if level 1 is somehow reached again.
                    if (PlayerPrefs.GetInt("R19.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.mars.lvl_1");
                        PlayerPrefs.SetInt("R19.mars.lvl_1", 1);
                    }



                    // The next price is double the price just paid. Example: 1200 becomes 2400,
                    // and that is what the second purchase will charge.
                    BigInteger marsUppreputation18 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice18", marsUppreputation18.ToString());
                    marsreputationPrice[18].text = Calculations(PlayerPrefs.GetString("marsreputationPrice18"));

                    // Fixed benefit text for level 1. The chain below only adds a bonus suffix to
                    // it.
                    PlayerPrefs.SetString("marsreputationBenifit18", "2.4AB");

                    // Maps marsbongBarValue0 to a suffix: 4, 3, 2 and 1 give +20, +15, +10 and +5
                    // percent per click, and any other value gives no bonus. The "Completed" test
                    // cannot match here because a different literal was just stored.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 20 % \n /click";

                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 15 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 10 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 5 % \n /click";

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + "\n /click";
                        }

                    }

                    // Clears every highlight box before showing the one for slot 18. The array
                    // needs at least 29 entries, or the loop throws IndexOutOfRangeException.
                    for (int h = 0; h < 29; h++)
                    {
                        marsreputationTransperntBox[h].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[18].gameObject.SetActive(true);

                    // Total reputation is overwritten with a fixed amount for this level, not
                    // added to.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000");
                    // Saving the counter is what routes the next click into the level 2 branch,
                    // and it persists across restarts. marscommonReputation runs after this write,
                    // so it sees the counter already advanced.
                    PlayerPrefs.SetInt("marsVeteranClick", 1);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                }
                else
                {
                    // The score is too low. The store popup opens, and score, level and counter
                    // stay unchanged.
                    marsstorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("marsVeteranClick") == 1)
            {
                // Second purchase, to level 2. It repeats the same payment and score-label steps
                // as the first branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")))
                {

                    commonCashMissionmars();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    PlayerPrefs.SetString("marsreputationLevel18", "2");
                    marsreputationLevel[18].text = PlayerPrefs.GetString("marsreputationLevel18");


                    // The same once-only analytics pattern, with its own flag for level 2.
                    if (PlayerPrefs.GetInt("R19.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.mars.lvl_2");
                        PlayerPrefs.SetInt("R19.mars.lvl_2", 1);
                    }


                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5, with the
                    // integer division dropping any fraction. For example 2400 becomes 6000, while
                    // 1001 becomes 25025 / 10 = 2502.
                    BigInteger marsUppreputation18 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")), BigInteger.Parse("25"));
                    
                    BigInteger marsUppreputation19 = BigInteger.Divide(marsUppreputation18, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice18", marsUppreputation19.ToString());
                    marsreputationPrice[18].text = Calculations(PlayerPrefs.GetString("marsreputationPrice18"));

                    // Benefit text for level 2. The bonus-suffix chain below matches the one in
                    // the first branch.
                    PlayerPrefs.SetString("marsreputationBenifit18", "6AB");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 20 % \n /click";

                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 15 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 10 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 5 % \n /click";

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + "\n /click";
                        }

                    }

                    // The highlight stays on slot 18 because the slot still has one level left to
                    // buy.
                    for (int h = 0; h < 29; h++)
                    {
                        marsreputationTransperntBox[h].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[18].gameObject.SetActive(true);

                    // Fixed total for level 2, again replacing the previous value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000");
                    // Counter 2 sends the next click into the final branch.
                    PlayerPrefs.SetInt("marsVeteranClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                }
                else
                {
                    // Not enough score for level 2; only the store popup opens.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsVeteranClick") == 2)
            {
                // Final purchase, to level 3. It completes slot 18 and prepares slot 19.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")))
                {
                    commonCashMissionmars();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    PlayerPrefs.SetString("marsreputationLevel18", "3");
                    marsreputationLevel[18].text = PlayerPrefs.GetString("marsreputationLevel18");

                    if (PlayerPrefs.GetInt("R19.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.mars.lvl_3");
                        PlayerPrefs.SetInt("R19.mars.lvl_3", 1);
                    }

                    // The price becomes "-", which BigInteger.Parse would reject. This is harmless
                    // because the counter is set to 3 below, and no branch then parses this key
                    // again.
                    PlayerPrefs.SetString("marsreputationPrice18", "-");
                    marsreputationPrice[18].text = PlayerPrefs.GetString("marsreputationPrice18");

                    // With "Completed" stored, every arm of the chain below writes just
                    // "Completed", whatever marsbongBarValue0 holds.
                    PlayerPrefs.SetString("marsreputationBenifit18", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 20 % \n /click";

                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 15 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 10 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 5 % \n /click";

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
                        {
                            marsreputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + "\n /click";
                        }

                    }

                    for (int h = 0; h < 29; h++)
                    {
                        marsreputationTransperntBox[h].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 19, the newly unlocked slot.
                    marsreputationTransperntBox[19].gameObject.SetActive(true); ;

                    // In this branch marscommonReputation runs only at the end, after slot 19's
                    // keys and panels are set. In the earlier branches it runs right after the
                    // counter write.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000");
                    // Counter 3 matches no branch, so slot 18 takes no further purchases.
                    PlayerPrefs.SetInt("marsVeteranClick", 3);
                    // Sets for slot 19 the same kind of lock flag that the gate at the top checks
                    // for slot 18.
                    PlayerPrefs.SetInt("marsreputationlock19", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Slot 19 starts at level "0" until its own first purchase.
                    PlayerPrefs.SetString("marsreputationLevel19", "0");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");

                    // Round-trips the stored slot 19 price through BigInteger. The key must
                    // already hold an integer string, or this throws after slot 18 has been marked
                    // complete.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsreputationPrice19", value.ToString());
                    marsreputationPrice[19].text = Calculations(PlayerPrefs.GetString("marsreputationPrice19"));

                    // Starting benefit text for slot 19. It gets the same bar-value suffix rules
                    // as slot 18.
                    PlayerPrefs.SetString("marsreputationBenifit19", "12AB");

                    // Same mapping as before: bar values 4 to 1 add 20 to 5 percent per click, and
                    // any other value adds nothing.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 20 % \n /click";

                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 15 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 10 % \n /click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 5 % \n /click";

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + "\n /click";
                        }

                    }

                    // Hides slot 19's lock overlay and shows its benefit label, so the unlock is
                    // visible right away.
                    marsreputationLock[19].gameObject.SetActive(false);
                    marsreputationBenifit[19].gameObject.SetActive(true);
                    marscommonReputation();


                }
                else
                {
                    // Not enough score for the final level; only the store popup opens.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }





}
