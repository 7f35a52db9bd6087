/*
 * Handles taps on the Earth high-roller reputation upgrade, a three-step purchase tracked by the
 * saved HighRollerClick counter (0, 1, 2, then 3 when finished). Each step compares the saved cash
 * in gamescore with reputationPrice20 as arbitrary-size integers, deducts the price, and refreshes
 * the cash label. It then raises the slot-20 level, reprices the next step and rewrites the
 * benefit text with a bonus suffix chosen by bongBarValue0. All progress lives in PlayerPrefs, so
 * each tap reads its state back from storage rather than from fields. The final step marks slot 20
 * as Completed, may show a mission popup, and unlocks and sets up slot 21; when cash is short the
 * store popup opens instead.
 */
using UnityEngine;
using System;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    //Highroller Click
    public void HighRollerClick()
    {
        // The whole handler is gated on reputationlock20 being exactly 1; PlayerPrefs.GetInt
        // returns 0 for a missing key, so until the slot is unlocked a tap does nothing at all.
        if (PlayerPrefs.GetInt("reputationlock20") == 1)
        {
            // HighRollerClick acts as a step counter: 0 buys level 1, 1 buys level 2, and 2 buys
            // level 3 and completes the slot. Once it reaches 3 none of the branches match, so
            // later taps are ignored.
            if (PlayerPrefs.GetInt("HighRollerClick") == 0)
            {
                // Both values are stored as decimal strings so they can exceed the range of long;
                // BigInteger.Parse throws a FormatException if either key is missing (empty
                // string) or holds non-numeric text. The test is inclusive, so exact cash is
                // enough: a score of 500 against a price of 500 buys the level and leaves 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {
                    // Called only on a successful purchase and before the score is reduced, so it
                    // runs while the saved cash is still the pre-payment balance.
                    commonCashMission();
                    // The check above guarantees gamescore >= price, so the difference is never
                    // negative; it is kept in the mynumber field and saved back as a string.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The formatter is chosen by the character length of the saved score: up to
                    // six characters, for example "999999", goes through CalculationBelow, while
                    // "1000000" (seven) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //reputationLevel 
                    PlayerPrefs.SetString("reputationLevel20", "1");
                    // Label index 20 is the slot this handler drives; the level shown is read back
                    // from storage just after being written.
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    // Each level's analytics event is sent only while its PlayerPrefs flag is
                    // still 0. The flag is set to 1 right after sending, so reaching the same
                    // level again does not resend it.
                    if (PlayerPrefs.GetInt("R21.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R21.earth.lvl_1");
                        PlayerPrefs.SetInt("R21.earth.lvl_1", 1);
                    }
                    //reputationPrice                    
                    System.Numerics.BigInteger rep20= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
                    // Saves the doubled price as the level-2 cost, for example 1000 becomes 2000.
                    // The label always uses Calculations here, whatever the length of the price.
                    PlayerPrefs.SetString("reputationPrice20", rep20.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    //reputationbenifit
                    PlayerPrefs.SetString("reputationBenifit20", "200AB");
                    // The benefit suffix is picked by bongBarValue0: 4 adds " + 20 %", 3 adds 15,
                    // 2 adds 10, 1 adds 5, and any other value, including 0 for a missing key,
                    // shows no percentage. Because reputationBenifit20 was just set to "200AB",
                    // the Completed test cannot match in this step, and every suffix ends with a
                    // line break before "/click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") +
                                                      "\n /click";
                        }
                    }
                    
                    // Hides the first 29 highlight boxes and then shows only slot 20's; the array
                    // needs at least 29 entries or this loop throws.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);


                    //totalreputation
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000");
                    // The total reputation is a fixed figure per step rather than a running sum,
                    // and the field keeps an in-memory copy of the value just saved.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The counter advances only after all slot-20 data for this level is written,
                    // so the next tap takes the level-2 branch.
                    PlayerPrefs.SetInt("HighRollerClick", 1);
                    // In steps one and two commonReputation runs before
                    // commonlabelterrotriesvalues; the final step calls them in the opposite
                    // order, with commonReputation last after slot 21 is set up.
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // With too little cash only the store popup opens and no PlayerPrefs value
                    // changes, so the same step is tried again on the next tap.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
            {
                // Same affordability check as the first step, now against the doubled price saved
                // by it.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //reputationLevel
                    PlayerPrefs.SetString("reputationLevel20", "2");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    if (PlayerPrefs.GetInt("R21.earth.lvl_2") == 0)
                    {
                        // Level 2 has its own once-only analytics flag, separate from level 1's.
                        Analytics.CustomEvent("R21.earth.lvl_2");
                        PlayerPrefs.SetInt("R21.earth.lvl_2", 1);
                    }
                    //reputationPrice
                    System.Numerics.BigInteger rep20_new = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), System.Numerics.BigInteger.Parse("25"));
                    // Multiplying by 25 and then dividing by 10 grows the price by 2.5 times in
                    // integer arithmetic. BigInteger.Divide truncates, so 2000 becomes 5000 but 3
                    // becomes 75 / 10 = 7.
                    System.Numerics.BigInteger newnumber = System.Numerics.BigInteger.Divide(rep20_new,System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice20", newnumber.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
          

                    //reputationbenifit
                    PlayerPrefs.SetString("reputationBenifit" + 20 + "", "500AB");
                    // The key built just above concatenates to reputationBenifit20, the same key
                    // read here, now holding "500AB", so the suffix rules work as in the first
                    // step.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /click";
                        }
                    }
     
                    // Same highlight reset as the first step, still pointing at slot 20.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    //totalreputation
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Setting the counter to 2 routes the next tap to the final, completing
                    // branch.
                    PlayerPrefs.SetInt("HighRollerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // Short of cash for level 2: only the store popup opens, and the counter stays
                    // at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
            {
                // The third purchase is checked against the 2.5-times price saved by the previous
                // step.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //reputationLevel
                    PlayerPrefs.SetString("reputationLevel20", "3");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    if (PlayerPrefs.GetInt("R21.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R21.earth.lvl_3");
                        PlayerPrefs.SetInt("R21.earth.lvl_3", 1);
                    }
                    //reputationPrice
                    PlayerPrefs.SetString("reputationPrice20", "-");
                    // The price becomes "-" and is shown as-is rather than through Calculations;
                    // it is not a number any more, and this branch is entered only once because
                    // the counter moves to 3 below.
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");

                    //reputationbenifit
                    PlayerPrefs.SetString("reputationBenifit" + 20 + "", "Completed");
                    // completed82 makes this mission bookkeeping run once: the block sets
                    // completedmission28task2 to 1, and completed82 is then set to 1 whether or
                    // not the popup appears.
                    if (PlayerPrefs.GetInt("completed82") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission28task2", 1);
                        // The popup appears only when missions 1 to 27 are all complete, mission
                        // 28 is not, and missionNexttimerbuffer is zero or less. Any missing
                        // mission key reads as 0 and so fails its == 1 test.
                        if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Gasoline \nConnoiseur to level 3";
                            // missionPopupClose is started as a coroutine with the argument 3, so
                            // it runs over later frames and this method carries on without waiting
                            // for it.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed82", 1);
                    }
                    // The benefit was just set to "Completed", so every branch of this block shows
                    // "Completed" whatever bongBarValue0 holds.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier steps, the highlight moves on to slot 21, the slot
                    // unlocked below.
                    reputationTransperntBox[21].gameObject.SetActive(true);

                    //totalreputation
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000");
                    // Final fixed total for the high-roller chain, mirrored into the field as in
                    // the earlier steps.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter value 3 matches none of the branches above, which ends the slot-20
                    // sequence.
                    PlayerPrefs.SetInt("HighRollerClick", 3);
                    // Sets reputationlock21 to 1, the slot-21 counterpart of the reputationlock20
                    // flag that gates this method.
                    PlayerPrefs.SetInt("reputationlock21", 1);
                    // Runs here, before slot 21's level, price and benefit are written;
                    // commonReputation is left to the end of the branch.
                    commonlabelterrotriesvalues();

                    //reputationLevel
                    PlayerPrefs.SetString("reputationLevel21", "0");
                    // Slot 21 starts at level 0, shown on its own label.
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    //reputationPrice
                    System.Numerics.BigInteger rep21_1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    // The slot-21 price is not scaled: it is read, parsed and written back, so it
                    // must already be stored as a decimal integer string or Parse throws.
                    PlayerPrefs.SetString("reputationPrice21", rep21_1.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    //reputationbenifit
                    PlayerPrefs.SetString("reputationBenifit" + 21 + "", "1AC");
                    // Slot 21's benefit starts at "1AC" and follows the same bongBarValue0 suffix
                    // rules used for slot 20. Having just been set, it never contains Completed
                    // here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /click";
                        }
                    }
 
                    // Reveals slot 21 by hiding its lock overlay and showing its benefit label.
                    reputationLock[21].gameObject.SetActive(false);
                    reputationBenifit[21].gameObject.SetActive(true);

                    // commonReputation runs last in this step, once slot 21's level, price and
                    // benefit are all saved.
                    commonReputation();
                }
                else
                {
                    // Short of cash for the final level: only the store popup opens, the counter
                    // stays at 2 and slot 21 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
