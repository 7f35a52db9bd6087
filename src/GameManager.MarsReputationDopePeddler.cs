/*
 * Buys the three reputation levels of item 24 on the Mars screen and, at the last level, unlocks
 * item 25. It keeps all its state in PlayerPrefs strings and ints, with a stage counter that moves
 * from 0 to 1, 2 and 3. Each click checks the lock flag and the stage counter, compares the stored
 * score with the current price as BigInteger, and on success pays the price. It then rewrites the
 * level, price, benefit and total values, refreshes their labels, and calls the shared helpers
 * commonCashMissionmars and marscommonReputation.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Object = UnityEngine.Object;
using System.Numerics;
using UnityEngine.Analytics;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs on each click of item 24. It does nothing unless the item is unlocked and the stage
    /// counter is 0, 1 or 2. Every branch parses the stored score and price strings with
    /// BigInteger.Parse, so those keys must hold valid integer text or the call throws a
    /// FormatException.
    /// </summary>
    public void marsDopePeddlerClick()
    {
        // The item is locked unless this flag is exactly 1, and a locked click does nothing: no
        // popup and no change.
        if (PlayerPrefs.GetInt("marsreputationlock24") == 1)
        {
            // Stage 0 buys level 1. Each stage rereads the counter from PlayerPrefs, and since
            // each success raises it by one, one click advances at most one stage.
            if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 0)
            {
                // Affordability test. An equal score is enough, so a score of 500 against a price
                // of 500 buys the level and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")))
                {
                    // Called before the subtraction, so PlayerPrefs still holds the score from
                    // before the purchase when this helper runs.
                    commonCashMissionmars();
                    // Never negative, because the test above ensures score >= price. The result
                    // goes into the shared field mynumber and is then written back as decimal
                    // text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    // The label formatter is chosen by digit count. A score of "999999" (6
                    // characters) goes to CalculationBelow, while "1000000" (7 characters) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is stored as text and copied straight into the label at index 24
                    // without any formatting.
                    PlayerPrefs.SetString("marsreputationLevel24", "1");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");

                    // This flag lets the analytics event for level 1 fire only once per saved
                    // game, even if the stage is somehow replayed.
                    if (PlayerPrefs.GetInt("R25.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R25.mars.lvl_1");
                        PlayerPrefs.SetInt("R25.mars.lvl_1", 1);
                    }


                    // The price doubles for the next level. For example, a price of 1000 paid here
                    // becomes 2000 for level 2.
                    BigInteger bigSix = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")) *
                                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsreputationPrice24", bigSix.ToString());

                    // Unlike the score, the price label always goes through Calculations, whatever
                    // its length.
                    marsreputationPrice[24].text = Calculations(PlayerPrefs.GetString("marsreputationPrice24"));


                    // This sets the benefit text shown for level 1. The label below adds a bonus
                    // suffix to it.
                    PlayerPrefs.SetString("marsreputationBenifit24", "2.4AD");


                    // The bar value picks the displayed bonus: 4 adds "+ 20 %", 3 adds "+ 15 %", 2
                    // adds "+ 10 %" and 1 adds "+ 5 %". Any other value, 0 included, shows no
                    // bonus. Only the label text changes here.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // The benefit was just set to "2.4AD", so the else branch is the one that
                        // runs in this stage. The same holds for each bar value below.
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + "\n /click";
                        }
                    }

                    // Indexes 0 through 28 are hidden first, so the array must hold at least 29
                    // entries. This leaves exactly one box active.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Only item 24's box stays visible after levels 1 and 2.
                    marsreputationTransperntBox[24].gameObject.SetActive(true);

                    // The total is overwritten with a fixed string for this level rather than
                    // added to. The territory label below formats this value.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000000000");
                    // This advances the stage, so the next click takes the level 2 branch.
                    PlayerPrefs.SetInt("marsDopePeddlerClick", 1);
                    // Runs after the total and the other values are written, so it reads the new
                    // state.
                    marscommonReputation();

                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // The popup only shows when the score is short. No PlayerPrefs value changes
                    // in that case.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 1)
            {
                // Stage 1 buys level 2. It pays in the same way and uses the same score-label rule
                // as stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // This sets the level to "2" and mirrors it into the label.
                    PlayerPrefs.SetString("marsreputationLevel24", "2");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");
                    // This flag makes the level 2 analytics event fire once, as with level 1.
                    if (PlayerPrefs.GetInt("R25.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R25.mars.lvl_2");
                        PlayerPrefs.SetInt("R25.mars.lvl_2", 1);
                    }

                    // The price rises by 2.5 times, computed as ×25 then ÷10 in integer math so
                    // that BigInteger can be kept. For example, 2000 becomes 50000 / 10 = 5000,
                    // while 2001 becomes 50025 / 10 = 5002 because the division truncates.
                    BigInteger bigSix = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"))
                        , BigInteger.Parse("25"));


                    BigInteger bigSeven = BigInteger.Divide(bigSix, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice24", bigSeven.ToString());

                    marsreputationPrice[24].text = Calculations(PlayerPrefs.GetString("marsreputationPrice24"));

                    // This sets the benefit text for level 2. The bar-value bonus suffixes below
                    // match those of stage 0.
                    PlayerPrefs.SetString("marsreputationBenifit24", "6AD");


                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + "\n /click";
                        }
                    }

                    // This hides all 29 boxes again before showing item 24's box.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[24].gameObject.SetActive(true);

                    // The total is written as a fixed string for level 2, replacing the level 1
                    // value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000000000");
                    // This advances the stage, so the next affordable click finishes the item.
                    PlayerPrefs.SetInt("marsDopePeddlerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 2)
            {
                // Stage 2 buys the final level and hands progress on to item 25.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    PlayerPrefs.SetString("marsreputationLevel24", "3");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");
                    // This flag makes the level 3 analytics event fire once.
                    if (PlayerPrefs.GetInt("R25.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R25.mars.lvl_3");
                        PlayerPrefs.SetInt("R25.mars.lvl_3", 1);
                    }

                    // The price becomes "-" and goes into the label as is, without Calculations.
                    // The stage becomes 3 right after, so none of this method's branches parse
                    // this key again.
                    PlayerPrefs.SetString("marsreputationPrice24", "-");
                    marsreputationPrice[24].text = PlayerPrefs.GetString("marsreputationPrice24");


                    // With the benefit set to "Completed", every bar-value branch below shows
                    // "Completed" with no bonus suffix.
                    PlayerPrefs.SetString("marsreputationBenifit24", "Completed");


                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text =
                                PlayerPrefs.GetString("marsreputationBenifit24") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Here the highlighted box moves on to item 25 instead of staying on 24.
                    marsreputationTransperntBox[25].gameObject.SetActive(true);


                    // The total is written as a fixed string for the completed item.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000000000");
                    // Stage 3 matches none of the branches above, so any later click on item 24
                    // does nothing.
                    PlayerPrefs.SetInt("marsDopePeddlerClick", 3);


                    // This unlocks item 25, so its own click handler can pass its lock check when
                    // it tests for 1.
                    PlayerPrefs.SetInt("marsreputationlock25", 1);

                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Item 25 starts at level "0", and its label is refreshed to match.
                    PlayerPrefs.SetString("marsreputationLevel25", "0");
                    marsreputationLevel[25].text = PlayerPrefs.GetString("marsreputationLevel25");

                    // Parsing and storing the value again leaves its amount unchanged. It needs
                    // price25 to already hold valid integer text, or Parse throws here, after item
                    // 24's values have already been saved.
                    var tempNumber = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25"));

                    PlayerPrefs.SetString("marsreputationPrice25", tempNumber.ToString());
                    marsreputationPrice[25].text = Calculations(PlayerPrefs.GetString("marsreputationPrice25"));
                    // This sets item 25's first benefit text. The bar-value suffixes below use the
                    // same mapping as for item 24.
                    PlayerPrefs.SetString("marsreputationBenifit25", "12AD");


                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text =
                                PlayerPrefs.GetString("marsreputationBenifit25") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text =
                                PlayerPrefs.GetString("marsreputationBenifit25") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text =
                                PlayerPrefs.GetString("marsreputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text =
                                PlayerPrefs.GetString("marsreputationBenifit25") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text =
                                PlayerPrefs.GetString("marsreputationBenifit25") + "\n /click";
                        }
                    }

                    // This hides item 25's lock overlay and shows its benefit label, so the item
                    // looks purchasable at once.
                    marsreputationLock[25].gameObject.SetActive(false);
                    marsreputationBenifit[25].gameObject.SetActive(true);


                    // Here the shared reputation helper runs last, after item 25's lock, level,
                    // price and benefit are all written.
                    marscommonReputation();
                }
                else
                {
                    // The store popup appears when the score is below the final price. The stage
                    // stays at 2.
                    marsstorePopUp.SetActive(true);
                }
            }
        }

    }
}
