/*
 * Runs the purchase flow for reputation slot 10, which moves through three paid levels each time
 * the player clicks it. It only acts when reputationlock10 is 1. The stored stage counter
 * SchwagDealerClick (0, 1 or 2) chooses the branch. Each branch checks that the saved score covers
 * the stored price, subtracts the price, then writes the new level, price, benefit text and
 * one-time analytics flags to PlayerPrefs. After each write the labels are refreshed from the
 * stored values, and the counter is advanced. The last stage marks slot 10 "Completed", unlocks
 * slot 11 and shows it. All money values are kept as decimal strings and handled as BigInteger, so
 * they cannot overflow.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for slot 10. Nothing happens if the slot is still locked or the counter is
    /// anything other than 0, 1 or 2. After the third purchase the counter is 3, so later clicks do
    /// nothing.
    /// </summary>
    public void SchwagDealerClick()
    {
        // The slot only responds once reputationlock10 has been set to 1. When it is not, the
        // click is ignored and no popup appears.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // Stage 0 is the first purchase. It takes the slot from level 0 to level 1.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // Both values are parsed from stored strings, so each key must hold a valid
                // integer string or BigInteger.Parse throws. Equal values pass the check, so a
                // player with exactly the price can buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // Called before the score is reduced, so it still sees the score from before
                    // the purchase.
                    commonCashMission();
                    // Cannot go negative because of the check above. The result goes into the
                    // shared mynumber field and is stored back as a decimal string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The string length is the digit count. Values up to six digits (at most
                    // 999999) use CalculationBelow. Longer ones use Calculations; for example
                    // "1234567" has 7 characters.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and the label copies it directly from the
                    // stored value.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // Each level's analytics event fires once per save. The flag set right after
                    // the event stops it firing again on later runs.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_1");
                        PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                    }
                    // The next price is twice the one just paid. For example, a price of 1000
                    // becomes 2000.
                    var doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", doubledPrice.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The benefit for level 1 is a fixed text value, not a computed amount.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    // bongBarValue0 picks the bonus suffix added to the benefit label: 4 adds "+
                    // 20 %", 3 adds 15, 2 adds 10, 1 adds 5. Any other value shows the bare
                    // benefit. A stored benefit containing "Completed" replaces the whole label in
                    // every case.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n " + "/click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n " + "/click";
                        }
                    }

                    // The block runs only on the first stage-0 purchase in a save. It marks task 3
                    // of mission 12 as done.
                    if (PlayerPrefs.GetInt("completed35") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission12task3", 1);
                        // The mission popup appears only when missions 1 to 11 are all complete,
                        // mission 12 is not, and missionNexttimerbuffer is 0 or less.
                        if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Crew Member \nReputation";
                            // Starts the missionPopupClose coroutine with an argument of 3 after
                            // the popup is shown.
                            StartCoroutine(missionPopupClose(3));
                        }

                        // Set after the popup check, so the task flag and popup are never handled
                        // twice.
                        PlayerPrefs.SetInt("completed35", 1);
                    }

                    // Indices 0 to 28 are hidden, so reputationTransperntBox must have at least 29
                    // entries. Then only the current slot's box is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // The stored total is a fixed value for each stage: 10000000000 here, then
                    // 20000000000 and 50000000000 in the later stages. It is copied into the
                    // tatalreput field so the two stay equal.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves forward before the shared refresh calls below run, so they
                    // see the new stage.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                    // Runs only after every slot-10 value for this stage has been written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // If the player cannot afford it, only the store popup opens. No PlayerPrefs
                    // value is changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Stage 1 is the second purchase, from level 1 to level 2. The same affordability
                // rule applies.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // As in stage 0, this runs before the price is taken off the score.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 is stored as a string. The next line shows it on slot 10's level
                    // label.
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // Uses a separate one-time analytics flag for level 2.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_2");
                        PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                    }
                    // The price for the final level is 2.5 times the one just paid, worked out as
                    // ×25 then ÷10 in integer maths. Integer division cuts off any fraction, so
                    // 2001 becomes 50025 / 10 = 5002.
                    var scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    var mydiv = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", mydiv.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // Level 2 gets a larger fixed benefit text.
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    // Same suffix choice from bongBarValue0 as in stage 0.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n " + "/click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n " + "/click";
                        }
                    }

                    // Same highlight reset as stage 0. Slot 10 stays the highlighted box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // Raises the stored total to the stage-1 value and copies it into the field.
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The next click will use the final-stage branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Same store popup as stage 0 when funds are short.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // Stage 2 is the last purchase. After it, slot 10 is finished and slot 11 opens.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // Runs before the deduction, the same as the earlier stages.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The top level is 3. No branch raises it further.
                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // Third one-time analytics flag for slot 10.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_3");
                        PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which BigInteger.Parse cannot read. That is only safe
                    // because the counter moves to 3 below, and no branch parses reputationPrice10
                    // after that.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    // Because the stored benefit now contains "Completed", every bongBarValue0
                    // branch below shows "Completed" instead of a percentage.
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n " + "/click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n " + "/click";
                        }
                    }

                    // The highlight moves forward: all 29 boxes are hidden and then slot 11's box
                    // is shown, not slot 10's.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // Sets the last fixed total for this slot and copies it into the field.
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);
                    // Unlocks slot 11 so its own click handler can act on it. The shared label
                    // refresh here runs before slot 11's level, price and benefit are written.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    commonlabelterrotriesvalues();
                    // Slot 11 starts at level 0 and shows it at once.
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // Parsing and storing again rewrites price11 as a plain decimal string. For
                    // example, "0500" would become "500". This step needs price11 to already hold
                    // a valid integer string, or Parse throws.
                    var num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", num.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // Slot 11's starting benefit is a fixed text value.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    // The same bongBarValue0 suffix rules apply to slot 11's benefit label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n " + "/click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n " + "/click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n " + "/click";
                        }
                    }

                    // Hides slot 11's lock cover and shows its benefit label, so the newly opened
                    // slot appears ready to buy.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);
                    // Unlike stages 0 and 1, commonReputation is the last call here. It runs only
                    // after both slots' values have been written.
                    commonReputation();
                }
                else
                {
                    // Same store popup when the final purchase cannot be afforded.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
