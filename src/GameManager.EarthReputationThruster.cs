/*
 * Runs the three-step purchase of reputation slot 5, with all progress kept in PlayerPrefs so it
 * survives restarts. ThrusterClick acts only when "reputationlock5" is 1, and the "ThrusterClick"
 * counter (0, 1 or 2) picks the tier being bought. Each tier checks the stored cash against
 * "reputationPrice5", deducts it, refreshes the labels, stores the new level, price, benefit and
 * "tatalreput", and then advances the counter. The final tier marks slot 5 as Completed, unlocks
 * slot 6 and sets up its starting labels. Any failed affordability check only opens the store
 * popup.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Called once per tap. When the lock key is not 1, or the counter holds any value other than
    /// 0, 1 or 2, the method does nothing.
    /// </summary>
    public void ThrusterClick()
    {
        if (PlayerPrefs.GetInt("reputationlock5") == 1)
        {
            // Tier 1 of 3, run while the counter is still at its starting value of 0.
            if (PlayerPrefs.GetInt("ThrusterClick") == 0)
            {
                // Both keys must hold decimal integer text, because BigInteger.Parse throws
                // otherwise. Since this check comes before any write, a parse failure here leaves
                // all saved state unchanged.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    // Called while "gamescore" still holds the amount from before the purchase,
                    // since the deduction happens on the next lines.
                    commonCashMission();
                    // The affordability check above keeps the result from going below zero. For
                    // example, a score of 1500000 and a price of 1000000 store "500000".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The length of the stored digits picks the formatter, so any value up to
                    // 999999 goes to CalculationBelow. For example, "500000" has 6 characters and
                    // takes the first branch, while "1000000" has 7 and takes the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is saved as text, and the label on the next line is read back from
                    // the saved value so that both always match.
                    PlayerPrefs.SetString("reputationLevel5", "1");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // The saved flag makes sure each analytics event is sent at most once per
                    // saved game, even if the tier is somehow reached again.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_1");
                        PlayerPrefs.SetInt("R6.earth.lvl_1", 1);
                    }

                    // Doubles the price for the next tier. For example, 1000000 becomes 2000000,
                    // which the Calculations formatter then shows in short form.
                    BigInteger z = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
                    PlayerPrefs.SetString("reputationPrice5", (z).ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));

                    // The benefit shown for level 1 is "200K".
                    PlayerPrefs.SetString("reputationBenifit5", "200K");

                    // The benefit suffix depends on "bongBarValue0": 4 adds 20 %, 3 adds 15 %, 2
                    // adds 10 %, 1 adds 5 %, and any other value adds no bonus. The benefit was
                    // just set to "200K", so the Completed branch does not apply in this tier.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /click";
                        }
                    }
                    // "completed25" is a one-time guard, so mission 9 task 2 is marked only on the
                    // first purchase of tier 1.
                    if (PlayerPrefs.GetInt("completed25") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission9task2", 1);
                        // The popup appears only if missions 1 to 8 are all done, mission 9 is not
                        // yet done, and the "missionNexttimerbuffer" countdown has run out.
                        if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 &&
                            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The coroutine closes the popup after 3 seconds.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Truck \nDriver Reputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This is set even when the popup conditions fail, so this mission check
                        // never runs again.
                        PlayerPrefs.SetInt("completed25", 1);
                    }

                    // Hides the first 29 highlight boxes and then shows only box 5. The array must
                    // hold at least 29 entries, or indexing throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // Sets the total reputation to a fixed value for this tier. The value is also
                    // copied into the field so that the calls below see it.
                    PlayerPrefs.SetString("tatalreput", "100000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after everything else is stored, and before the
                    // two common refresh calls run.
                    PlayerPrefs.SetInt("ThrusterClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The player cannot afford this tier. Nothing is deducted or advanced, so the
                    // next tap retries the same tier.
                    storePopUp.SetActive(true);
                }
            }


            else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
            {
                // Tier 2 of 3. The same affordability rule applies, using the price that tier 1
                // doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    // As in tier 1, this runs before the deduction.
                    commonCashMission();
                    // The check above keeps the new score from going below zero.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The same length rule as tier 1 picks between the two formatters.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Stores level 2 as text and mirrors it on the label.
                    PlayerPrefs.SetString("reputationLevel5", "2");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // Sends the level-2 analytics event at most once, guarded by its own saved
                    // flag.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_2");
                        PlayerPrefs.SetInt("R6.earth.lvl_2", 1);
                    }
                    // Together with the next line, this multiplies the price by 2.5 using whole
                    // numbers. For example, 2000000 × 25 / 10 gives 5000000, and 3 × 25 / 10 gives
                    // 7 because the division truncates.
                    BigInteger r = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
                    BigInteger g = BigInteger.Divide(r, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice5", (g).ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));

                    // Sets the benefit for the next tier before the suffix is added below.
                    PlayerPrefs.SetString("reputationBenifit5", "500K");

                    // Uses the same suffix table as tier 1. With the benefit set to "500K", the
                    // Completed branch is again skipped.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /click";
                        }
                    }

                    // Keeps the highlight on slot 5, because more tiers of this slot remain.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // Raises the stored total reputation to the fixed value for tier 2 and copies
                    // it into the field.
                    PlayerPrefs.SetString("tatalreput", "200000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter to 2 routes the next tap into the final tier.
                    PlayerPrefs.SetInt("ThrusterClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The player cannot afford this tier, so no saved state changes.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
            {
                // The final tier. It checks against the price set by tier 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    // As in the other tiers, this runs before the deduction.
                    commonCashMission();
                    // The check above keeps the new score from going below zero.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The same length rule picks between the two formatters.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Stores the final level of this slot and mirrors it on the label.
                    PlayerPrefs.SetString("reputationLevel5", "3");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // Sends the level-3 analytics event at most once, guarded by its own saved
                    // flag.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_3");
                        PlayerPrefs.SetInt("R6.earth.lvl_3", 1);
                    }
                    // After this, the price key no longer holds a number. No tier reads it again,
                    // because the counter leaves the 0 to 2 range below.
                    PlayerPrefs.SetString("reputationPrice5", "-");
                    reputationPrice[5].text = (PlayerPrefs.GetString("reputationPrice5"));
                    // With the benefit set to "Completed", every branch of the bonus table below
                    // shows "Completed", whatever the value of "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit5", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /click";
                        }
                    }
                    // Moves the highlight off slot 5 and onto slot 6.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 6 is shown because slot 6 becomes the active slot.
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // Stores the fixed total reputation for tier 3 and copies it into the field.
                    PlayerPrefs.SetString("tatalreput", "500000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter value 3 matches no branch, so later taps on this slot do nothing.
                    PlayerPrefs.SetInt("ThrusterClick", 3);
                    // Unlocks slot 6 so that its own purchase handler can act on it.
                    PlayerPrefs.SetInt("reputationlock6", 1);
                    // This refresh runs before slot 6's level, price and benefit are set up below,
                    // while commonReputation runs only at the very end.
                    commonlabelterrotriesvalues();

                    // Slot 6 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel6", "0");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // "reputationPrice6" must already hold integer text. The value is written back
                    // in canonical form, so for example "007" would be stored as "7", and then it
                    // is formatted for the label.
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("reputationPrice6", (x).ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));

                    // Sets the starting benefit of slot 6 before the suffix is added below.
                    PlayerPrefs.SetString("reputationBenifit6", "1M");

                    // Uses the same bonus table as slot 5, applied to the slot 6 label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + "\n /click";
                        }
                    }
                    // Hides the lock overlay on slot 6 and shows its benefit label, which was just
                    // filled in.
                    reputationLock[6].gameObject.SetActive(false);
                    reputationBenifit[6].gameObject.SetActive(true);
                    // Runs last, after both slot 5 and slot 6 hold their new saved values.
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the final tier, so no saved state changes.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
