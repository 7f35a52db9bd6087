/*
 * Handles a click on the upgrade button for reputation slot 3 and moves it through three paid
 * levels, keeping all of its state in PlayerPrefs. The stored counter "InternClick" picks the
 * step: 0 buys level 1, 1 buys level 2, and 2 buys level 3, which marks slot 3 completed and
 * unlocks slot 4. Each purchase compares the stored score with "reputationPrice3" and deducts the
 * price. It then refreshes the score, level, price and benefit labels, sends a one-time analytics
 * event, and calls the shared commonReputation and commonlabelterrotriesvalues helpers. When the
 * score is too low, only the store popup opens.
 */
using System;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Does nothing unless slot 3 is unlocked, and once "InternClick" reaches 3 no branch matches.
    /// Both "gamescore" and "reputationPrice3" must hold decimal integer strings, because
    /// BigInteger.Parse throws on an empty or non-numeric value and GetString returns an empty
    /// string for a missing key.
    /// </summary>
    public void InternClick() {
        // GetInt returns 0 for a missing key, so a slot whose lock flag was never written counts
        // as locked.
        if (UnityEngine.PlayerPrefs.GetInt("reputationlock3") == 1) {
            // A missing "InternClick" key also reads as 0, so a fresh save starts at the level 1
            // purchase.
            if (UnityEngine.PlayerPrefs.GetInt("InternClick") == 0) {
                // Score and price are stored as strings and compared as BigInteger, so values
                // beyond the range of long still compare correctly. An exactly equal score is
                // enough to buy.
                if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3"))){
                    // commonCashMission runs before the score is reduced, on each successful
                    // purchase at every level.
                    commonCashMission();
                    // Example: a score of "5000" and a price of "2000" give mynumber 3000, which
                    // is saved as "3000".
                    mynumber = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3"));
                    // The score is written back before any label is refreshed, and the label then
                    // reads it again from PlayerPrefs.
                    UnityEngine.PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The formatter is chosen by digit count: up to six characters go to
                    // CalculationBelow, longer strings to Calculations. "3000" has four
                    // characters, so it takes the first branch. No minus sign can appear, because
                    // the check above requires score >= price.
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied verbatim into slot 3's level
                    // label.
                    UnityEngine.PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = UnityEngine.PlayerPrefs.GetString("reputationLevel3");
                    // The flag key is the same as the event name, so each level's analytics event
                    // is sent at most once while that flag stays set to 1.
                    if (UnityEngine.PlayerPrefs.GetInt("R4.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R4.earth.lvl_1");
                        UnityEngine.PlayerPrefs.SetInt("R4.earth.lvl_1", 1);
                    }
                    // The next price doubles: a stored price of 1000 becomes 2000.
                    BigInteger test1 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3")) * 2;
                    UnityEngine.PlayerPrefs.SetString("reputationPrice3", test1.ToString());
                    // The price label always goes through Calculations, without the six-character
                    // split used for the score.
                    reputationPrice[3].text = Calculations(UnityEngine.PlayerPrefs.GetString("reputationPrice3"));
                    // The benefit text is a fixed string for each level, not derived from the
                    // price; level 1 stores "2K".
                    UnityEngine.PlayerPrefs.SetString("reputationBenifit3", "2K");
                    // bongBarValue0 chooses the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
                    // % and 1 adds 5 %. Any other value, including 0 from a missing key, shows the
                    // bare benefit. The benefit was just set to "2K", so the "Completed" test is
                    // false and the suffixed text is shown.
                    if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";  
                        }
                    }
                    else
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
                        }
                    }
                    // Hides the overlay boxes at indices 0 through 28, so the array needs at least
                    // 29 entries. Only slot 3's box is then shown again.
                    for (int i = 0; i < 29; i++) {
                       reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value for each level (1000, then 2000,
                    // then 5000) rather than added to. The field mirrors the stored string.
                    UnityEngine.PlayerPrefs.SetString("tatalreput", "1000");
                    tatalreput = UnityEngine.PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after score, level, price and labels are updated,
                    // so the next click takes the level 2 branch.
                    UnityEngine.PlayerPrefs.SetInt("InternClick", 1);
                    // The shared helpers run after all of slot 3's prefs are written, so any prefs
                    // they read already hold the new level, price and total.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, only the store popup is shown; score, price and
                    // counter stay as they were.
                    storePopUp.SetActive(true);
                }
            } 

            else if (UnityEngine.PlayerPrefs.GetInt("InternClick") == 1) {
                // The level 2 purchase uses the same check and deduction as level 1, but against
                // the doubled price.
                if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3"));
                    UnityEngine.PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore"));
                    }
                    UnityEngine.PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = UnityEngine.PlayerPrefs.GetString("reputationLevel3");
                    if (UnityEngine.PlayerPrefs.GetInt("R4.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R4.earth.lvl_2");
                        UnityEngine.PlayerPrefs.SetInt("R4.earth.lvl_2", 1);
                    }
                    // The price grows by 2.5x in integer arithmetic: multiply by 25, then divide
                    // by 10 with truncation. 2000 becomes 5000, and 1001 gives 25025 / 10 = 2502.
                    BigInteger test1 = (BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25")));
                    BigInteger test2 = (BigInteger.Divide(test1, BigInteger.Parse("10")));
                    UnityEngine.PlayerPrefs.SetString("reputationPrice3", test2.ToString());
                    reputationPrice[3].text = Calculations(UnityEngine.PlayerPrefs.GetString("reputationPrice3"));
                    // Level 2 stores the benefit text "5K" and uses the same bongBarValue0 suffix
                    // table as level 1.
                    UnityEngine.PlayerPrefs.SetString("reputationBenifit3", "5K");
                    if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
                        }
                    }
                    // The same overlay reset as level 1; slot 3's box stays highlighted.
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    UnityEngine.PlayerPrefs.SetString("tatalreput", "2000");
                    tatalreput = UnityEngine.PlayerPrefs.GetString("tatalreput");
                    // Counter 2 sends the next click into the final, completing branch.
                    UnityEngine.PlayerPrefs.SetInt("InternClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            } 

            else if (UnityEngine.PlayerPrefs.GetInt("InternClick") == 2) {
                // The final purchase of slot 3 pays the 2.5x price and then closes this slot.
                if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice3"));
                    UnityEngine.PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore"));
                    }
                    // "3" is the highest level this method writes for slot 3.
                    UnityEngine.PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = UnityEngine.PlayerPrefs.GetString("reputationLevel3");
                    if (UnityEngine.PlayerPrefs.GetInt("R4.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R4.earth.lvl_3");
                        UnityEngine.PlayerPrefs.SetInt("R4.earth.lvl_3", 1);
                    }
                    // A dash replaces the price and goes into the label as is, without passing
                    // through Calculations.
                    UnityEngine.PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = UnityEngine.PlayerPrefs.GetString("reputationPrice3");
                    // Storing "Completed" makes every bonus branch below show just "Completed",
                    // whatever bongBarValue0 holds.
                    UnityEngine.PlayerPrefs.SetString("reputationBenifit3", "Completed");
                    if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
                        }
                    }
                    // All overlays are hidden again, but this time the highlight goes to slot 4's
                    // box instead of slot 3's.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    UnityEngine.PlayerPrefs.SetString("tatalreput", "5000");
                    tatalreput = UnityEngine.PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches no branch, so later clicks on this button do nothing.
                    UnityEngine.PlayerPrefs.SetInt("InternClick", 3);
                    // This is the only place in the method that writes another slot's lock flag,
                    // and it makes slot 4 available.
                    UnityEngine.PlayerPrefs.SetInt("reputationlock4", 1);
                    // In this branch commonlabelterrotriesvalues runs before slot 4 is set up, and
                    // commonReputation runs last. The other two levels call them in the reverse
                    // order.
                    commonlabelterrotriesvalues();
                    // Slot 4 starts at level "0" and is shown with that value straight away.
                    UnityEngine.PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = UnityEngine.PlayerPrefs.GetString("reputationLevel4");
                    // "reputationPrice4" must already hold a decimal integer for this parse to
                    // work. Its value is written back as BigInteger prints it and then formatted
                    // with Calculations.
                    BigInteger test2 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("reputationPrice4"));
                    UnityEngine.PlayerPrefs.SetString("reputationPrice4", test2.ToString());
                    reputationPrice[4].text = Calculations(UnityEngine.PlayerPrefs.GetString("reputationPrice4"));
                    // Slot 4's first benefit text is "10K", so the "Completed" tests below are
                    // false and a suffix is chosen.
                    UnityEngine.PlayerPrefs.SetString("reputationBenifit4", "10K");
                    // Slot 4's benefit label uses the same suffix table as slot 3: 20, 15, 10 or 5
                    // % for values 4 down to 1, and no suffix otherwise.
                    if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (UnityEngine.PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit4") + "\n /click";
                        }
                    }
                    // Hiding slot 4's lock graphic and showing its benefit label makes the newly
                    // unlocked slot visible.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);
                    // commonReputation runs only after all of slot 4's prefs and labels are
                    // written.
                    commonReputation();
                }
                else
                {
                    // As at the other levels, too little score only opens the store popup and
                    // leaves the counter at 2.
                    storePopUp.SetActive(true);
                }
                
            }
        }
    }

}
