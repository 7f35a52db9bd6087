/*
 * Runs a three-step paid upgrade for entry 25 of the Mars reputation list, keeping all of its
 * state in PlayerPrefs as strings and ints. Each click needs the entry's unlock flag, then reads a
 * step counter (0, 1 or 2) to choose which purchase to apply. The score and price are compared as
 * BigInteger, the price is deducted, and the level, price, benefit text and highlighted box are
 * updated before the counter advances. The final step marks entry 25 as completed and unlocks
 * entry 26 with its own level, price and benefit text. If the score is short, only the store popup
 * is shown.
 */
using System;
using System.Text;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{



    /// <summary>
    /// Does nothing unless marsreputationlock25 is 1. It also does nothing when the counter holds
    /// any value other than 0, 1 or 2, which includes 3 once all steps are bought.
    /// </summary>
    public void marsFullTimeSupplierClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so an entry whose unlock flag was never
        // written counts as locked.
        if (PlayerPrefs.GetInt("marsreputationlock25") == 1)
        {
            // Step 0 is the first purchase. A fresh install lands here because the missing counter
            // key reads as 0.
            if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 0)
            {
                // Both keys must hold plain decimal integer strings. BigInteger.Parse throws on an
                // empty or non-numeric string, and GetString returns an empty string for a missing
                // key.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")))
                {
                    // This is called before the score is reduced, on every successful purchase
                    // step.
                    commonCashMissionmars();

                    // The check above keeps the result from going negative. For example, a score
                    // of 1500 and a price of 1000 leave 500, which is written back as "500".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The stored score is non-negative, so a length of at most 6 means values up
                    // to 999999, which are formatted with CalculationBelow. Longer numbers go
                    // through Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M "+ CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    

                    // The level is stored as a string and copied straight into the label without
                    // formatting.
                    PlayerPrefs.SetString("marsreputationLevel25", "1");
                    marsreputationLevel[25].text = PlayerPrefs.GetString("marsreputationLevel25");

                    // The flag makes the analytics event fire once per install for this level,
                    // even if the level state is later reset.
                    if (PlayerPrefs.GetInt("R26.mars.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R26.mars.lvl_1");
                        PlayerPrefs.SetInt("R26.mars.lvl_1", 1);
                    }

                    // The next price is double the one just paid. For example, 1000 becomes 2000.
                    // Unlike the score label, the price label always goes through Calculations,
                    // whatever its length.
                    PlayerPrefs.SetString("marsreputationPrice25", (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")) * 2).ToString());
                    marsreputationPrice[25].text = Calculations(PlayerPrefs.GetString("marsreputationPrice25"));

                    // The benefit text is a fixed string for this level. It is written to
                    // PlayerPrefs first and then read back for the label.
                    PlayerPrefs.SetString("marsreputationBenifit25", "24AD");
                    // marsbongBarValue0 picks the bonus suffix: 4 adds +20 %, 3 adds +15 %, 2 adds
                    // +10 %, 1 adds +5 %, and any other value adds no bonus. Every branch shows
                    // just "Completed" when the stored benefit contains that word.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 20 % \n /click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 15 % \n /click";
                        }
                    }
                    else
                            if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else
                                if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 5 % \n /click";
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
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + "\n /click";
                        }
                    }

                    // All 29 overlay boxes are hidden first, so only box 25 is left active. The
                    // array must have at least 29 elements or the loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[25].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value for this step rather than added
                    // to, so buying step 0 again would set the same total.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000000000000");
                    // The counter advances only after every other update has run, so the next
                    // successful click takes the step 1 branch.
                    PlayerPrefs.SetInt("marsFullTimeSupplierClick", 1);
                    // marscommonReputation runs before the territory label is refreshed from
                    // marstatalreput.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // With too little score, no PlayerPrefs value or label changes. Only the store
                    // popup is activated.
                    marsstorePopUp.SetActive(true);
                }
            }
            else
            if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 1)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")))
                {
                    commonCashMissionmars();

                    // The same non-negative subtraction as step 0, using the price raised at the
                    // end of that step.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M "+ CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    PlayerPrefs.SetString("marsreputationLevel25", "2");
                    marsreputationLevel[25].text = PlayerPrefs.GetString("marsreputationLevel25");

                    // The analytics event for level 2 has its own once-only flag, separate from
                    // the level 1 flag.
                    if (PlayerPrefs.GetInt("R26.mars.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R26.mars.lvl_2");
                        PlayerPrefs.SetInt("R26.mars.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then divided by 10 with BigInteger
                    // truncation, which gives 2.5 times the old price rounded down. For example,
                    // 2000 becomes 5000, and 2001 becomes 50025 / 10 = 5002.
                    PlayerPrefs.SetString("marsreputationPrice25", BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")), BigInteger.Parse("25")), BigInteger.Parse("10")).ToString());
                    marsreputationPrice[25].text = Calculations(PlayerPrefs.GetString("marsreputationPrice25"));

                    // The benefit for level 2 is a fixed string. The suffix ladder below then
                    // appends the same bonus choices as step 0.
                    PlayerPrefs.SetString("marsreputationBenifit25", "60AD");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 20 % \n /click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 15 % \n /click";
                        }
                    }
                    else
                            if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else
                                if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 5 % \n /click";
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
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + "\n /click";
                        }
                    }

                    // Box 25 stays highlighted after this step, the same as after step 0.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[25].gameObject.SetActive(true);
                    // The total is again overwritten with a fixed value, this one larger than the
                    // step 0 value.
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000000000000");
                    // A value of 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("marsFullTimeSupplierClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else
            if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 2)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")))
                { 
                    commonCashMissionmars();

                    // The price checked and deducted here is the 2.5x value set in step 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M "+ CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    PlayerPrefs.SetString("marsreputationLevel25", "3");
                    marsreputationLevel[25].text = PlayerPrefs.GetString("marsreputationLevel25");

                    // The analytics event for level 3 also has its own once-only flag.
                    if (PlayerPrefs.GetInt("R26.mars.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R26.mars.lvl_3");
                        PlayerPrefs.SetInt("R26.mars.lvl_3", 1);
                    }


                    // The price is replaced by "-", which is not a number and is shown raw instead
                    // of through Calculations. Later clicks never parse it, because the counter is
                    // set to 3 below.
                    PlayerPrefs.SetString("marsreputationPrice25", "-");
                    marsreputationPrice[25].text = PlayerPrefs.GetString("marsreputationPrice25");

                    // Because the benefit is now "Completed", every branch of the ladder shows
                    // just "Completed", whatever marsbongBarValue0 holds.
                    PlayerPrefs.SetString("marsreputationBenifit25", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 20 % \n /click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 15 % \n /click";
                        }
                    }
                    else
                            if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else
                                if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 5 % \n /click";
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
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + "\n /click";
                        }
                    }

                    // The highlight moves from box 25 to box 26.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[26].gameObject.SetActive(true);
                    // The total is overwritten with the final fixed value for entry 25.
                    PlayerPrefs.SetString("marstatalreput",  "60000000000000000000000000");
                    // A counter of 3 matches none of the branches, so further clicks on this entry
                    // do nothing.
                    PlayerPrefs.SetInt("marsFullTimeSupplierClick", 3);
                    // This sets the same kind of flag for entry 26 that the opening check reads
                    // for entry 25.
                    PlayerPrefs.SetInt("marsreputationlock26", 1);
                    marsterrotoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));


                    // Entry 26 starts at level "0" and its label is filled straight from
                    // PlayerPrefs.
                    PlayerPrefs.SetString("marsreputationLevel26", "0");
                    marsreputationLevel[26].text = PlayerPrefs.GetString("marsreputationLevel26");

                    // The existing price for entry 26 is parsed and written back unchanged in
                    // value. The key must already hold a numeric string or Parse throws. The round
                    // trip normalises its text, so "007" is stored as "7".
                    BigInteger p = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26"));
                    PlayerPrefs.SetString("marsreputationPrice26", p.ToString());
                    marsreputationPrice[26].text = Calculations(PlayerPrefs.GetString("marsreputationPrice26"));

                    // Entry 26 gets its starting benefit text and the same marsbongBarValue0 bonus
                    // suffixes, written to index 26 of the label array.
                    PlayerPrefs.SetString("marsreputationBenifit26", "120AD");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
                        {
                            marsreputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
                        {
                            marsreputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else
                            if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
                        {
                            marsreputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else
                                if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
                        {
                            marsreputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
                        {
                            marsreputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + "\n /click";
                        }
                    }

                    // The lock overlay for entry 26 is hidden and its benefit label is shown, so
                    // the newly unlocked entry becomes visible.
                    marsreputationLock[26].gameObject.SetActive(false);
                    marsreputationBenifit[26].gameObject.SetActive(true);
                    // In this step marscommonReputation runs last, after the territory label and
                    // entry 26 are updated. In steps 0 and 1 it runs before the territory label is
                    // set.
                    marscommonReputation();
                }
                else
                {
                    // As in the other steps, a short score changes nothing and only opens the
                    // store popup.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
