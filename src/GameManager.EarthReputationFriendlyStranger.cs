/*
 * Runs the three paid upgrades of reputation slot 13 when it is clicked, and on the last one
 * unlocks slot 14. All progress is kept in PlayerPrefs, and BigInteger amounts are stored there as
 * decimal strings. The counter "FriendlyStrangerClick" picks the step (0, 1 or 2). Each step
 * checks the stored score against "reputationPrice13". If the score is enough, it deducts the
 * price and refreshes the score, level, price and benefit labels. It then highlights one box,
 * writes "tatalreput" and advances the counter. If the score is short, it only opens the store
 * popup.
 */
#pragma warning disable 0219
#pragma warning disable 0414

using System.Linq;
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

/// <summary>
/// Does nothing unless slot 13 is unlocked. It also does nothing once the counter is 3 or any value
/// other than 0 to 2, so the fully upgraded slot ignores further clicks.
/// </summary>
public void FriendlyStrangerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            // Step 0 buys level 1.
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0 )
            {
                // Both sides are parsed as BigInteger, so amounts beyond the range of long still
                // compare correctly. Equal values are enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    // Runs before the score is reduced.
                    commonCashMission();

                    // The check above guarantees the difference is zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The score is non-negative with no sign, so its length is its digit count. A
                    // length of 6 or less means a value below 1,000,000. For example, "999999"
                    // goes to CalculationBelow and "1000000" goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }





                    // The level is stored as a string and shown exactly as stored.
                    PlayerPrefs.SetString("reputationLevel13", "1");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // The flag makes the analytics event fire at most once per saved profile, even
                    // if progress is replayed.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.earth.lvl_1");
                        PlayerPrefs.SetInt("R14.earth.lvl_1", 1);
                    }
                    // The next price doubles, for example 500 becomes 1000. The label is formatted
                    // through Calculations whatever the size.
                    PlayerPrefs.SetString("reputationPrice13", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"))*2).ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationBenifit13", "20T");
                    // "completed54" makes this block run only once. It marks task 1 of mission 19
                    // done the first time level 1 is bought.
                    if (PlayerPrefs.GetInt("completed54") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission19task1", 1);
                        // The popup needs mission 19 not yet done, missions 1 to 18 all done, and
                        // "missionNexttimerbuffer" at zero or below.
                        if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Local Politician \nReputation";
                            // Passes 3 seconds to missionPopupClose as a coroutine.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed54", 1);
                    }


                    // Tiers 1 to 4 of "bongBarValue0" add a suffix of +5, +10, +15 or +20 percent.
                    // Any other value shows only "/click". The "Completed" test cannot match here,
                    // because the benefit was just set to "20T".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /click"; }
                    }
                    else {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click"; }
                    }

                    // Every one of the 29 boxes is hidden first, so exactly one box stays visible
                    // afterwards. The array needs at least 29 entries.
                    for (int r = 0; r < 29; r++)
                    {
                        reputationTransperntBox[r].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    // The value is saved first, then copied into the field, so the field and the
                    // stored value agree before the common refreshes run.
                    PlayerPrefs.SetString("tatalreput", "10000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves only after a successful purchase. A failed attempt leaves
                    // it as it was, so the next click retries the same step.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    // Both refreshes run after the counter and "tatalreput" are updated, so they
                    // see the new state.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The score is too low, so nothing is deducted or changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
            {
                // Step 1 buys level 2, with the same check and deduction as step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    PlayerPrefs.SetString("reputationLevel13", "2");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");


                    if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.earth.lvl_2");
                        PlayerPrefs.SetInt("R14.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which truncates. For example, 1000 becomes 2500, and 1001 gives 25025 / 10 =
                    // 2502.
                    PlayerPrefs.SetString("reputationPrice13", (BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25")),BigInteger.Parse("10"))).ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // The benefit shown for level 2 is "50T". The tier suffix below is added the
                    // same way as in step 0.
                    PlayerPrefs.SetString("reputationBenifit13", "50T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /click"; }
                    }
                    else {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click"; }
                    }


                    // Box 13 stays the only one highlighted while the slot is still being
                    // upgraded.
                    for (int r = 0; r < 29; r++)
                    {
                        reputationTransperntBox[r].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
            {
                // Step 2 buys level 3, finishes slot 13 and opens slot 14.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel13", "3");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.earth.lvl_3");
                        PlayerPrefs.SetInt("R14.earth.lvl_3", 1);
                    }
                    // The price becomes "-" and is shown raw instead of going through
                    // Calculations. It is never parsed again here, because the counter moves to 3
                    // and no branch handles that value.
                    PlayerPrefs.SetString("reputationPrice13", "-");
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
                    // After this, every tier branch below shows plain "Completed".
                    PlayerPrefs.SetString("reputationBenifit13", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed")) { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        { reputationBenifit[13].text = "Completed"; }
                        else { reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click"; }
                    }

                    for (int r = 0; r < 29; r++)
                    {
                        reputationTransperntBox[r].gameObject.SetActive(false);
                    }
                    // The highlight moves on to box 14, the slot being unlocked.
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // A counter of 3 matches no branch, so later clicks on this slot do nothing.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
                    // Unlocking slot 14 lets its own click handling pass the matching
                    // "reputationlock14" check.
                    PlayerPrefs.SetInt("reputationlock14", 1);
                    // Unlike the earlier steps, this refresh runs before slot 14 is set up, and
                    // commonReputation runs only at the end.
                    commonlabelterrotriesvalues();

                    // Slot 14 starts at level 0, shown as stored.
                    PlayerPrefs.SetString("reputationLevel14", "0");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    // Parsing and writing the value back keeps the stored price of slot 14 in
                    // BigInteger's canonical decimal form. It throws if that stored string is not
                    // a number.
                    PlayerPrefs.SetString("reputationPrice14", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"))).ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // The first benefit of slot 14 is "100T". It gets the same tier suffix rule,
                    // applied to index 14.
                    PlayerPrefs.SetString("reputationBenifit14", "100T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed")) { reputationBenifit[14].text = "Completed"; }
                        else { reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed")) { reputationBenifit[14].text = "Completed"; }
                        else { reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed")) { reputationBenifit[14].text = "Completed"; }
                        else { reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % \n /click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed")) { reputationBenifit[14].text = "Completed"; }
                        else { reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % \n /click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        { reputationBenifit[14].text = "Completed"; }
                        else { reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + "\n /click"; }
                    }

                    // Hiding the lock and showing the benefit label makes slot 14 look open in the
                    // UI.
                    reputationLock[14].gameObject.SetActive(false);
                    reputationBenifit[14].gameObject.SetActive(true);
                    // Runs last, after both slots are updated.
                    commonReputation();
                }
                else
                {
                    // The score is too low for the final step, so slot 13 stays at level 2 and
                    // slot 14 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
