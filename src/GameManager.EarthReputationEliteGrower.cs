/*
 * Buys the next level of reputation slot 15 (the "Earth" line) with in-game cash, all state living
 * in PlayerPrefs. The progress counter "EliteGrowerClick" picks a branch and moves from 0 to 3,
 * one step per successful purchase. Each purchase deducts the price from the big-integer score,
 * sets the next price and benefit text, switches which highlight box is visible and sets
 * "tatalreput". The third purchase also marks a mission task done and unlocks slot 16 at level 0.
 * When cash falls short, only the store popup opens and no state changes.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Numerics;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// UI click handler with no parameters; every input comes from PlayerPrefs and every output
    /// goes to PlayerPrefs and the shared label arrays. Nothing happens unless slot 15 is unlocked.
    /// Once the counter reaches 3, no branch matches and further clicks do nothing.
    /// </summary>
    public void EliteGrowerClick()//reputationId= 15
    {
        // "reputationlock15" is set to 1 elsewhere; this method sets only "reputationlock16". Any
        // other value makes the click a no-op.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            // Counter 0 means level 0 is owned and this click buys level 1.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger so
                // values beyond the long range still compare exactly. If either key does not hold
                // integer text, Parse throws before any state is touched.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    // Called before the score is reduced, so it runs against the pre-purchase
                    // state.
                    commonCashMission();
                    // The score is never negative here because of the check above. For example,
                    // 5000 minus a price of 1000 gives 4000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")); //earth level difference subration               
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    // The label is read back from PlayerPrefs, so the display always matches the
                    // saved value.
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");   //reputation level
                    // The per-level flag makes the analytics event fire at most once per install,
                    // even if progress is later replayed.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_1");
                        PlayerPrefs.SetInt("R16.earth.lvl_1", 1);
                    }
                    // The level-1 purchase doubles the price for the next level, e.g. 1000 becomes
                    // 2000.
                    BigInteger repupricedouble = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
                    PlayerPrefs.SetString("reputationPrice15", repupricedouble.ToString());
                    // The price label always uses Calculations, whatever the length of the price.
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The benefit string is overwritten, not appended, so each level shows a fixed
                    // value.
                    PlayerPrefs.SetString("reputationBenifit15", "2AA");
                    // The benefit label gets a suffix from "bongBarValue0": 4, 3, 2 and 1 add 20,
                    // 15, 10 and 5 percent, and any other value adds nothing. The "Completed" test
                    // cannot pass in this branch because the string was just set to "2AA".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//103-Copper
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//103-Stone
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//103-Iron
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//103-Silver
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click"; //reputation benifit

                        }
                    }
                    else
                    {
                        // The fallback covers 0 and any value outside 1 to 4, including a key that
                        // was never set.
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click"; //reputation benifit

                        }
                    }

                    // Hides all 29 highlight boxes, so the array must hold at least 29 entries.
                    // Then only slot 15's box is turned back on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // The fixed value is stored first and then read back into the field, so the
                    // field and the saved key always agree.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter here makes the next click take the level-2 branch. A
                    // failed purchase never reaches this line, so the player can retry at the same
                    // level.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);//103-skip lvl-1 
                    // Runs after the new level, price, benefit and "tatalreput" are saved, so it
                    // sees the updated values. commonlabelterrotriesvalues follows it.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash: the store popup opens and the score, counter and labels
                    // stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    // Same deduction as level 1, done before the price is raised, so the old price
                    // is charged.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")); //earth level difference subration               
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");   //reputation level
                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_2");
                        PlayerPrefs.SetInt("R16.earth.lvl_2", 1);
                    }
                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5.
                    // BigInteger division truncates: 2000 becomes 5000, and 1001 becomes 25025 /
                    // 10 = 2502.
                    BigInteger repupricedouble = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
                    BigInteger repupricedouble1 = BigInteger.Divide(repupricedouble, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", repupricedouble1.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // Replaces the level-1 benefit string, so the suffix below is built from the
                    // level-2 value.
                    PlayerPrefs.SetString("reputationBenifit15", "5AA");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//103-Copper
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//103-Stone
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//103-Iron
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//103-Silver
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click"; //reputation benifit

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click"; //reputation benifit

                        }
                    }
                    // Same reset as before: all 29 boxes are hidden and slot 15 stays highlighted,
                    // because the slot is not finished yet.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // Overwrites the level-1 value of "tatalreput" with a larger fixed value.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 routes the next click to the final level.
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);//103-skip lvl-2 
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    // The price charged is the one set at level 2, e.g. 5000 after a level-1 price
                    // of 2000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")); //earth level difference subration               
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");   //reputation level
                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);
                    }
                    // The price becomes the text "-" instead of a number. This is why the counter
                    // must move past 2: another trip through the purchase branches would try to
                    // parse "-" as a BigInteger.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    // The "-" is shown as it is, without Calculations, because it is not a number.
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");
                    // From here on, every benefit branch below shows "Completed" for slot 15,
                    // whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");
                    // "completed61" makes the mission bookkeeping run only once, even if the final
                    // branch were reached again.
                    if (PlayerPrefs.GetInt("completed61") == 0)
                    {
                        // The task flag is set even when the popup below is not shown.
                        PlayerPrefs.SetInt("completedmission21task2", 1);
                        // The popup shows only when mission 21 is still open, missions 1 through
                        // 20 are all done, and "missionNexttimerbuffer" is zero or less. Otherwise
                        // the task is recorded silently.
                        if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Drill Specialist \nto level 3";
                            // Hands 3.0f to missionPopupClose, started as a coroutine so the click
                            // handler returns at once.
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        PlayerPrefs.SetInt("completed61", 1);
                    }
                    // Kept in the same shape as the earlier branches. Because the benefit was just
                    // set to "Completed", every case here sets the label to "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//103-Copper
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//103-Stone
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//103-Iron
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//103-Silver
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click"; //reputation benifit

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click"; //reputation benifit

                        }
                    }
                    // This time the highlight moves to slot 16, the newly opened slot, instead of
                    // staying on 15.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);
                    // The final fixed value of "tatalreput" for this line.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches none of the branches, so later clicks on this button do
                    // nothing.
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);//103
                    PlayerPrefs.SetInt("reputationlock16", 1);

                    // Unlike the earlier levels, this runs before slot 16's fields are written,
                    // and commonReputation runs last.
                    commonlabelterrotriesvalues();
                    // Slot 16 starts at level 0. Its first purchase is handled elsewhere, not in
                    // this method.
                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // The stored price for slot 16 is parsed and written back in canonical integer
                    // form. Its value is not changed here, so it must already hold integer text or
                    // Parse throws.
                    BigInteger outdbl = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")); //103-outsider prices

                    PlayerPrefs.SetString("reputationPrice16", outdbl.ToString());
                    // Slot 16's price label uses Calculations, the same formatter used for slot
                    // 15's prices.
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // Slot 16 opens with its own starting benefit string, decorated below with the
                    // same suffix rules as slot 15.
                    PlayerPrefs.SetString("reputationBenifit16", "10AA");
                    // The same suffix table keyed on "bongBarValue0", now applied to slot 16.
                    // Since its benefit is "10AA", the "Completed" test is false here and a suffix
                    // is always added.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//103-Copper
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//103-Stone
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//103-Iron
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click"; //reputation benifit

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//103-Silver
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click"; //reputation benifit

                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click"; //reputation benifit

                        }
                    }
                    // Hides slot 16's lock overlay and shows its benefit label, so the slot
                    // appears open right away without a reload.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);
                    // Called last, after both slots are updated, so it sees slot 15 completed and
                    // slot 16 at level 0.
                    commonReputation();
                }
                else
                {
                    // Same outcome as the earlier branches when cash is short: only the store
                    // popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
