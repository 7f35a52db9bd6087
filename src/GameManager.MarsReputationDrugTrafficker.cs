/*
 * Advances one Mars reputation upgrade slot, index 23, through three paid stages and keeps all of
 * its progress in PlayerPrefs. Each stage parses the stored score and price as BigInteger and, if
 * the score covers the price, deducts it and refreshes the score label. It then records the new
 * level, sends a one-time analytics event and sets the next price. It writes the benefit text with
 * a suffix chosen by "marsbongBarValue0", moves the highlight box and sets a fixed total
 * reputation. The stage counter "marsDrugTraffickerClick" goes 0, 1, 2, 3, and the last stage also
 * unlocks slot 24; a short score opens the store pop-up instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System;
using System.Numerics;
using System.Linq;
                
public partial class GameManager : MonoBehaviour
{
   
    /// <summary>
    /// Does nothing unless slot 23 is unlocked, and from stage 3 on no branch matches, so later
    /// clicks are ignored. Each stage re-reads every value from PlayerPrefs rather than caching it,
    /// so the stored strings are the only state kept between clicks. BigInteger.Parse throws a
    /// FormatException if "marsgamescore" or "marsreputationPrice23" holds non-numeric text.
    /// </summary>
    public void marsDrugTraffickerClick()
    {
        // The unlock flag for this slot is set to 1 by a matching step like the one below that
        // sets "marsreputationlock24" for the next slot.
        if (PlayerPrefs.GetInt("marsreputationlock23") == 1)
        {
            // Stage 0, the first purchase: it leaves the slot at level 1 and moves the counter to
            // 1.
            if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 0)
            {
                // The test is greater-or-equal, so an exact match is allowed: a score of 500
                // against a price of 500 buys the stage and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")))
                {
                    // Called only on a successful purchase and before the score is reduced.
                    commonCashMissionmars();
                    // The result goes into the shared field mynumber and is then stored back as a
                    // decimal string, so the saved score can never go negative here.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // A string of at most six characters is a score up to 999999, which is shown
                    // through CalculationBelow; longer scores go through Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                   
                    // The level is stored as text and copied straight into this slot's level
                    // label.
                    PlayerPrefs.SetString("marsreputationLevel23", "1");
                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");

                    // The "R24.mars.lvl_1" flag makes this analytics event fire only once for the
                    // saved data, however often the stage is reached.
                    if (PlayerPrefs.GetInt("R24.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R24.mars.lvl_1");
                        PlayerPrefs.SetInt("R24.mars.lvl_1", 1);
                    }
             

                    // After the first purchase the price doubles, for example 1000 becomes 2000,
                    // and the new value is both saved and shown.
                    BigInteger j = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice23", j.ToString());
                    marsreputationPrice[23].text = Calculations(PlayerPrefs.GetString("marsreputationPrice23"));
                    // This stage's benefit text. The branches below pick the suffix from
                    // "marsbongBarValue0": 4 adds " + 20 %", 3 adds " + 15 %", 2 adds " + 10 %", 1
                    // adds " + 5 %", and any other value adds only the "/click" line.
                    PlayerPrefs.SetString("marsreputationBenifit23", "240AC");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + "\n /click";
                        }
                    }
                    // Turns off the first 29 highlight boxes, so the array must hold at least 29
                    // entries, and then turns on only this slot's box.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[23].gameObject.SetActive(true);
                    // The total reputation is overwritten with a fixed value for this stage rather
                    // than added to the old total.
                    PlayerPrefs.SetString("marstatalreput", "120000000000000000000000");
                    // The counter moves forward before marscommonReputation runs, so that call
                    // already sees the new stage.
                    PlayerPrefs.SetInt("marsDrugTraffickerClick", 1);
                    marscommonReputation();
                    // The territory label is refreshed from the fixed total after
                    // marscommonReputation has run.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // A short score opens the store and changes no stored value, so the same stage
                    // is tried again on the next click.
                    marsstorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 1)
            {
                // Stage 1, the second purchase: it leaves the slot at level 2 and moves the
                // counter to 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"))))
                {
                    // Same purchase path as stage 0: the mission hook runs first, then the
                    // deduction.
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Same six-character split between the two formatters as in stage 0.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                   
                    // Level 2 is written over the level 1 saved by the previous stage.
                    PlayerPrefs.SetString("marsreputationLevel23", "2");
                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");

                    // Has its own one-time flag, so it does not clash with the level-one event.
                    if (PlayerPrefs.GetInt("R24.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R24.mars.lvl_2");
                        PlayerPrefs.SetInt("R24.mars.lvl_2", 1);
                    }
               

                    // This step raises the price by 2.5 times using integer arithmetic: it
                    // multiplies by 25 and then divides by 10.
                    BigInteger marsvalue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates, so an odd result loses its fraction: a price of
                    // 2001 gives 50025 and then 5002.
                    BigInteger j = BigInteger.Divide(marsvalue1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice23", j.ToString());
                    marsreputationPrice[23].text = Calculations(PlayerPrefs.GetString("marsreputationPrice23"));
                    // The benefit text for level 2 replaces the level-1 text, and the suffix chain
                    // below adds the bonus to it in the same way as in stage 0.
                    PlayerPrefs.SetString("marsreputationBenifit23", "600AC");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + "\n /click";
                        }
                    }
                    // Highlight stays on slot 23 because the slot still has a stage left to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[23].gameObject.SetActive(true);
                    // The fixed total for stage 1 is twice the stage 0 total.
                    PlayerPrefs.SetString("marstatalreput", "240000000000000000000000");
                    // Moves the counter to 2, which makes the next click take the final stage.
                    PlayerPrefs.SetInt("marsDrugTraffickerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // A short score opens the store, as in stage 0.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 2)
            {
                // Stage 2, the final purchase: it completes slot 23 and opens slot 24.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // Level 3 is the last level this method writes for the slot.
                    PlayerPrefs.SetString("marsreputationLevel23", "3");
                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");

                    // This is the third and last one-time analytics event for this slot.
                    if (PlayerPrefs.GetInt("R24.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R24.mars.lvl_3");
                        PlayerPrefs.SetInt("R24.mars.lvl_3", 1);
                    }
                

                   
                    // The price becomes "-", which is not a number. No later click parses it,
                    // because the counter moves to 3, where no branch applies.
                    PlayerPrefs.SetString("marsreputationPrice23", "-");
                    marsreputationPrice[23].text = PlayerPrefs.GetString("marsreputationPrice23");
                    // The benefit is set to "Completed", so every branch of the chain below shows
                    // "Completed" and none of them appends a bonus suffix.
                    PlayerPrefs.SetString("marsreputationBenifit23", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + "\n /click";
                        }
                    }
                    // The highlight moves off slot 23; the box for slot 24 is the one turned back
                    // on.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[24].gameObject.SetActive(true);
                    // Counter 3 ends this slot's purchase path for good.
                    PlayerPrefs.SetInt("marsDrugTraffickerClick", 3);
                    // Setting this flag lets the slot-24 handler pass its unlock gate.
                    PlayerPrefs.SetInt("marsreputationlock24", 1);
                    // The final fixed total is 2.5 times the stage 1 total. The territory label is
                    // updated before marscommonReputation runs, which is the reverse of the order
                    // in the earlier stages.
                    PlayerPrefs.SetString("marstatalreput", "600000000000000000000000");
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Slot 24 starts at level 0, and its label shows that value at once.
                    PlayerPrefs.SetString("marsreputationLevel24", "0");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");
                    // The slot-24 price is parsed and saved back without change, so a stored value
                    // such as "0100" is rewritten as "100". A non-numeric value throws here,
                    // before slot 24's lock and benefit are updated.
                    BigInteger j = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));
                    PlayerPrefs.SetString("marsreputationPrice24", j.ToString());
                    marsreputationPrice[24].text = Calculations(PlayerPrefs.GetString("marsreputationPrice24"));
                    // Starting benefit for slot 24, shown with the same bonus-suffix rules that
                    // slot 23 uses.
                    PlayerPrefs.SetString("marsreputationBenifit24", "1.2AD");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % \n /click";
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
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % \n /click";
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
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % \n /click";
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
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % \n /click";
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
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + "\n /click";
                        }
                    }
                    // Hides the lock on slot 24 and shows its benefit label, so the new slot can
                    // be seen and used.
                    marsreputationLock[24].gameObject.SetActive(false);
                    marsreputationBenifit[24].gameObject.SetActive(true);
                    // Runs after slot 24's values are stored, so it sees both the finished slot 23
                    // and the newly opened slot 24.
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
