/*
 * ProfessionalClick sells the three upgrade levels of reputation slot 21 and keeps all of its
 * state in PlayerPrefs. The stored stage in "ProfessionalClick" (0, 1 or 2) picks which level a
 * click buys. Each affordable purchase subtracts the slot price from the BigInteger string in
 * "gamescore", refreshes the score label, records the new level, sends a one-time analytics event,
 * and updates the slot's price and benefit text. It then moves the highlight overlay, writes the
 * "tatalreput" string, advances the stage and calls the shared commonReputation and
 * commonlabelterrotriesvalues helpers. The third purchase marks slot 21 "Completed" and unlocks
 * and initialises slot 22, while an unaffordable click only opens storePopUp.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Click handler for slot 21; it does nothing when the slot is locked or when the stage is
	/// already 3 or higher, because no branch matches those cases.
	/// </summary>
	public void ProfessionalClick() {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a save that never stored
        // "reputationlock21" counts as locked and the click is ignored.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            // Stage 0 buys level 1. Each branch reads the stage once, at its own test, so only one
            // level can be bought per click.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // Both strings must hold integer digits because BigInteger.Parse throws otherwise.
                // The price becomes "-" after level 3, but stage 3 matches no branch, so that
                // value is never parsed here.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {

                    // commonCashMission is called before the score is reduced, so it runs while
                    // "gamescore" still holds the pre-purchase amount.
                    commonCashMission();

                    // The result is never negative because of the check above; mynumber is a class
                    // field shared with other code, not a local.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // A non-negative score with at most 6 digits is below 1,000,000. For example,
                    // "999999" goes to CalculationBelow and "1000000" (7 digits) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied directly into the slot-21 level
                    // label.
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    
                    // The "R22.earth.lvl_1" flag makes sure the analytics event is sent only once
                    // for each saved game, however many times this branch runs.
                    if(PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_1");
                        PlayerPrefs.SetInt("R22.earth.lvl_1", 1);
                    }

                    // Level 2 costs twice the level-1 price, for example 1000 becomes 2000.
                    BigInteger calculation = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", calculation.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("reputationBenifit21", "2AC");
                    // "completed85" makes this mission bookkeeping run once. It marks task 2 of
                    // mission 29 as done, and the popup is shown only if mission 29 is still open,
                    // missions 1 to 28 are all complete, and "missionNexttimerbuffer" is zero or
                    // less.
                    if (PlayerPrefs.GetInt("completed85") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission29task2", 1);
                        if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1
   && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Policy Maker \nReputation";
                            // The missionPopupClose coroutine is given 3 seconds, after which it
                            // handles closing the popup opened just above.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed85", 1);
                    }
                    // "bongBarValue0" picks the bonus suffix for the benefit label: 4 gives +20 %,
                    // 3 gives +15 %, 2 gives +10 %, 1 gives +5 %, and any other value (including a
                    // missing key, read as 0) gives no percentage. Text containing "Completed" is
                    // shown as "Completed" with no suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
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
                    // Hides overlays 0 to 28, so reputationTransperntBox must have at least 29
                    // entries, and then turns on only slot 21's overlay.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // Each level writes a fixed "tatalreput" string and copies it into the
                    // tatalreput field before the helpers below run. Levels 1, 2 and 3 use leading
                    // digits 1, 2 and 5, each followed by the same run of zeros.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The stage is advanced before the helpers are called, so they already see the
                    // new stage.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    
                }
                else
                {
                    // When the player cannot afford the level, nothing is saved or charged; only
                    // the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_2");
                        PlayerPrefs.SetInt("R22.earth.lvl_2", 1);
                    }

                    // Level 3 price = price * 25 / 10, using integer division that truncates. For
                    // example 2000 becomes 50000 / 10 = 5000, and 3 would become 75 / 10 = 7.
                    BigInteger calulation = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                    BigInteger mulcalcultion = BigInteger.Divide(calulation, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice21", mulcalcultion.ToString());
                    // The new price is always formatted with Calculations, whatever its length,
                    // unlike the score label, which switches formatter at 6 digits.
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("reputationBenifit21", "5AC");

                    // The same bonus mapping as level 1, applied to the new "5AC" benefit text.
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
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After level 2 the highlight still marks slot 21, because one more level is
                    // left to buy.
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Stage 2 makes the next affordable click take the final branch.
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_3");
                        PlayerPrefs.SetInt("R22.earth.lvl_3", 1);
                    }

                    // The price becomes the non-numeric "-" and is shown without formatting, since
                    // Calculations is only given numeric strings elsewhere in this method.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    // Because the stored benefit now contains "Completed", every bongBarValue0
                    // branch below shows "Completed" for slot 21.
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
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
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves from slot 21 to slot 22, the slot unlocked below.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Stage 3 matches none of the branches, so later clicks on this slot have no
                    // effect.
                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    // Slot 22 is unlocked using the same "reputationlock" key scheme that guards
                    // slot 21 at the top of this method.
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    // In this branch commonlabelterrotriesvalues runs before slot 22 is set up,
                    // while commonReputation is called only at the end, after slot 22's labels are
                    // ready.
                    commonlabelterrotriesvalues();

                    // Slot 22 starts at level 0, which means unlocked but not yet bought.
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // The stored slot-22 price is parsed and written back unchanged in value, so
                    // "reputationPrice22" must already hold an integer string or Parse throws
                    // before the rest of slot 22 is set up.
                    BigInteger calculation = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", calculation.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Slot 22's starting benefit text, which then receives the same bonus suffix
                    // rules as slot 21.
                    PlayerPrefs.SetString("reputationBenifit22", "10AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }
                    // Removes the lock overlay from slot 22 and shows its benefit label, which was
                    // filled in just above.
                    reputationLock[22].gameObject.SetActive(false);
                   
                    reputationBenifit[22].gameObject.SetActive(true);
                    // commonReputation runs last, after both slots' PlayerPrefs and labels have
                    // been updated.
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
