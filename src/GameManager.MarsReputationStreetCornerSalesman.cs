/*
 * Handles one click on the Mars reputation upgrade in slot 11 and advances it through three paid
 * levels. All state lives in PlayerPrefs strings and ints, which this method reads, changes and
 * writes straight back, then mirrors into the slot-11 UI arrays. The step counter
 * "marsStreetCornerSalesmanClick" picks which stage runs: 0 buys level 1, 1 buys level 2, and 2
 * buys level 3. The last stage also unlocks slot 12 and seeds its display. Each successful
 * purchase subtracts the stored price from "marsgamescore" as a BigInteger and calls the shared
 * helpers commonCashMissionmars and marscommonReputation. When the player can't afford it, the
 * store popup opens instead.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{










    /// <summary>
    /// Runs once per click. Only one stage runs per call because the branches are chained with
    /// else-if on the counter's value read at entry. A counter of 3 or more, or a lock value other
    /// than 1, makes the click do nothing.
    /// </summary>
    public void marsStreetCornerSalesmanClick()
    {
        // Slot 11 must first be unlocked. The final stage of this method sets the same kind of
        // flag for slot 12, so slots open one after another.
        if (PlayerPrefs.GetInt("marsreputationlock11") == 1)
        {
            if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 0)
            {
                // Score and price are kept as decimal strings and parsed as BigInteger, so values
                // beyond the long range compare correctly. Both keys must hold integer text for
                // the parse to succeed. The comparison uses >=, so an exact balance is enough to
                // buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")))
                {
                    // Called before the score is reduced, so the helper sees the balance as it was
                    // before this purchase.
                    commonCashMissionmars();
                    // The subtraction can't go negative because of the >= check above. For
                    // example, a score of 5000 and a price of 3000 leave 2000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Picks the formatter by digit count. 999999 has 6 digits and goes to
                    // CalculationBelow, while 1000000 has 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is stored as text because it is copied directly into the label.
                    PlayerPrefs.SetString("marsreputationLevel11", "1");
                    marsreputationLevel[11].text = PlayerPrefs.GetString("marsreputationLevel11");
                    // The flag key matches the event name. Each level's analytics event is sent at
                    // most once per saved profile, even if the counter is later reset.
                    if (PlayerPrefs.GetInt("R12.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R12.mars.lvl_1");
                        PlayerPrefs.SetInt("R12.mars.lvl_1", 1);
                    }
                    // The stage-1 price for the next level is double the old price. For example,
                    // 3000 becomes 6000.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice11", value.ToString());
                    marsreputationPrice[11].text = Calculations(PlayerPrefs.GetString("marsreputationPrice11"));
                    // The benefit is a preformatted display string, not a number. The suffix
                    // chosen below is appended to it for display only, and the stored value stays
                    // unchanged.
                    PlayerPrefs.SetString("marsreputationBenifit11", "240B");
                    // "marsbongBarValue0" values 1 to 4 add a bonus note of 5, 10, 15 or 20
                    // percent. Any other value, including 0 or an unset key, falls through to the
                    // plain "/click" text. Each branch checks "Completed" first, so a finished
                    // slot never shows a bonus.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                    {
                        marsreputationBenifit[11].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + "\n /click";
                    }
                    // Hides all 29 highlight boxes before showing one. If the array holds fewer
                    // than 29 elements, this loop throws IndexOutOfRange.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Leaves only slot 11 highlighted while it still has levels left to buy.
                    marsreputationTransperntBox[11].gameObject.SetActive(true);
                    // Stores the reputation total as a fixed string for this stage rather than
                    // adding to the old value. Repeating the stage would therefore write the same
                    // total.
                    PlayerPrefs.SetString("marstatalreput", "120000000000");
                    // Advancing the counter here is what makes the next click run the level-2
                    // branch.
                    PlayerPrefs.SetInt("marsStreetCornerSalesmanClick", 1);
                    // Runs after the new level, price, benefit and total are saved, so the helper
                    // reads the updated PlayerPrefs.
                    marscommonReputation();
                    // Formats the total that was just written, so the label matches the stored
                    // value.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // Reached only when the score is below the price. Nothing is changed or spent
                    // in this case.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 1)
            {
                // Same affordability rule as level 1, now checked against the doubled price stored
                // by the previous stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")))
                {
                    // As in level 1, the shared cash helper runs before the score is reduced.
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Same 6-digit threshold between the two formatters as in level 1.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // Level 2 of slot 11.
                    PlayerPrefs.SetString("marsreputationLevel11", "2");
                    marsreputationLevel[11].text = PlayerPrefs.GetString("marsreputationLevel11");
                    // Separate one-time flag for level 2, independent of the level-1 flag.
                    if (PlayerPrefs.GetInt("R12.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R12.mars.lvl_2");
                        PlayerPrefs.SetInt("R12.mars.lvl_2", 1);
                    }
                    // Multiplies by 25 and then divides by 10, which scales the price by 2.5 using
                    // only integers. For example, 6000 becomes 15000.
                    BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates toward zero. For example, a price of 7 becomes
                    // 175 / 10 = 17.
                    BigInteger value2 = BigInteger.Divide(value, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice11", value2.ToString());
                    marsreputationPrice[11].text = Calculations(PlayerPrefs.GetString("marsreputationPrice11"));
                    // The benefit text for level 2 replaces the level-1 text instead of adding to
                    // it.
                    PlayerPrefs.SetString("marsreputationBenifit11", "600B");
                    // Same bonus-suffix selection as level 1, this time applied to the new benefit
                    // text.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                    {
                        marsreputationBenifit[11].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + "\n /click";
                    }
                    // Same reset of all 29 highlights as level 1.
                    for (int j = 0; j < 29; j++)
                    {
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Slot 11 stays highlighted because one more level remains.
                    marsreputationTransperntBox[11].gameObject.SetActive(true);
                    // The total is again set to a fixed string, this time for level 2.
                    PlayerPrefs.SetString("marstatalreput", "240000000000");
                    // Moves the counter to 2 so the final stage runs on the next click.
                    PlayerPrefs.SetInt("marsStreetCornerSalesmanClick", 2);
                    // Called after all level-2 values are saved.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // Not enough score for level 2, so the store popup is shown and nothing else
                    // changes.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 2)
            {
                // Final purchase. It is checked against the price written by the level-2 stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")))
                {
                    // Same order as the earlier stages: the cash helper runs first, then the
                    // subtraction.
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        // Score labels use the same formatter choice as before.
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // Level 3 is the last level this method grants for slot 11.
                    PlayerPrefs.SetString("marsreputationLevel11", "3");
                    marsreputationLevel[11].text = PlayerPrefs.GetString("marsreputationLevel11");
                    // One-time analytics event for the final level.
                    if (PlayerPrefs.GetInt("R12.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R12.mars.lvl_3");
                        PlayerPrefs.SetInt("R12.mars.lvl_3", 1);
                    }
                    // The price becomes "-", which BigInteger.Parse can't read. This is only
                    // harmless because the counter becomes 3 below, so no branch parses price 11
                    // again.
                    PlayerPrefs.SetString("marsreputationPrice11", "-");
                    marsreputationPrice[11].text = PlayerPrefs.GetString("marsreputationPrice11");
                    // "Completed" makes every bonus branch below show "Completed" instead of a
                    // percentage.
                    PlayerPrefs.SetString("marsreputationBenifit11", "Completed");
                    // This check still runs, but all of its branches show "Completed" for slot 11.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                        {
                            marsreputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                    {
                        marsreputationBenifit[11].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + "\n /click";
                    }
                    // Clears every highlight before moving the highlight to the next slot.
                    for (int k = 0; k < 29; k++)
                    {
                        marsreputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 12, the next upgrade to buy.
                    marsreputationTransperntBox[12].gameObject.SetActive(true);
                    // The reputation total for completing slot 11 is written as a fixed string.
                    PlayerPrefs.SetString("marstatalreput", "600000000000");
                    // A counter value of 3 matches no branch, so later clicks on slot 11 do
                    // nothing.
                    PlayerPrefs.SetInt("marsStreetCornerSalesmanClick", 3);
                    // Unlocks slot 12, which passes the same kind of lock check as slot 11 at the
                    // top of this method.
                    PlayerPrefs.SetInt("marsreputationlock12", 1);
                    // Updated before marscommonReputation in this stage, but it still reads the
                    // total just written above.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Slot 12 starts at level "0", so its first purchase will be level 1.
                    PlayerPrefs.SetString("marsreputationLevel12", "0");
                    marsreputationLevel[12].text = PlayerPrefs.GetString("marsreputationLevel12");
                    // Parses and rewrites the existing slot-12 price without changing it. This
                    // requires that key to already hold integer text.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12"));
                    PlayerPrefs.SetString("marsreputationPrice12", value.ToString());
                    // Slot 12's price is always shown through Calculations, without the 6-digit
                    // threshold used for the score.
                    marsreputationPrice[12].text = Calculations(PlayerPrefs.GetString("marsreputationPrice12"));
                    // Initial benefit text for slot 12 before any of its levels are bought.
                    PlayerPrefs.SetString("marsreputationBenifit12", "1.2T");
                    // Same bonus-suffix rules as slot 11, applied to slot 12's labels.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + " + 5 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                    {
                        marsreputationBenifit[12].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + "\n /click";
                    }
                    // Hides slot 12's lock image and shows its benefit label, so the newly
                    // unlocked slot appears ready to buy.
                    marsreputationLock[12].gameObject.SetActive(false);
                    marsreputationBenifit[12].gameObject.SetActive(true);
                    // Runs last, after slot 12's level, price and benefit have been stored.
                    marscommonReputation();
                }
                else
                {
                    // Not enough score for the final level, so only the store popup is shown.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
