/*
 * Buys the three levels of Mars reputation slot 19, with all state kept in PlayerPrefs. The tier
 * counter "marsWeedConnoisseurClick" picks the branch. Each tap the saved "marsgamescore" can
 * cover deducts "marsreputationPrice19", sets the level, logs a one-time analytics event,
 * reprices, rewrites the benefit label, moves the highlight and advances the counter. The first
 * two tiers raise the price and call marscommonReputation. The third marks slot 19 "Completed" and
 * unlocks slot 20 with its own level, price and benefit labels. A tap the score cannot cover opens
 * the store pop-up instead.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;
using BigInteger = System.Numerics.BigInteger;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a tap on slot 19. Nothing happens unless the slot is unlocked and the tier counter
    /// is 0, 1 or 2. Once the last tier sets the counter to 3, later taps fall through every branch
    /// and are ignored.
    /// </summary>
    public void marsWeedConnoisseurClick()
    {
        // Slots chain through flags of this form: the final tier below sets "marsreputationlock20"
        // to 1 in the same way.
        if (PlayerPrefs.GetInt("marsreputationlock19") == 1)
        {

            // Tier 0 buys level 1. GetInt returns 0 for an absent key, so a fresh save starts in
            // this branch.
            if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values past the range of long still work. Both keys must already hold numbers,
                // because Parse throws on an empty or non-numeric string. Equal values pass: a
                // score of 1000 with a price of 1000 buys the level and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")))
                {
                    commonCashMissionmars();
                    // The subtraction runs after commonCashMissionmars. The new balance goes into
                    // the class-level mynumber field and is written back as a string. Example:
                    // 1500 - 1000 = 500.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    // Picks the formatter by string length. The 3-character "500" goes through
                    // CalculationBelow, while a 7-digit balance such as "1234567" goes through
                    // Calculations. The affordability check keeps the balance from going negative,
                    // so no minus sign adds to the length.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                    }


                    // The level is kept as a string and copied straight into slot 19's level
                    // label.
                    PlayerPrefs.SetString("marsreputationLevel19", "1");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");
                    // The PlayerPrefs flag limits the "R20.mars.lvl_1" analytics event to one send
                    // per save, even if this level is bought again after the counter is reset.
                    if (PlayerPrefs.GetInt("R20.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R20.mars.lvl_1");
                        PlayerPrefs.SetInt("R20.mars.lvl_1", 1);
                    }

                    // Tier 0 doubles the price for the next level: 1000 becomes 2000, which tier 1
                    // then charges.
                    BigInteger factor = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice19", factor.ToString());


                    marsreputationPrice[19].text = Calculations(PlayerPrefs.GetString("marsreputationPrice19"));

                    // Level-1 benefit text. The label built from it below adds a suffix chosen by
                    // "marsbongBarValue0".
                    PlayerPrefs.SetString("marsreputationBenifit19", "24AB");

                    // Bar value maps to a suffix: 4 gives " + 20 %", 3 gives " + 15 %", 2 gives "
                    // + 10 %", 1 gives " + 5 %", and any other value, including an unset 0, gives
                    // none. Every suffix ends with "\n /click", and a benefit containing
                    // "Completed" shows only "Completed". Example: "24AB" with bar value 3 shows
                    // "24AB + 15 % " with "/click" on a second line.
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
                    else
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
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
                    else
                       if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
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
                    else
                     if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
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

                    // Hides the highlight overlay on slots 0 to 28, so the array needs at least 29
                    // entries. Only slot 19's overlay is then shown again.
                    for (var j = 0; j < 29; j++)
                    {
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[19].gameObject.SetActive(true);


                    // The reputation total is set to a fixed string for this level rather than
                    // added to. It is written before marscommonReputation runs and is then shown
                    // in the territory label.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000000");
                    // Setting the counter to 1 sends the next tap into the level-2 branch.
                    PlayerPrefs.SetInt("marsWeedConnoisseurClick", 1);

                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // When the score falls short, nothing is deducted or saved, the counter stays
                    // the same, and the store pop-up opens.
                    marsstorePopUp.SetActive(true);
                }

            }
            else
            if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 1)
            {

                // Level 2 charges the price doubled at level 1, for example 2000.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                    }


                    // The level label now reads "2"; the one-time analytics flag below is separate
                    // from the level-1 flag.
                    PlayerPrefs.SetString("marsreputationLevel19", "2");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");

                    if (PlayerPrefs.GetInt("R20.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R20.mars.lvl_2");
                        PlayerPrefs.SetInt("R20.mars.lvl_2", 1);
                    }

                    // Raises the price by 2.5 times using integer math: multiply by 25, then
                    // divide by 10, and BigInteger.Divide truncates. 2000 becomes 5000; an odd
                    // price such as 1001 becomes 25025 / 10 = 2502. Multiplying first keeps the
                    // half step that dividing first would lose.
                    BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")), BigInteger.Parse("25"));
                    BigInteger div = BigInteger.Divide(value, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice19", div.ToString());

                    marsreputationPrice[19].text = Calculations(PlayerPrefs.GetString("marsreputationPrice19"));


                    // Level-2 benefit text, labeled with the same bar-value suffix rules as level
                    // 1.
                    PlayerPrefs.SetString("marsreputationBenifit19", "60AB");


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
                    else
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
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
                    else
                       if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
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
                    else
                     if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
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

                    // Resets all 29 highlights as in level 1. Slot 19 stays highlighted because it
                    // still has a level left to buy.
                    for (var j = 0; j < 29; j++)
                    {
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[19].gameObject.SetActive(true);

                    // Fixed level-2 total. Setting the counter to 2 sends the next tap into the
                    // final tier.
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000000");
                    PlayerPrefs.SetInt("marsWeedConnoisseurClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {

                    // A shortfall here also leaves everything unchanged apart from showing the
                    // pop-up.
                    marsstorePopUp.SetActive(true);
                }

            }
            else
            if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 2)
            {

                // The final tier charges the 2.5 times price set at level 2, for example 5000.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")))
                {
                     commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                    }


                    PlayerPrefs.SetString("marsreputationLevel19", "3");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");

                    // Third one-time analytics event, guarded by its own flag like the previous
                    // two.
                    if (PlayerPrefs.GetInt("R20.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R20.mars.lvl_3");
                        PlayerPrefs.SetInt("R20.mars.lvl_3", 1);
                    }

                    // "-" is not a number, but no branch parses "marsreputationPrice19" after this
                    // tier, because the counter moves to 3 below.
                    PlayerPrefs.SetString("marsreputationPrice19", "-");
                    marsreputationPrice[19].text = PlayerPrefs.GetString("marsreputationPrice19");

                    // Storing "Completed" makes every bar-value branch below show only "Completed"
                    // for slot 19.
                    PlayerPrefs.SetString("marsreputationBenifit19", "Completed");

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
                    else
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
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
                    else
                       if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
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
                    else
                     if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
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

                    for (var j = 0; j < 29; j++)
                    {
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 20, the slot this tier unlocks.
                    marsreputationTransperntBox[20].gameObject.SetActive(true);

                    // Final fixed total for slot 19. Unlike the earlier tiers, this one updates
                    // the territory label before marscommonReputation, which runs at the end once
                    // slot 20 is set up.
                    PlayerPrefs.SetString("marstatalreput", "60000000000000000000");
                    PlayerPrefs.SetInt("marsWeedConnoisseurClick", 3);
                    // With the counter at 3, later taps on slot 19 do nothing. The slot-20 flag
                    // opens the next slot.
                    PlayerPrefs.SetInt("marsreputationlock20", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));


                    // Slot 20 starts at level 0.
                    PlayerPrefs.SetString("marsreputationLevel20", "0");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");

                    // Passes the slot-20 price through BigInteger and writes it back in canonical
                    // digits, so "007" would become "7". The key must already hold a number, or
                    // Parse throws before slot 20's labels are set.
                    BigInteger fav = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));

                    PlayerPrefs.SetString("marsreputationPrice20", fav.ToString());

                    marsreputationPrice[20].text = Calculations(PlayerPrefs.GetString("marsreputationPrice20"));

                    // Starting benefit for slot 20, labeled with the same suffix rules used for
                    // slot 19.
                    PlayerPrefs.SetString("marsreputationBenifit20", "120AB");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % \n /click";

                        }

                    }
                    else
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % \n /click";

                        }
                    }
                    else
                       if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % \n /click";

                        }
                    }
                    else
                     if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % \n /click";

                        }
                    }
                    else
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + "\n /click";

                        }
                    }

                    // Hides slot 20's lock overlay and shows its benefit label, so the newly
                    // unlocked slot displays its offer.
                    marsreputationLock[20].gameObject.SetActive(false);
                    marsreputationBenifit[20].gameObject.SetActive(true);
                    marscommonReputation();
                }
                else
                {

                    // Without enough score the final tier does not run: slot 19 stays at level 2
                    // and slot 20 stays locked.
                    marsstorePopUp.SetActive(true);
                }

            }
        }
    }

}
