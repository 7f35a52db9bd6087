/*
 * Handles clicks on the tenth Mars reputation upgrade, which is bought in three steps and whose
 * progress lives entirely in PlayerPrefs. Each click, once slot 10 is unlocked, compares the
 * stored Mars score with the stored slot-10 price. Both are decimal strings parsed as BigInteger.
 * If the score is high enough, the click deducts the price, refreshes the labels, sends a one-time
 * analytics event, rescales the price and rewrites the benefit text. It then advances
 * "marsSchwagDealerClick" from 0 to 1 to 2 to 3. The third purchase marks slot 10 "Completed" and
 * unlocks slot 11; if the score is too low, the click only opens the store popup.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    //MARS GAME ///////////////////////////////////////////////


    

    public void marsSchwagDealerClick()
    {
        // Everything is gated on the slot-10 lock flag. PlayerPrefs.GetInt returns 0 for a missing
        // key, so on a fresh save the click does nothing until something sets this flag to 1.
        if (PlayerPrefs.GetInt("marsreputationlock10") == 1)
        { 
            // "marsSchwagDealerClick" counts the levels already bought: 0, 1 and 2 select the
            // three purchase steps below. When it is 3 or any other value, no branch matches and
            // the click has no effect.
            if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 0)
            {
                // BigInteger.Parse throws if either stored string is not a plain integer. The
                // comparison is exact, so a score equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")))
                {

                    // This call runs while the stored score still holds its pre-purchase value.
                    commonCashMissionmars();
                    // The result is kept in the shared field mynumber and is never negative
                    // because of the check above. For example, a score of 5000 and a price of 3000
                    // leave 2000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse((PlayerPrefs.GetString("marsreputationPrice10")));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The choice of formatter depends on the digit count of the new score.
                    // "999999" has 6 characters and goes to CalculationBelow, while "1000000" has
                    // 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is stored as a string, and the label is filled by reading it back
                    // from PlayerPrefs, so the screen shows exactly what was saved.
                    PlayerPrefs.SetString("marsreputationLevel10", "1");
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");

                    // The flag key matches the event name, so each level's analytics event is sent
                    // at most once per saved profile, even if the level could somehow be bought
                    // again.
                    if (PlayerPrefs.GetInt("R11.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R11.mars.lvl_1");
                        PlayerPrefs.SetInt("R11.mars.lvl_1", 1);
                    }


                    // After level 1 the price doubles; for example, 3000 becomes 6000.
                    var abc = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice10", abc.ToString());
                    marsreputationPrice[10].text = Calculations(PlayerPrefs.GetString("marsreputationPrice10"));

                    // The benefit text is a fixed string for each level and replaces any earlier
                    // value rather than adding to it.
                    PlayerPrefs.SetString("marsreputationBenifit10", "24B");
                    // The suffix depends on "marsbongBarValue0": 4 adds " + 20 %", 3 adds " + 15
                    // %", 2 adds " + 10 %", 1 adds " + 5 %", and every branch ends with "\n
                    // /click". In each branch, a benefit containing "Completed" shows only
                    // "Completed". Because "24B" was just stored, the suffixed text is what
                    // appears here.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % \n /click";
                        }
                    }
                    else
                   if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                    {
                        marsreputationBenifit[10].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + "\n /click";
                    }

                    // This step hides the first 29 highlight boxes and then shows only slot 10's,
                    // so the array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[10].gameObject.SetActive(true);


                    // The total reputation is overwritten with a fixed value for the new level,
                    // not added to. After level 1 it is 12,000,000,000.
                    PlayerPrefs.SetString("marstatalreput", "12000000000");
                    // Advancing the counter here makes the next successful click take the level-2
                    // branch.
                    PlayerPrefs.SetInt("marsSchwagDealerClick", 1);

                    // marscommonReputation runs after "marstatalreput" has been updated, and the
                    // territory label is refreshed from that stored value afterwards.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                }
                else
                {
                    // When the score is too low, only the store popup appears, and no stored value
                    // changes.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 1)
            {
                // This is the same affordability check against the price that the level-1 step
                // rescaled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")))
                {

                    // As in the first step, this runs before the score is reduced.
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse((PlayerPrefs.GetString("marsreputationPrice10")));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The six-character threshold selects the formatter in the same way as in the
                    // first step.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The slot is now at level 2.
                    PlayerPrefs.SetString("marsreputationLevel10", "2");
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");

                    // The level-2 analytics event uses its own once-only flag.
                    if (PlayerPrefs.GetInt("R11.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R11.mars.lvl_2");
                        PlayerPrefs.SetInt("R11.mars.lvl_2", 1);
                    }

                    // The price grows by a factor of 2.5 using integer arithmetic: multiply by 25,
                    // then divide by 10, which truncates. For example, 6000 becomes 150000 / 10 =
                    // 15000, and 6001 becomes 150025 / 10 = 15002.
                    var abc = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")), BigInteger.Parse("25"));
                    var pqr = BigInteger.Divide(abc, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice10", (pqr).ToString());
                    marsreputationPrice[10].text = Calculations(PlayerPrefs.GetString("marsreputationPrice10"));
                    // Level 2 replaces the benefit text with "60B", and the same bar-value suffix
                    // rule below is applied to it.
                    PlayerPrefs.SetString("marsreputationBenifit10", "60B");

                    // This applies the same bonus-suffix selection as the first step, now for the
                    // level-2 benefit.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                    {
                        marsreputationBenifit[10].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + "\n /click";
                    }

                    // The highlight stays on slot 10 because one more level remains to buy there.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[10].gameObject.SetActive(true);

                    // The total reputation becomes a fixed 24,000,000,000 after level 2.
                    PlayerPrefs.SetString("marstatalreput", "24000000000");
                    // Setting the counter to 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("marsSchwagDealerClick", 2);

                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 2)
            {
                // The final step checks against the 2.5-times price computed by the previous step.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")))
                {

                    // This runs before the score is reduced, as in the earlier steps.
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse((PlayerPrefs.GetString("marsreputationPrice10")));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The formatter is chosen by the same six-character rule.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // Level 3 is the last level of slot 10.
                    PlayerPrefs.SetString("marsreputationLevel10", "3");
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");

                    // The level-3 analytics event is also sent only once.
                    if (PlayerPrefs.GetInt("R11.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R11.mars.lvl_3");
                        PlayerPrefs.SetInt("R11.mars.lvl_3", 1);
                    }

                    // The price becomes the non-numeric "-". No branch parses it again, because
                    // the counter becomes 3 and matches none of the steps.
                    PlayerPrefs.SetString("marsreputationPrice10", "-");
                    marsreputationPrice[10].text = PlayerPrefs.GetString("marsreputationPrice10");

                    // Once the benefit is "Completed", every bar-value branch below shows only
                    // "Completed".
                    PlayerPrefs.SetString("marsreputationBenifit10", "Completed");

                    // The suffix selection is kept here, but with "Completed" stored it cannot
                    // change the displayed text.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % \n /click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                    {
                        marsreputationBenifit[10].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + "\n /click";
                    }

                    // The highlight boxes are reset again so the highlight can move to the next
                    // slot.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 11, the newly unlocked upgrade.
                    marsreputationTransperntBox[11].gameObject.SetActive(true);

                    // The total reputation becomes a fixed 60,000,000,000 after slot 10 is
                    // finished.
                    PlayerPrefs.SetString("marstatalreput", "60000000000");
                    // A counter of 3 makes any later click on this slot do nothing.
                    PlayerPrefs.SetInt("marsSchwagDealerClick", 3);
                    // This sets slot 11's lock flag, its counterpart of the slot-10 gate at the
                    // top of this method.
                    PlayerPrefs.SetInt("marsreputationlock11", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    //Unlock 11
                    PlayerPrefs.SetString("marsreputationLevel11", "0");
                    // Slot 11 starts at level 0.
                    marsreputationLevel[11].text = PlayerPrefs.GetString("marsreputationLevel11");

                    // The price is parsed and saved back, so it is stored in canonical BigInteger
                    // decimal form (for example, "0050" becomes "50"). A non-numeric stored price
                    // throws at this point.
                    var num = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11"));

                    PlayerPrefs.SetString("marsreputationPrice11", num.ToString());
                    // The new slot's price label is formatted with Calculations regardless of its
                    // length.
                    marsreputationPrice[11].text = Calculations(PlayerPrefs.GetString("marsreputationPrice11"));

                    // The starting benefit of slot 11 is fixed at "120B", and it is decorated with
                    // the same bar-value suffix rule.
                    PlayerPrefs.SetString("marsreputationBenifit11", "120B");
                    // This applies the same bonus-suffix selection as for slot 10, now targeting
                    // the slot-11 label.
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
                    else
                    if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))
                    {
                        marsreputationBenifit[11].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + "\n /click";
                    }

                    // This step hides slot 11's lock overlay and reveals its benefit label, so the
                    // slot becomes visibly purchasable.
                    marsreputationLock[11].gameObject.SetActive(false);
                    marsreputationBenifit[11].gameObject.SetActive(true);



                    // In this step marscommonReputation runs after the territory label and slot 11
                    // are updated, whereas the earlier steps call it before refreshing the label.
                    marscommonReputation();
                }
                else
                {
                    // When the score is too low for the final level, the click opens the store
                    // popup and nothing is saved.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }



}
