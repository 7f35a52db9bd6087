/*
 * Runs the purchase flow for the fifth Mars reputation upgrade, which has three steps. Progress is
 * kept in PlayerPrefs: "marsThrusterClick" records how many steps have been bought, and the Mars
 * score and prices are stored as decimal strings so they can be handled as BigInteger. Each step
 * checks the score, pays the price, raises the level, reprices the upgrade, rewrites the benefit
 * label and sets a fixed territory total. The last step marks the upgrade Completed and unlocks
 * upgrade slot 6. If the player cannot pay, the store popup opens instead.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Click handler for the upgrade in slot 5. Nothing happens unless slot 5 is unlocked and the
    /// step counter is 0, 1 or 2. Once the counter reaches 3 every later click does nothing, so the
    /// "-" price written at the last step is never parsed again here.
    /// </summary>
    public void marsThrusterClick()
    {
        //thruster level
        if (PlayerPrefs.GetInt("marsreputationlock5") == 1)
        {

            // First purchase. Each branch writes the next counter value near its end, so one click
            // advances at most one step.
            if (PlayerPrefs.GetInt("marsThrusterClick") == 0)
            {
                // Both values come from PlayerPrefs strings. A missing key yields an empty string,
                // which BigInteger.Parse rejects with a FormatException, so both keys must already
                // hold numbers. An equal score and price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")))
                {
                    // Runs before the price is taken off the score and before any upgrade state
                    // changes.
                    commonCashMissionmars();
                    // Writes the shared mynumber field and saves it back as the new score. The
                    // check above keeps the result at zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // A score string of at most six digits is below 1,000,000 and is formatted by
                    // CalculationBelow. Longer scores go through Calculations. The label is
                    // rebuilt from the value just saved.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is kept as a string and copied straight into the slot 5 level
                    // label.
                    PlayerPrefs.SetString("marsreputationLevel5", "1");
                    marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");
                    // The PlayerPrefs flag makes this analytics event fire only once per install
                    // for this level, even if the level is reached again.
                    if (PlayerPrefs.GetInt("R6.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R6.mars.lvl_1");
                        PlayerPrefs.SetInt("R6.mars.lvl_1", 1);
                    }
                    // Step 1 doubles the next price, for example 150000 becomes 300000. The label
                    // uses Calculations whatever the length of the price.
                    BigInteger calculated = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")) * (BigInteger)2;
                    PlayerPrefs.SetString("marsreputationPrice5", calculated.ToString());
                    marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));
                    // The benefit is stored without any bonus suffix. The suffix is added only to
                    // the label, based on the current bar value.
                    PlayerPrefs.SetString("marsreputationBenifit5", "240K");
                    //reputationBar 

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // The value of "marsbongBarValue0" picks the bonus shown: 4 gives +20 %, 3
                        // gives +15 %, 2 gives +10 %, 1 gives +5 %, and any other value gives no
                        // bonus. The benefit was just set to "240K", so the non-Completed branch
                        // runs and the label reads "240K + 20 % \n /click" when the bar is at 4.
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 20 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 15 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 10 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % \n /click");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            // No bar bonus applies here, including for missing or out-of-range bar
                            // values.
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + "\n /click");
                        }

                    }

                    // Hides the first 29 transparent boxes, so the array must hold at least 29
                    // entries. Only the box for the upgrade just bought is shown again afterwards.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[5].gameObject.SetActive(true);
                    // The territory total is replaced with a fixed value for this step, not added
                    // to. Step 1 always leaves it at 120000, whatever it was before.
                    PlayerPrefs.SetString("marstatalreput", "120000");
                    PlayerPrefs.SetInt("marsThrusterClick", 1);
                    // Runs after the new total and the step counter are saved, so it reads the
                    // updated values. The territory label is refreshed afterwards from the same
                    // total.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // If the score is too low nothing is saved and the step counter stays the
                    // same, so the same step can be tried again.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsThrusterClick") == 1)
            {
                // Second purchase. The checks and score handling match step 1, but the price is
                // now the doubled value.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")))
                {
                    // As in step 1, this call comes before the score is reduced.
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // Level goes from "1" to "2". The label is read back from the stored string.
                    PlayerPrefs.SetString("marsreputationLevel5", "2");
                    marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");
                    // Its own once-only analytics flag for level 2, separate from the level 1
                    // flag.
                    if (PlayerPrefs.GetInt("R6.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R6.mars.lvl_2");
                        PlayerPrefs.SetInt("R6.mars.lvl_2", 1);
                    }
                    // Step 2 multiplies the price by 25 and then divides by 10, which is 2.5 times
                    // the old price with integer division. For example, 300000 becomes 750000, and
                    // an odd price such as 3 becomes 7 because the half is dropped.
                    BigInteger calculate = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")), BigInteger.Parse("25"));
                    BigInteger calculatefinal = BigInteger.Divide(calculate, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice5", calculatefinal.ToString());
                    marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));
                    // The larger benefit for level 2. It is stored without a suffix, like the
                    // level 1 value.
                    PlayerPrefs.SetString("marsreputationBenifit5", "600K");

                    //reputation bar
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // Same bar bonus table as step 1, applied to "600K". Because the value was
                        // just set, the "Completed" branch is not taken at this step.
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 20 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 15 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 10 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % \n /click");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + "\n /click");
                        }

                    }
                    // Box 5 stays the only visible transparent box after step 2.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[5].gameObject.SetActive(true);
                    // Fixed total for step 2, again written over the previous 120000.
                    PlayerPrefs.SetString("marstatalreput", "240000");
                    PlayerPrefs.SetInt("marsThrusterClick", 2);
                    // Same order as step 1: counter and total are saved before this call, and the
                    // label is updated after it.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // Failed purchase at step 2. Counter, price and score are left as they were.
                    marsstorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("marsThrusterClick") == 2)
            {
                // Third and last purchase, paid at the 2.5-times price set by step 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // Final level "3". No later branch raises it further.
                    PlayerPrefs.SetString("marsreputationLevel5", "3");
                    marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");
                    // Once-only analytics event for the last level.
                    if (PlayerPrefs.GetInt("R6.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R6.mars.lvl_3");
                        PlayerPrefs.SetInt("R6.mars.lvl_3", 1);
                    }
                    // The price becomes the text "-", which is not a number. This is left alone
                    // only because the counter moves to 3 below, and no branch parses this price
                    // at that value.
                    PlayerPrefs.SetString("marsreputationPrice5", "-");
                    marsreputationPrice[5].text = PlayerPrefs.GetString("marsreputationPrice5");
                    // Storing "Completed" makes every bar branch below show just "Completed"
                    // without a bonus suffix.
                    PlayerPrefs.SetString("marsreputationBenifit5", "Completed");
                    // Every branch of this table sets the slot 5 label to "Completed", because the
                    // benefit string was just set to it.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 20 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 15 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 10 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % \n /click");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = (PlayerPrefs.GetString("marsreputationBenifit5") + "\n /click");
                        }

                    }
                    // All transparent boxes are hidden again. Box 6 is then shown instead of box
                    // 5, marking the next upgrade.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[6].gameObject.SetActive(true);
                    // Final fixed territory total for this upgrade, set before slot 6 is unlocked.
                    PlayerPrefs.SetString("marstatalreput", "600000");
                    PlayerPrefs.SetInt("marsThrusterClick", 3);
                    // Unlocks slot 6. Its level is then reset to "0", and its price and benefit
                    // are filled in.
                    PlayerPrefs.SetInt("marsreputationlock6", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Slot 6 starts at level "0" as soon as slot 5 is finished.
                    PlayerPrefs.SetString("marsreputationLevel6", "0");
                    marsreputationLevel[6].text = PlayerPrefs.GetString("marsreputationLevel6");
                    // The stored slot 6 price is parsed and written back unchanged in value, so it
                    // must already be numeric or Parse throws. Writing it back also stores it in
                    // the plain decimal form from BigInteger.ToString, which Calculations then
                    // formats for the label.
                    BigInteger calculate = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6"));
                    PlayerPrefs.SetString("marsreputationPrice6", calculate.ToString());
                    marsreputationPrice[6].text = Calculations(PlayerPrefs.GetString("marsreputationPrice6"));
                    // Starting benefit for slot 6, shown with the same bar bonus table as slot 5.
                    PlayerPrefs.SetString("marsreputationBenifit6", "1.2M");
                    // Slot 6 benefit was just set to "1.2M", so the label gets the bar bonus
                    // suffix, for example "1.2M + 10 % \n /click" when the bar is at 2.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
                        {
                            marsreputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[6].text = (PlayerPrefs.GetString("marsreputationBenifit6") + " + 20 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
                        {
                            marsreputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[6].text = (PlayerPrefs.GetString("marsreputationBenifit6") + " + 15 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
                        {
                            marsreputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[6].text = (PlayerPrefs.GetString("marsreputationBenifit6") + " + 10 % \n /click");
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
                        {
                            marsreputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[6].text = (PlayerPrefs.GetString("marsreputationBenifit6") + " + 5 % \n /click");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
                        {
                            marsreputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[6].text = (PlayerPrefs.GetString("marsreputationBenifit6") + "\n /click");
                        }

                    }
                    // Hides the lock graphic and shows the benefit label, so slot 6 appears
                    // available right after this purchase.
                    marsreputationLock[6].gameObject.SetActive(false);
                    marsreputationBenifit[6].gameObject.SetActive(true);
                    // At this step the call comes after both the slot 6 unlock and the territory
                    // label update, unlike steps 1 and 2, where it runs before the label is set.
                    marscommonReputation();
                }
                else
                {
                    // Failed final purchase. Slot 6 stays locked and slot 5 stays at level 2.
                    marsstorePopUp.SetActive(true);
                }

            }
        }
    }
}
