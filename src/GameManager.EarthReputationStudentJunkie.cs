/*
 * Handles purchases for reputation slots 0 and 1 and unlocks slot 2, each slot being a staged
 * upgrade whose current stage is an integer saved in PlayerPrefs. Each purchase follows one path:
 * compare the saved gamescore with the slot's saved price, deduct it, redraw the score label,
 * write the new level, send a one-time analytics event, set the next price, save the benefit and
 * draw it with a bonus suffix chosen by bongBarValue0, move the highlight box, overwrite
 * tatalreput and advance the stage. If the score is short, only storePopUp is shown and nothing is
 * saved. The final stage of a slot sets its price to "-" and its benefit to Completed, then
 * unlocks the next slot through a reputationlock flag and sets up that slot's level, price and
 * benefit labels. All amounts live in PlayerPrefs as strings holding BigInteger values, and the
 * label arrays and the mynumber and tatalreput fields mirror them.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys the next stage of reputation slot 0, with the stage read from the StudentClick key: 0
    /// buys level 2, and 1 buys level 3 and unlocks slot 1. Any other value, including the 2
    /// written by the last purchase, matches neither branch, so later clicks do nothing.
    /// </summary>
    public void StudentClick()
    {
        // Stage 0 branch. The stage counter is only advanced near the end of this block, after the
        // score, level, price and benefit have been written.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Both sides are parsed as BigInteger, so prices beyond the range of long still
            // compare exactly. A stored value that is not a plain integer makes Parse throw, which
            // ends the click before anything is saved.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                              >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // Runs before gamescore is reduced, so anything it reads from PlayerPrefs still
                // holds the balance from before the purchase.
                commonCashMission();
                // The new balance goes into the shared mynumber field and then back into
                // gamescore. It cannot go negative because the test above required score >= price.
                // Example: a score of 1500 and a price of 1000 leave 500.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                           - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Picks the formatter by the length of the saved string: 999999 (6 characters)
                // goes to CalculationBelow, and 1000000 (7 characters) goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Levels are saved as text, and the label is filled from the saved string, so the
                // two always match.
                PlayerPrefs.SetString("reputationLevel0", "2");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");

                // The flag makes the analytics event fire once per saved game. After the first
                // send the key holds 1, and later passes skip the call.
                if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R1.earth.lvl_2");
                    PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
                }

                // The next stage costs twice the price just paid, so 1000 becomes 2000. The new
                // price is saved first, and the label is then drawn from the saved string.
                BigInteger totalMoney = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"))
                                        * 2;
                PlayerPrefs.SetString("reputationPrice0", totalMoney.ToString());
                reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));

                // The benefit is saved without its bonus suffix, and the suffix is rebuilt from
                // bongBarValue0 each time the label is drawn.
                PlayerPrefs.SetString("reputationBenifit0", "5");


                // Maps bongBarValue0 to a bonus suffix: 4 gives + 20 %, 3 gives + 15 %, 2 gives +
                // 10 %, 1 gives + 5 %, and any other value gives none. The benefit was just set to
                // 5, so the Completed test fails here; with bongBarValue0 at 3 the label reads 5 +
                // 15 % followed by a line break and /click.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + "\n /click";
                    }
                }
                // Hides all 29 highlight boxes before one is shown, so exactly one stays visible.
                // The array must hold at least 29 entries, or the loop throws.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // After its first purchase, slot 0 keeps the highlight.
                reputationTransperntBox[0].gameObject.SetActive(true);

                // tatalreput is overwritten with a fixed value for each stage rather than added
                // to, here 2. The field is then read back from the saved string so that the two
                // agree.
                PlayerPrefs.SetString("tatalreput", "2");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // Moving to stage 1 sends the next click to the level 3 branch, which charges the
                // doubled price saved above.
                PlayerPrefs.SetInt("StudentClick", 1);

                // Both refresh helpers run after the stage and tatalreput have been saved, so they
                // see the new values.
                commonReputation();
                commonlabelterrotriesvalues();
            }
            else
            {
                // Not enough score: only the store popup opens, and score, price, level and stage
                // stay unchanged.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Stage 1 branch. It runs the same affordability test, now against the doubled price
            // saved by stage 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                              >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                           - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Here the stage moves to 2 before the rest of the block runs. No branch handles
                // 2, so slot 0 accepts no further purchases.
                PlayerPrefs.SetInt("StudentClick", 2);
                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");

                if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R1.earth.lvl_3");
                    PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
                }

                // The price becomes the placeholder "-", which is shown as it is rather than
                // formatted. Stage 2 has no branch, so this method never parses it again.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");

                // Setting Completed makes every bongBarValue0 branch below show just Completed,
                // with no bonus suffix.
                PlayerPrefs.SetString("reputationBenifit0", "Completed");


                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + "\n /click";
                    }
                }
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // The highlight moves to slot 1, the slot being unlocked in this step.
                reputationTransperntBox[1].gameObject.SetActive(true);

                // This flag gates JunkieClick, which ignores clicks until the flag is 1.
                PlayerPrefs.SetInt("reputationlock1", 1);

                // At slot 0's final stage, tatalreput becomes 5.
                PlayerPrefs.SetString("tatalreput", "5");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // Unlike stage 0, this refresh runs before slot 1's fields are set up, while
                // commonReputation waits until after them.
                commonlabelterrotriesvalues();

                // Slot 1 starts at level 0, and JunkieClick's stage 0 raises it to 1.
                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");

                // Slot 1's saved price is parsed and written back with the same value, so it must
                // already hold an integer. The round trip drops leading zeros; for example, 0500
                // becomes 500.
                BigInteger totalmoney = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("reputationPrice1", totalmoney.ToString());
                reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));


                // Slot 1's starting benefit. Like slot 0, it gets its bonus suffix from
                // bongBarValue0, not from a key of its own.
                PlayerPrefs.SetString("reputationBenifit1", "10");


                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /click";
                    }
                }

                // Hiding the lock overlay and showing the benefit text presents slot 1 as open for
                // purchase.
                reputationLock[1].gameObject.SetActive(false);
                reputationBenifit[1].gameObject.SetActive(true);

                // commonReputation runs last, so it sees slot 1 already unlocked.
                commonReputation();


            }
            else
            {
                // Short of score at the final stage: only the popup shows, and the stage stays at
                // 1.
                storePopUp.SetActive(true);
            }
        }

    }




    /// <summary>
    /// Buys the next stage of reputation slot 1, tracked by the JunkieClick key: 0 buys level 1, 1
    /// buys level 2, and 2 buys level 3 and unlocks slot 2. Values of 3 or more match no branch.
    /// </summary>
    public void JunkieClick()
    {

        // Slot 1 stays locked until StudentClick's final stage sets reputationlock1 to 1. While
        // the flag is not 1, the click is ignored and the store popup is not shown.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {
                // Compares against reputationPrice1, which StudentClick's unlock step has already
                // passed through a parse and write-back.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                               - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 1 is the first purchased level here, because the unlock step set the
                    // level to 0.
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");

                    // Each slot and level has its own one-time flag, with R2 used for this slot,
                    // so each event is sent only once.
                    if (PlayerPrefs.GetInt("R2.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_1");
                        PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
                    }

                    // The first price step doubles the price; for example, 2000 becomes 4000.
                    BigInteger finalprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"))
                                            * 2;
                    PlayerPrefs.SetString("reputationPrice1", finalprice.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));

                    // The benefit rises from 10 to 20, and the suffix is again picked by
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit1", "20");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /click";
                        }
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 1 during its first two stages.
                    reputationTransperntBox[1].gameObject.SetActive(true);

                    // tatalreput steps through fixed values for this slot: 10 after stage 0, 20
                    // after stage 1 and 50 after stage 2.
                    PlayerPrefs.SetString("tatalreput", "10");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The stage counter moves to 1 only after all other writes, as in
                    // StudentClick's first stage.
                    PlayerPrefs.SetInt("JunkieClick", 1);

                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);


                }

            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {
                // Stage 1 pays the doubled price saved by stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                               - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");

                    if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_2");
                        PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
                    }

                    // The second price step multiplies by 25 and then divides by 10, which is
                    // times 2.5 in integer arithmetic; multiplying first keeps the half. Example:
                    // 4000 gives 100000 and then 10000, while 333 gives 8325 and then 832, because
                    // BigInteger.Divide drops the remainder.
                    BigInteger finalprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
                    BigInteger finalprice1 = BigInteger.Divide(finalprice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice1", finalprice1.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));

                    // The benefit rises to 50.
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "20");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // With the stage at 2, the next click takes the final branch.
                    PlayerPrefs.SetInt("JunkieClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {
                // Final stage of slot 1: it pays the price of 2.5 times saved by the previous
                // stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                               - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level, and after this the slot only shows Completed.
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");

                    if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_3");
                        PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
                    }

                    // The price placeholder and the Completed benefit follow the same pattern as
                    // StudentClick's final stage, and the label shows "-" unformatted.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");


                    PlayerPrefs.SetString("reputationBenifit1", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 2.
                    reputationTransperntBox[2].gameObject.SetActive(true);

                    // Slot 1's final value for tatalreput.
                    PlayerPrefs.SetString("tatalreput", "50");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Stage 3 has no branch, so slot 1 is finished.
                    PlayerPrefs.SetInt("JunkieClick", 3);

                    // Unlocks slot 2 with the same flag pattern used for slot 1.
                    PlayerPrefs.SetInt("reputationlock2", 1);
                    // Runs before slot 2 is set up, matching the order in StudentClick's unlock
                    // step.
                    commonlabelterrotriesvalues();


                    // Slot 2 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel2", "0");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");

                    // Parses slot 2's price and writes it back with the same value, which requires
                    // the saved price to be an integer and drops any leading zeros.
                    BigInteger finalprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("reputationPrice2", finalprice.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));

                    // Slot 2 starts with a benefit of 100, and its suffix still comes from
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit2", "100");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /click";
                        }
                    }


                    // Removes slot 2's lock overlay and shows its benefit text.
                    reputationLock[2].gameObject.SetActive(false);
                    reputationBenifit[2].gameObject.SetActive(true);

                    // commonReputation runs last, after slot 2 has been unlocked.
                    commonReputation();


                }
                else
                {
                    // Short of score: only the store popup shows, and the stage stays at 2.
                    storePopUp.SetActive(true);
                }


            }

        }
    }
}
