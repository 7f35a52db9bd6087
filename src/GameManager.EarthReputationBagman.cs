/*
 * Handles clicks on reputation slot 9 ("Bag Man"), a paid upgrade of three steps whose progress is
 * kept in the PlayerPrefs counter "BagmanClick", which moves 0→1→2→3. Each step first checks that
 * the slot is unlocked. It then compares the stored score with the stored price, both decimal
 * strings parsed as BigInteger, and either deducts the price or opens the store popup. After a
 * deduction it rewrites the score label, the level, the next price and the benefit text, sends a
 * one-time analytics event, and highlights a reputation box. It then sets tatalreput and calls the
 * shared commonReputation and commonlabelterrotriesvalues routines. The last step marks slot 9
 * "Completed" and unlocks slot 10 with its starting level and benefit.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

#pragma warning disable 0219, 0414, 0649

public partial class GameManager : MonoBehaviour
{
    /*......................Bag Man .........................*/
    public void BagmanClick()
    {
        // Unless reputationlock9 is 1, the click does nothing at all. Unity's GetInt returns 0 for
        // a missing key, so a slot that was never unlocked is ignored.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // BagmanClick counts the purchases already made at this slot. Once it reaches 3, none
            // of the three branches match, so further clicks have no effect.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                // Score and price are kept as decimal strings and compared as BigInteger, so
                // values beyond the long range still compare exactly. If either string is not a
                // decimal integer, Parse throws FormatException before anything is changed.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    // This runs while gamescore still holds the amount from before the purchase,
                    // because the deduction comes on the next lines.
                    commonCashMission();

                    // The check above guarantees price <= score, so the difference is never
                    // negative. For example, a score of 5000 and a price of 1200 leave 3800. The
                    // result goes through the shared field mynumber before it is stored back as a
                    // string.
                    mynumber = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The choice of formatter depends on the digit count of the stored string. A
                    // score of 999999 (six characters) goes to CalculationBelow, and 1000000
                    // (seven characters) goes to Calculations. No minus sign can appear here,
                    // since the result is non-negative.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The level is stored as the text "1" and copied straight into the slot's
                    // level label.
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // The R10.earth.lvl_1 flag makes sure the analytics event is sent only the
                    // first time level 1 is reached, even if progress is later reset.
                    if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_1");
                        PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
                    }

                    // The first step doubles the price for the next step. For example, 1000
                    // becomes 2000.
                    System.Numerics.BigInteger newReputation = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
                    PlayerPrefs.SetString("reputationPrice9", newReputation.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // The benefit is stored as display text, not as a number. It is read back
                    // below to build the label.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");

                    // The completed32 flag lets this purchase credit mission 11 task 3 only once.
                    if (PlayerPrefs.GetInt("completed32") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission11task3", 1);
                        // The popup opens only when mission 11 is still open, missions 1 through
                        // 10 are all marked done, and missionNexttimerbuffer has run down to zero
                        // or below.
                        if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get an Oil-Rig Cook \nReputation";
                            // The coroutine is started with the argument 3 to close the popup it
                            // just opened.
                            StartCoroutine(missionPopupClose(3));
                        }

                        PlayerPrefs.SetInt("completed32", 1);
                    }
                    // bongBarValue0 chooses the bonus suffix: 4 gives +20 %, 3 gives +15 %, 2
                    // gives +10 %, 1 gives +5 %, and any other value gives none. The benefit was
                    // just set to "2B", so the Completed test fails here. For example, a value of
                    // 3 yields "2B + 15 % \n /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }

                    }
                    // All 29 highlight boxes (indices 0 to 28) are hidden, and then only box 9 is
                    // shown. The array must hold at least 29 entries, or this loop throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < 29;)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                        i++;
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // tatalreput is set to a fixed total for this level, both in PlayerPrefs and
                    // in the field. This happens before commonReputation runs, so that call sees
                    // the new value.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter is advanced before the shared refresh calls, so the next click
                    // goes to the second-step branch.
                    PlayerPrefs.SetInt("BagmanClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // The second purchase uses the same funds check and deduction as the first, now
                // against the doubled price.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    mynumber = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_2");
                        PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and then divided by 10, which is ×2.5 with
                    // integer division truncating any remainder. For example, 2001 gives 50025 /
                    // 10 = 5002.
                    BigInteger newReputation = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
                    BigInteger reputUseful = BigInteger.Divide(newReputation, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", reputUseful.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // The benefit text for level 2 becomes "5B", and the suffix logic below
                    // appends the bonus.
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                    // This is the same bonus-suffix choice as in the first step. "5B" never
                    // contains "Completed", so a value of 4 yields "5B + 20 % \n /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }

                    }
                    // Every box is hidden again and box 9 stays the highlighted one, because the
                    // slot is not finished yet.
                    for (int i = 0; i < 29;)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                        i++;
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // Level 2 sets the total to 2000000000, replacing the level-1 value rather
                    // than adding to it.
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // At 2, the next click reaches the final step.
                    PlayerPrefs.SetInt("BagmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // The third and last purchase uses the current price, which is 2.5 times the price
                // of the second step.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    mynumber = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_3");
                        PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which is only displayed. BagmanClick is set to 3
                    // below, so none of the branches parse this string again.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // The benefit is set to "Completed", so each suffix branch below shows just
                    // "Completed" whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /click";
                        }

                    }
                    for (int i = 0; i < 29;)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                        i++;
                    }
                    // This time box 10 is highlighted instead of box 9, which moves the highlight
                    // to the slot being unlocked.
                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // Level 3 sets the total to 5000000000.
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // Setting reputationlock10 opens slot 10, which is the same kind of flag that
                    // this method checks for slot 9.
                    PlayerPrefs.SetInt("reputationlock10", 1);
                    // Unlike the first two steps, this refresh runs before slot 10's level, price
                    // and benefit are written, so it sees slot 10 in its starting state.
                    commonlabelterrotriesvalues();
                    // Slot 10 starts at level "0", which marks it as unlocked but not yet bought.
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // The stored price for slot 10 is parsed and written back unchanged in value.
                    // The round trip normalizes the text, so "007" becomes "7". It also throws
                    // FormatException if the stored string is not numeric.
                    BigInteger newReputation = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", newReputation.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // Slot 10 starts with the benefit text "10B".
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                    // The same bonus-suffix choice is applied to slot 10. "10B" is not
                    // "Completed", so with bongBarValue0 at 0 the label reads "10B\n /click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /click";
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
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /click";
                        }

                    }
                    // The lock overlay on slot 10 is hidden and its benefit label is shown, so the
                    // new slot becomes visible and clickable.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);
                    // commonReputation runs last, after all of slot 10's state has been written.
                    commonReputation();

                }
                else
                {
                    // If the score is below the price, nothing is deducted and the counter stays
                    // the same. Only the store popup opens, so the same step can be tried again
                    // later.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
