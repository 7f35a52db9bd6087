/*
 * Runs one purchase click on reputation slot 25, a three-stage upgrade whose state lives entirely
 * in PlayerPrefs. The counter "FullTimeSupplierClick" picks the stage. Stage 0 buys level 1, stage
 * 1 buys level 2, and stage 2 buys level 3, which finishes the slot and unlocks slot 26. Each
 * stage takes the same path if the unlock flag is set and the cash in "gamescore" covers
 * "reputationPrice25": deduct the price, refresh the score label, store the level, fire a one-time
 * analytics event, rescale the price, rebuild the benefit text for the current "bongBarValue0"
 * tier, move the highlight box, and store a fixed "tatalreput" value. It then advances the counter
 * and calls the shared refresh helpers. When cash falls short, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call advances at most one stage. Once the counter reaches 3, no branch matches and
    /// later clicks do nothing. If "reputationlock25" is not 1, the whole method is a no-op.
    /// </summary>
    public void FullTimeSupplierClick()
    {
        // GetInt returns 0 for a missing key, so on a save where slot 25 was never unlocked this
        // gate stays closed.
        if (PlayerPrefs.GetInt("reputationlock25") == 1)
        {
            // Stage 0: buys level 1 of slot 25, doubles the price and sets the benefit to "20AD".
            if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
            {
                // Both values are parsed as BigInteger, so very large cash and price strings
                // compare without overflow. Equality is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    // commonCashMission runs before the deduction, while "gamescore" still holds
                    // the amount from before the purchase.
                    commonCashMission();
                    // The result lands in the shared field mynumber. Because of the check above it
                    // is never negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The format is chosen by the character count of the stored score. For
                    // example, "999999" (6 characters) goes to CalculationBelow and "1000000" (7
                    // characters) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is kept as a string and copied into the slot's label.
                    PlayerPrefs.SetString("reputationLevel25", "1");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // The flag key has the same name as the event. The event is sent only the
                    // first time this save reaches level 1, and repeat purchases on the same save
                    // send nothing.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_1");
                        PlayerPrefs.SetInt("R26.earth.lvl_1", 1);
                    }

                    // The price doubles for the next stage. For example, 1000 becomes 2000, which
                    // is then shown through Calculations.
                    BigInteger upgradePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
                    PlayerPrefs.SetString("reputationPrice25", upgradePrice.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // A raw benefit value is stored here. The tier chain below decorates it for
                    // display.
                    PlayerPrefs.SetString("reputationBenifit25", "20AD");
                    // "completed100" makes this block run once per save. It marks mission 34 task
                    // 2 and may show the popup.
                    if (PlayerPrefs.GetInt("completed100") == 0)
                    {
                        //mission34 task2

                        PlayerPrefs.SetInt("completedmission34task2", 1);

                        // The popup opens only when mission 34 is still open, missions 1 through
                        // 33 are all completed, and "missionNexttimerbuffer" is zero or below.
                        if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Serial Vacationer \nReputation";
                            // missionPopupClose is started as a coroutine with 3f, so the popup
                            // closing is scheduled rather than done inline.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This is set whether or not the popup was shown, so the mission check
                        // never repeats.
                        PlayerPrefs.SetInt("completed100",1);
                    }


                    // For "bongBarValue0" values 4, 3, 2 and 1, the chain appends " + 20 %", " +
                    // 15 %", " + 10 %" or " + 5 %" before "\n /click". Any other value, including
                    // the default 0, gets only "\n /click". For example, tier 3 gives "20AD + 15 %
                    // \n /click". A stored value containing "Completed" shows just that word.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /click";
                        }
                    }

                    // All 29 boxes are hidden first, so exactly one box, slot 25, is left visible.
                    // The array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // A fixed value for this stage is written to PlayerPrefs and mirrored into the
                    // tatalreput field, so both agree before the helper calls below.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after every other update succeeds. The next click
                    // takes the stage 1 branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // If cash is short, nothing is deducted or advanced. Only the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
            {
                // Stage 1: buys level 2, raises the price by 2.5 times and sets the benefit to
                // "50AD". Otherwise it mirrors stage 0, with no mission block.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel25", "2");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // This is a separate one-time analytics flag for level 2, independent of the
                    // level 1 flag.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_2");
                        PlayerPrefs.SetInt("R26.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and divided by 10, which is 2.5 times with
                    // integer division truncating. For example, 2000 becomes 5000, and 1001 gives
                    // 25025 / 10 = 2502.
                    BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
                    BigInteger b = BigInteger.Divide(a, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice25", b.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // This is the stored benefit for level 2, decorated by the same tier chain as
                    // stage 0.
                    PlayerPrefs.SetString("reputationBenifit25", "50AD");

                    // The tier percentages follow the same mapping as in stage 0: 4 gives 20 %, 3
                    // gives 15 %, 2 gives 10 %, 1 gives 5 %, and anything else gets no bonus text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /click";
                        }
                    }
                    // The highlight stays on slot 25 after level 2.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // tatalreput moves to this stage's fixed value in both PlayerPrefs and the
                    // field.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 routes the next click to the final stage.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
            {
                // Stage 2: buys level 3, closes slot 25 and opens slot 26 at level 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel25", "3");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // This is the one-time analytics event for reaching level 3.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_3");
                        PlayerPrefs.SetInt("R26.earth.lvl_3", 1);
                    }

                    // The price becomes the literal "-" and is shown directly rather than through
                    // Calculations, because it is no longer a number.
                    PlayerPrefs.SetString("reputationPrice25", "-");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                    // With the benefit set to "Completed", every tier branch below shows the plain
                    // word "Completed" on slot 25.
                    PlayerPrefs.SetString("reputationBenifit25", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /click";
                        }

                    }

                    // After all boxes are hidden, the highlight moves from slot 25 to slot 26.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[26].gameObject.SetActive(true);

                    // tatalreput takes the fixed value for the finished slot, written and mirrored
                    // as in the earlier stages.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches no branch, so further clicks on this slot do nothing.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);

                    // Slot 26 is unlocked, and commonlabelterrotriesvalues runs here, before slot
                    // 26's level, price and benefit are filled in. In this stage, commonReputation
                    // runs last instead of right after the counter update.
                    PlayerPrefs.SetInt("reputationlock26", 1);
                    commonlabelterrotriesvalues();

                    // Slot 26 starts at level 0, stored as a string like the other levels.
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // Parsing and writing back stores slot 26's existing price in BigInteger's
                    // canonical form, so "00500" is saved as "500". The price itself is not
                    // changed.
                    BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", Price.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));

                    // This is the starting benefit for slot 26 before any purchase on it.
                    PlayerPrefs.SetString("reputationBenifit26", "100AD");

                    // The tier chain is repeated for slot 26 with the same mapping: 4 gives 20 %,
                    // 3 gives 15 %, 2 gives 10 %, 1 gives 5 %, and other values get only "\n
                    // /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /click";
                        }
                    }

                    // The lock overlay for slot 26 is hidden and its benefit label shown, so the
                    // newly unlocked slot appears as purchasable.
                    reputationLock[26].gameObject.SetActive(false);
                    reputationBenifit[26].gameObject.SetActive(true);
                    // commonReputation runs after every slot 26 field has been written, so it sees
                    // the unlock and the new values.
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
