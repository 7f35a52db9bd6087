/*
 * Handles the buy button for the thirteenth Mars reputation upgrade, slot index 12. All of its
 * state lives in PlayerPrefs keys. A counter key picks one of three purchase stages. Each
 * affordable purchase spends Mars score, raises the level, moves the price on, rewrites the
 * benefit and total-reputation text, and highlights a slot. The last stage also opens slot 13 and
 * prepares its level, price and benefit.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements; // Required When Using UnityAds SDK
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    //....Mars
    #region Mars Hire Elite Salesman

    public void marsEliteSalesmanClick()
    {

        // Nothing runs unless the slot-12 lock flag is 1. The stage counter
        // "marsEliteSalesmanClick" reads 0 on a fresh save, because GetInt returns 0 for a missing
        // key. Stages 0, 1 and 2 buy levels 1, 2 and 3. At stage 3 or any other value no branch
        // matches, so the click does nothing.
        if (PlayerPrefs.GetInt("marsreputationlock12") == 1)
        {
            // Stage 0 buys level 1. Score and price are stored as decimal strings and parsed as
            // BigInteger, so both keys must hold valid integer text.
            if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 0)
            {
                // When score is below the current price, nothing is spent and only marsstorePopUp
                // is shown.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12")))
                {
                    // This is called while the score still holds its value before the purchase.
                    commonCashMissionmars();
                    // The new score is the old score minus the price, stored back as a string. For
                    // example, 30000000000000 minus 12000000000000 leaves 18000000000000. The
                    // result goes through the shared field mynumber.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The choice of formatter depends on digit count. A score of "999999" (6
                    // characters) uses CalculationBelow, and "1000000" (7 characters) uses
                    // Calculations. A leading minus sign would count as a character, but the
                    // affordability check keeps the result at zero or above.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is kept as text so the label can show it directly.
                    PlayerPrefs.SetString("marsreputationLevel12", "1");
                    marsreputationLevel[12].text = PlayerPrefs.GetString("marsreputationLevel12");

                    // Each level's analytics event fires at most once per save. The flag key reads
                    // 0 until it is set to 1 right after the event.
                    if (PlayerPrefs.GetInt("R13.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R13.mars.lvl_1");
                        PlayerPrefs.SetInt("R13.mars.lvl_1", 1);
                    }

                    //12T * 2 = 24T
                    BigInteger d2 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12"));
                    // Level 1 doubles the stored price. For example, 12000000000000 becomes
                    // 24000000000000, and Calculations formats it for the price label.
                    BigInteger d3 = d2 * 2;
                    PlayerPrefs.SetString("marsreputationPrice12", d3.ToString());
                    marsreputationPrice[12].text = Calculations(PlayerPrefs.GetString("marsreputationPrice12"));

                    // The benefit is saved as a display string, not a number. The suffix logic
                    // below only appends text to it.
                    PlayerPrefs.SetString("marsreputationBenifit12", "2.4T");

                    // The bonus suffix depends on marsbongBarValue0: 4, 3, 2 and 1 add 20, 15, 10
                    // and 5 percent, and any other value adds none. "2.4T" has just been written
                    // here, so with a value of 3 the label reads "2.4T + 15 % \n /click".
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
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + "\n /click";
                        }
                    }

                    // All 29 highlight boxes, indices 0 to 28, are hidden first, so exactly one
                    // stays visible. The array must have at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 12 stays highlighted while it still has levels to buy.
                    marsreputationTransperntBox[12].gameObject.SetActive(true);
                    // Total reputation is overwritten with a fixed value, not added to. It is
                    // 1200000000000 at level 1.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000");
                    // Advancing the counter makes the next click run the level-2 branch instead of
                    // repeating this one.
                    PlayerPrefs.SetInt("marsEliteSalesmanClick", 1);
                    // marscommonReputation runs after the new total is stored and before the
                    // territory label is refreshed from that same key.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                { marsstorePopUp.SetActive(true); }
            }
            else if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 1)
            {
                // Stage 1 buys level 2. It has the same affordability check, deduction and
                // score-label formatting as stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level label now reads "2".
                    PlayerPrefs.SetString("marsreputationLevel12", "2");
                    marsreputationLevel[12].text = PlayerPrefs.GetString("marsreputationLevel12");

                    // This uses a separate once-only flag for the level-2 event.
                    if (PlayerPrefs.GetInt("R13.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R13.mars.lvl_2");
                        PlayerPrefs.SetInt("R13.mars.lvl_2", 1);
                    }

                    //24T * 2.5 = 60T
                    BigInteger d2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12")), BigInteger.Parse("25"));
                    // The price is multiplied by 2.5 in integer arithmetic: multiply by 25, then
                    // divide by 10 with truncation. For example, 24000000000000 × 25 =
                    // 600000000000000, and ÷ 10 gives 60000000000000. A price not divisible by 2
                    // after the multiply would lose its fraction.
                    BigInteger d3 = BigInteger.Divide(d2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice12", d3.ToString());
                    marsreputationPrice[12].text = Calculations(PlayerPrefs.GetString("marsreputationPrice12"));

                    //6T
                    PlayerPrefs.SetString("marsreputationBenifit12", "6T");

                    // This is the same bonus-suffix choice as stage 0. With "6T" and a value of 4,
                    // the label reads "6T + 20 % \n /click".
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
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + "\n /click";
                        }
                    }
                    // All highlight boxes are hidden again before slot 12 is reselected.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[12].gameObject.SetActive(true);
                    // At level 2 the total reputation is fixed at 2400000000000.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000");
                    // Setting the counter to 2 routes the next click to the final stage.
                    PlayerPrefs.SetInt("marsEliteSalesmanClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                { marsstorePopUp.SetActive(true); }
            }
            else if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 2)
            {
                // Stage 2 buys level 3, which finishes this slot and opens slot 13.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    PlayerPrefs.SetString("marsreputationLevel12", "3");
                    marsreputationLevel[12].text = PlayerPrefs.GetString("marsreputationLevel12");

                    if (PlayerPrefs.GetInt("R13.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R13.mars.lvl_3");
                        PlayerPrefs.SetInt("R13.mars.lvl_3", 1);
                    }

                    // The price becomes the literal "-" and is shown as is, not formatted. The
                    // counter moves to 3 below, so no branch parses this key as a number again.
                    PlayerPrefs.SetString("marsreputationPrice12", "-");
                    marsreputationPrice[12].text = PlayerPrefs.GetString("marsreputationPrice12");

                    //Complete
                    PlayerPrefs.SetString("marsreputationBenifit12", "Completed");

                    // The benefit was just set to "Completed", so every branch of this chain shows
                    // "Completed" whatever the value of marsbongBarValue0.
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
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit12").Contains("Completed"))
                        {
                            marsreputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[12].text = PlayerPrefs.GetString("marsreputationBenifit12") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 13, the newly opened slot.
                    marsreputationTransperntBox[13].gameObject.SetActive(true);
                    // Counter value 3 matches no branch, so later clicks on this slot do nothing.
                    // Setting lock13 to 1 lets the slot-13 handler proceed if it checks that flag
                    // the same way this one checks lock12.
                    PlayerPrefs.SetInt("marsEliteSalesmanClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock13", 1);
                    // At level 3 the total reputation is fixed at 6000000000000. Here the
                    // territory label is refreshed before marscommonReputation runs, which is the
                    // reverse of the earlier stages.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000");
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Slot 13 starts at level 0, and its label is set from the stored string.
                    PlayerPrefs.SetString("marsreputationLevel13", "0");
                    marsreputationLevel[13].text = PlayerPrefs.GetString("marsreputationLevel13");
                    // The stored slot-13 price is parsed and written back unchanged in value, so
                    // it must already hold valid integer text. The round trip only rewrites it in
                    // BigInteger's canonical form before it is formatted for the label.
                    BigInteger d3 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13"));

                    PlayerPrefs.SetString("marsreputationPrice13", d3.ToString());
                    marsreputationPrice[13].text = Calculations(PlayerPrefs.GetString("marsreputationPrice13"));

                    // Slot 13's starting benefit text is set here, before its bonus suffix is
                    // added.
                    PlayerPrefs.SetString("marsreputationBenifit13", "12T");

                    // This uses the same marsbongBarValue0 mapping as slot 12. "12T" is not
                    // "Completed", so a value of 2 gives "12T + 10 % \n /click".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + "\n /click";
                        }
                    }

                    // The lock overlay on slot 13 is hidden and its benefit label made visible, so
                    // the slot shows as purchasable.
                    marsreputationLock[13].gameObject.SetActive(false);
                    marsreputationBenifit[13].gameObject.SetActive(true);
                    // Unlike stages 0 and 1, marscommonReputation runs last here, after slot 13
                    // has been fully set up.
                    marscommonReputation();
                }
                else
                { marsstorePopUp.SetActive(true); }
            }
        }

    }
    #endregion
}
