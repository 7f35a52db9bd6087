/*
 * Handles clicks on the first Mars reputation item, a three-step upgrade whose whole state lives
 * in PlayerPrefs rather than in fields. Each click reads the step counter "marsJunkieClick" to
 * pick a branch. If "marsgamescore" covers the current price, that branch deducts the price,
 * updates the level, price, benefit and total-reputation labels, logs a one-time analytics event
 * and advances the counter. The last step marks the item completed and unlocks the second
 * reputation item, seeding its level, price label and benefit text. Prices and scores are kept as
 * decimal strings and handled as BigInteger, so they can exceed the range of long.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Called on each click of the item. Nothing happens unless "marsreputationlock1" is 1 and the
    /// counter is 0, 1 or 2. Any other counter value, including 3 after the final upgrade, falls
    /// through with no effect.
    /// </summary>
    public void marsJunkieClick()
    {//reputationlock1
        // PlayerPrefs.GetInt returns 0 for a missing key, so the item stays inert until something
        // stores 1 under "marsreputationlock1".
        if (PlayerPrefs.GetInt("marsreputationlock1") == 1)
        {



            // Step 0 is the first purchase. A fresh install also reads 0 here, because the counter
            // key does not exist yet.
            if (PlayerPrefs.GetInt("marsJunkieClick") == 0)
            {


                // Both keys must already hold numeric strings, since BigInteger.Parse throws on
                // text that is not a number. When the score is lower than the price, control goes
                // to the store pop-up and no saved value changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")))
                {


                    // This runs before the deduction, so anything it reads from "marsgamescore"
                    // still sees the score from before the purchase.
                    commonCashMissionmars();



                    // The check above guarantees the result is zero or positive. For example, a
                    // score of 110 and a price of 50 leave 60.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1"));  //(110)-(50)=60
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    // The string length is the digit count, because the score cannot go negative
                    // here. Scores of up to six digits (at most 999999) use CalculationBelow, and
                    // anything longer uses Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));     //gamescore
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));     //gamescore
                    }



                    // The level is stored as text, so the label simply shows the stored string.
                    PlayerPrefs.SetString("marsreputationLevel1", "1");
                    marsreputationLevel[1].text = PlayerPrefs.GetString("marsreputationLevel1");


                    // Each "R2.mars.lvl_N" flag makes its analytics event fire only once per
                    // install, however often this level is reached again.
                    if (PlayerPrefs.GetInt("R2.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R2.mars.lvl_1");
                        PlayerPrefs.SetInt("R2.mars.lvl_1", 1);
                    }



                    // The first step doubles the price. A price of 50 becomes 100, and that is the
                    // amount the second click will need.
                    BigInteger myprice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice1", myprice.ToString());
                    marsreputationPrice[1].text = Calculations(PlayerPrefs.GetString("marsreputationPrice1"));



                    // The benefit value is fixed per step and does not depend on the old value.
                    // Level 1 gives 24.
                    PlayerPrefs.SetString("marsreputationBenifit1", "24");
                    // The value under "marsbongBarValue0" chooses the suffix: 4, 3, 2 and 1 add
                    // +20 %, +15 %, +10 % and +5 %. Any other value, including a missing key (0),
                    // shows the plain value with no bonus.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // The benefit was just set to "24", so this test is false and the else
                        // branch runs. Only the final step stores "Completed".
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + "\n /click";
                        }
                    }


                    // The loop touches indices 0 to 28, so marsreputationTransperntBox needs at
                    // least 29 entries or it throws. It hides every box and then shows only the
                    // one for this item.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[1].gameObject.SetActive(true);

                    // The total reputation is set to a fixed value for each step (12, then 24,
                    // then 60), not added to the old total.
                    PlayerPrefs.SetString("marstatalreput", "12");
                    // Advancing the counter is what stops the next click from repeating this step.
                    PlayerPrefs.SetInt("marsJunkieClick", 1);

                    // marscommonReputation runs after the new total is saved, but before the
                    // territory label is redrawn from that total.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));     //reputationValue
                }
                else
                {
                    // The pop-up is the only response when the player cannot afford the step.
                    marsstorePopUp.SetActive(true);
                }


            }       //1st click
            else if (PlayerPrefs.GetInt("marsJunkieClick") == 1)
            {
                // Step 1 is the second purchase. It follows the same pattern as step 0, using the
                // price that step 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")))
                {

                    commonCashMissionmars();



                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1"));  //(110)-(50)=60
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));     //gamescore
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));     //gamescore
                    }


                    PlayerPrefs.SetString("marsreputationLevel1", "2");
                    marsreputationLevel[1].text = PlayerPrefs.GetString("marsreputationLevel1");


                    if (PlayerPrefs.GetInt("R2.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R2.mars.lvl_2");
                        PlayerPrefs.SetInt("R2.mars.lvl_2", 1);
                    }


                    // The price is multiplied by 2.5 using whole numbers: first times 25, then
                    // divided by 10, and BigInteger.Divide drops any remainder. A price of 100
                    // becomes 250, and 101 becomes 252 (2525 / 10).
                    BigInteger myprice2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")), BigInteger.Parse("25"));
                    BigInteger mydivide2 = BigInteger.Divide(myprice2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice1", mydivide2.ToString());
                    marsreputationPrice[1].text = Calculations(PlayerPrefs.GetString("marsreputationPrice1"));

                    // Level 2 gives 60. As in step 0, the "Completed" tests that follow cannot
                    // match this value.
                    PlayerPrefs.SetString("marsreputationBenifit1", "60");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + "\n /click";
                        }
                    }


                    // The same box as in step 0 is highlighted again.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[1].gameObject.SetActive(true);

                    // The counter moves to 2, so the next click takes the final branch.
                    PlayerPrefs.SetString("marstatalreput", "24");
                    PlayerPrefs.SetInt("marsJunkieClick", 2);

                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));     //reputationValue
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }     //2nd click
            else if (PlayerPrefs.GetInt("marsJunkieClick") == 2)
            {
                // Step 2 is the final purchase. It pays the price set by step 1, completes this
                // item and opens the second one.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")))
                {
                    commonCashMissionmars();
                    // The same deduction as in the earlier steps. After this, the first item takes
                    // no more money.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1"));  //(110)-(50)=60
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));     //gamescore
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));     //gamescore
                    }


                    PlayerPrefs.SetString("marsreputationLevel1", "3");
                    marsreputationLevel[1].text = PlayerPrefs.GetString("marsreputationLevel1");

                    // Level 3 is the highest level this method reaches.
                    if (PlayerPrefs.GetInt("R2.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R2.mars.lvl_3");
                        PlayerPrefs.SetInt("R2.mars.lvl_3", 1);
                    }


                    // A "-" cannot be parsed as a number. It is safe to store here only because
                    // the counter becomes 3, and no branch of this method reads
                    // "marsreputationPrice1" after that.
                    PlayerPrefs.SetString("marsreputationPrice1", "-");
                    marsreputationPrice[1].text = PlayerPrefs.GetString("marsreputationPrice1");

                    // Because the benefit now contains "Completed", every branch of the ladder
                    // below shows "Completed", whatever bonus level is set.
                    PlayerPrefs.SetString("marsreputationBenifit1", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike steps 0 and 1, this step highlights box 2, which belongs to the item
                    // being unlocked.
                    marsreputationTransperntBox[2].gameObject.SetActive(true);

                    // Sets the final fixed total of 60. It is stored before the unlock below, and
                    // the territory label reads it afterwards.
                    PlayerPrefs.SetString("marstatalreput", "60");
                    // No branch handles a counter of 3, so later clicks on this item do nothing.
                    PlayerPrefs.SetInt("marsJunkieClick", 3);



                    //coin panel unlock
                    PlayerPrefs.SetInt("marsreputationlock2", 1);








                    // The label is redrawn from the total stored just above. In this step
                    // marscommonReputation runs only at the end.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));     //reputationValue
                    // The second item starts at level 0 and shows that straight away.
                    PlayerPrefs.SetString("marsreputationLevel2", "0");
                    marsreputationLevel[2].text = PlayerPrefs.GetString("marsreputationLevel2");


                    // The price of item 2 is parsed and stored back without change. That requires
                    // "marsreputationPrice2" to hold a numeric string already, or Parse throws
                    // before the unlock finishes.
                    BigInteger myprice3 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2"));
                    PlayerPrefs.SetString("marsreputationPrice2", myprice3.ToString());
                    // Only the displayed text of item 2's price is refreshed from the stored
                    // value.
                    marsreputationPrice[2].text = Calculations(PlayerPrefs.GetString("marsreputationPrice2"));


                    // Item 2 starts with a benefit of 120, shown with the same bonus ladder as
                    // item 1.
                    PlayerPrefs.SetString("marsreputationBenifit2", "120");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // "120" does not contain "Completed", so each branch here builds the value
                        // plus its bonus suffix.
                        if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
                        {
                            marsreputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
                        {
                            marsreputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
                        {
                            marsreputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
                        {
                            marsreputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
                        {
                            marsreputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + "\n /click";
                        }
                    }

                    // Hiding item 2's lock and showing its benefit makes the unlock visible at
                    // once. The saved unlock flag ("marsreputationlock2") was written earlier in
                    // this branch.
                    marsreputationLock[2].gameObject.SetActive(false);
                    marsreputationBenifit[2].gameObject.SetActive(true);

                    // This is called once, after both items' saved values and labels are updated,
                    // so it sees the completed state of item 1 and the unlocked state of item 2.
                    marscommonReputation();
                }
                else
                {
                    // As in the other steps, a player who cannot pay the final price sees only the
                    // store pop-up, and the counter stays at 2.
                    marsstorePopUp.SetActive(true);
                }
            }     //3rd click




        }
    }



}
