/*
 * Runs one purchase click on the Mars reputation item at index 27, a three-step upgrade whose
 * progress is kept in PlayerPrefs under "marsDrugLordClick" (0, 1, 2, then 3). Each paid step
 * subtracts the stored price from "marsgamescore", raises the level, reprices the item and
 * rewrites its benefit label. It also sets a fixed "marstatalreput" total and calls the shared
 * mission and reputation helpers. The third step fills index 27 with "-" and "Completed", then
 * unlocks and sets up item 28. All state is read back from PlayerPrefs, so the labels always match
 * the saved values.
 */
using UnityEngine;
using System;
using System.Net.Mime;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Does nothing unless "marsreputationlock27" is 1, and does nothing once "marsDrugLordClick"
    /// reaches 3, because no branch matches 3. When the score is short it opens the store pop-up
    /// and changes no saved state.
    /// </summary>
    public void marsDrugLordClick()
    {

        // PlayerPrefs.GetInt returns 0 for a missing key, so item 27 stays inert until something
        // stores 1 under its lock key.
        if (PlayerPrefs.GetInt("marsreputationlock27") == 1)
        {
            // Step 0 buys level 1. Each step's branch sets "marsDrugLordClick" to the next value
            // at its end, so a click advances at most one step.
            if (PlayerPrefs.GetInt("marsDrugLordClick") == 0)
            {
                // Both sides are parsed as BigInteger from their saved strings. The >= test keeps
                // the later subtraction from going below zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    // Runs before the score is reduced, so whatever that helper reads still sees
                    // the pre-purchase score.
                    commonCashMissionmars();
                   // Worked example: with score "500" and price "200", mynumber becomes 300 and
                   // "300" is saved back. mynumber is a class field shared with other GameManager
                   // code, not a local.
                   mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                
                    // Picks the formatter by the digit count of the saved score. "300" (three
                    // characters) goes to CalculationBelow, and a seven-digit or longer score goes
                    // to Calculations. Both results get the "M " prefix.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations((PlayerPrefs.GetString("marsgamescore")));

                    }

                    // The level is stored as a string, and the label copies the saved value so the
                    // display and storage cannot disagree.
                    PlayerPrefs.SetString("marsreputationLevel27", "1");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");
                    // The flag key doubles as the analytics event name, so each level's event is
                    // sent at most once per saved game.
                    if (PlayerPrefs.GetInt("R28.mars.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R28.mars.lvl_1");
                        PlayerPrefs.SetInt("R28.mars.lvl_1", 1);
                    }
            
                    // The price for the next step doubles. Example: "200" becomes "400", and that
                    // is what the step-1 branch later charges.
                    BigInteger afterMultiplication2 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice27", afterMultiplication2.ToString());
                    marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));
                    // The benefit string is written before the bonus branches, and they read it
                    // back. Here it never contains "Completed", so each branch takes its
                    // non-completed path.
                    PlayerPrefs.SetString("marsreputationBenifit27", "2.4AE");
                    // "marsbongBarValue0" picks the bonus suffix: 4 adds " + 20 %", 3 adds " + 15
                    // %", 2 adds " + 10 %" and 1 adds " + 5 %". Any other value, including 0 for a
                    // missing key, shows the plain benefit with only "\n /click".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + "\n /click";
                        }
                    }
                    // Hides all 29 boxes, indices 0 through 28, so the array must hold at least 29
                    // entries or this throws. The next line then shows only the one for this item.
                    for (int i = 0; i <= 28; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Steps 0 and 1 highlight box 27. Step 2 highlights box 28, the newly unlocked
                    // item.
                    marsreputationTransperntBox[27].gameObject.SetActive(true);
                    // Overwrites the reputation total with a fixed value for this level rather
                    // than adding to it. Each later step stores a larger fixed total.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000000000000");
                    // Saving the next step before marscommonReputation runs means that helper sees
                    // the updated progress.
                    PlayerPrefs.SetInt("marsDrugLordClick", 1);
                    // The territory label is set after this call and reads "marstatalreput" again,
                    // so it shows whatever value is saved once the helper returns.
                    marscommonReputation();
                    marsterrotoryLabel.text = ("M " + Calculations(PlayerPrefs.GetString("marstatalreput")));



                }

                else
                {
                    // Insufficient score: only the store pop-up opens, and the price, level and
                    // step are left unchanged.
                    marsstorePopUp.SetActive(true);

                }


            }
            else if (PlayerPrefs.GetInt("marsDrugLordClick") == 1)
            {


                // Step 1 buys level 2, charging the price that step 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations((PlayerPrefs.GetString("marsgamescore")));

                    }

                    // Raises item 27 to level 2 and sends the level-2 analytics event once, using
                    // the same pattern as step 0.
                    PlayerPrefs.SetString("marsreputationLevel27", "2");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");
                    if (PlayerPrefs.GetInt("R28.mars.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R28.mars.lvl_2");
                        PlayerPrefs.SetInt("R28.mars.lvl_2", 1);
                    }
           
                    // Multiplies the price by 25 and then divides by 10, which scales it by 2.5 in
                    // integer arithmetic. Example: 400 × 25 = 10000, and 10000 / 10 = 1000.
                    BigInteger afterMultiplication = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")), BigInteger.Parse("25"));

                    // BigInteger.Divide truncates toward zero, so an odd intermediate loses its
                    // fraction. For example, 101 × 25 = 2525 becomes 252, not 252.5.
                    BigInteger divisionnumber = BigInteger.Divide(afterMultiplication, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice27", divisionnumber.ToString());
                    marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));
                    // The new benefit string for level 2 feeds the same bonus-suffix selection as
                    // step 0.
                    PlayerPrefs.SetString("marsreputationBenifit27", "6AE");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + "\n /click";
                        }
                    }


                    for (int i = 0; i <= 28; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[27].gameObject.SetActive(true);
                    // Replaces the total with this level's fixed value. It does not add to the one
                    // set by step 0.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000000000000");
               
                    // After this, the next click enters the step-2 branch.
                    PlayerPrefs.SetInt("marsDrugLordClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = ("M " + Calculations(PlayerPrefs.GetString("marstatalreput")));
                }

                else
                {
                    marsstorePopUp.SetActive(true);

                }


                }
            else if (PlayerPrefs.GetInt("marsDrugLordClick") == 2)
            {
                // Step 2 buys the final level and charges the price produced by the ×2.5 step.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations((PlayerPrefs.GetString("marsgamescore")));

                    }

                    // Level 3 is the last level for item 27. No branch handles "marsDrugLordClick"
                    // equal to 3.
                    PlayerPrefs.SetString("marsreputationLevel27", "3");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");
                    if (PlayerPrefs.GetInt("R28.mars.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R28.mars.lvl_3");
                        PlayerPrefs.SetInt("R28.mars.lvl_3", 1);
                    }
                 

                    // Saving "-" as the price means a later BigInteger.Parse of this key would
                    // throw. This method never parses it again, because step 3 has no branch.
                    PlayerPrefs.SetString("marsreputationPrice27", "-");
                    marsreputationPrice[27].text = PlayerPrefs.GetString("marsreputationPrice27");
                    // Because the saved benefit is now "Completed", every bonus branch below shows
                    // "Completed" whatever "marsbongBarValue0" holds.
                    PlayerPrefs.SetString("marsreputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + "\n /click";
                        }
                    }

                    for (int i = 0; i <= 28; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to box 28, the item being unlocked here.
                    marsreputationTransperntBox[28].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000000000000");
                  
                    // Step 3 ends the click handling for item 27, and the next line opens item
                    // 28's lock for its own handler.
                    PlayerPrefs.SetInt("marsDrugLordClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock28", 1);
                    marsterrotoryLabel.text = ("M " + Calculations(PlayerPrefs.GetString("marstatalreput")));
                    // Item 28 starts at level 0, and its label is taken from the saved value.
                    PlayerPrefs.SetString("marsreputationLevel28", "0");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");

                    // Parses item 28's saved price and writes it back in BigInteger string form,
                    // then formats it for the label. The key must already hold a valid integer
                    // string, or Parse throws here.
                    System.Numerics.BigInteger divisionnumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));
                    PlayerPrefs.SetString("marsreputationPrice28", divisionnumber.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));
                    // Sets item 28's starting benefit and applies the same bonus-suffix rules.
                    // Since this string has no "Completed", the else paths run.
                    PlayerPrefs.SetString("marsreputationBenifit28", "12AE");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";

                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + "\n /click";
                        }
                    }

                    // Hides item 28's lock overlay and shows its benefit label, making the unlock
                    // visible at once.
                    marsreputationLock[28].gameObject.SetActive(false);
                    marsreputationBenifit[28].gameObject.SetActive(true);

                    // Runs last in this step, after item 28's lock, level, price and benefit are
                    // all saved. Unlike the earlier steps, the territory label was set before this
                    // call.
                    marscommonReputation();
                }

                else
                {
                    // Same fallback as the earlier steps: the store pop-up opens and no progress
                    // is saved.
                    marsstorePopUp.SetActive(true);

                    }

                }

            }




        }




    }
