/*
 * Buys the next of three levels of reputation slot 22 on each click, keeping all progress in
 * PlayerPrefs. Cash ("gamescore") and prices are stored as decimal strings and parsed as
 * BigInteger, so the values are not limited to a fixed-size integer. The saved counter
 * "MainstreamSellerClick" (0, 1, 2) picks the branch. Each branch checks that the cash covers the
 * price, deducts it, refreshes the labels, logs a one-time analytics event, raises or retires the
 * price, sets the benefit text and calls the shared refresh methods. If the cash falls short, the
 * branch only opens the store popup. The third level marks slot 22 as completed and unlocks and
 * initialises slot 23.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless "reputationlock22" is 1. Nothing happens either once the counter is 3
    /// or more, because no branch matches then. The three branches repeat the same steps with
    /// different numbers, so a change to one step usually has to be made in all three.
    /// </summary>
    public void MainstreamSellerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh save starts
            // at the first level.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)     //when reputa loaded level
            {
                // The comparison is >=, so exactly enough cash is accepted. For example, a score
                // of 1000 and a price of 1000 pass and leave "0". Parse throws if either stored
                // string is not a valid integer.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // This runs before the deduction, so it sees the score as it was before the
                    // purchase.
                    commonCashMission();
                    // The result goes into the shared field mynumber and is then written back as a
                    // string. Every later read of "gamescore" sees the reduced value.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The string length chooses the formatter. "999999" has six characters and
                    // goes to CalculationBelow, while "1000000" has seven and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as text and copied straight into the slot's level label.
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // The flag uses the same key as the event name, so this event is sent at most
                    // once for as long as the saved flag stays at 1.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_1");
                        PlayerPrefs.SetInt("R23.earth.lvl_1", 1);
                    }

                    // The first purchase doubles the price. For example, 500 becomes 1000, which
                    // is charged at the next level.
                    BigInteger tmpbsk = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", tmpbsk.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The benefit is saved before the label code below, which reads it back from
                    // PlayerPrefs.
                    PlayerPrefs.SetString("reputationBenifit22", "20AC");

                    // "completed94" makes this mission step run only once. It is set to 1 whether
                    // or not the popup is shown, so the popup has a single chance to appear.
                    if (PlayerPrefs.GetInt("completed94") == 0)
                    {
                        // The task flag for mission 32 is recorded even when the popup conditions
                        // below fail.
                        PlayerPrefs.SetInt("completedmission32task2", 1);
                        // The popup needs mission 32 to be still open and missions 1 through 31
                        // all to be marked 1. It also needs "missionNexttimerbuffer" to be zero or
                        // below.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 &&
                            PlayerPrefs.GetInt("completedmission31") == 1 &&
                            PlayerPrefs.GetInt("completedmission30") == 1 &&
                            PlayerPrefs.GetInt("completedmission29") == 1 &&
                            PlayerPrefs.GetInt("completedmission28") == 1 &&
                            PlayerPrefs.GetInt("completedmission27") == 1 &&
                            PlayerPrefs.GetInt("completedmission26") == 1 &&
                            PlayerPrefs.GetInt("completedmission25") == 1 &&
                            PlayerPrefs.GetInt("completedmission24") == 1 &&
                            PlayerPrefs.GetInt("completedmission23") == 1 &&
                            PlayerPrefs.GetInt("completedmission22") == 1 &&
                            PlayerPrefs.GetInt("completedmission21") == 1 &&
                            PlayerPrefs.GetInt("completedmission20") == 1 &&
                            PlayerPrefs.GetInt("completedmission19") == 1 &&
                            PlayerPrefs.GetInt("completedmission18") == 1 &&
                            PlayerPrefs.GetInt("completedmission17") == 1 &&
                            PlayerPrefs.GetInt("completedmission16") == 1 &&
                            PlayerPrefs.GetInt("completedmission15") == 1 &&
                            PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 &&
                            PlayerPrefs.GetInt("completedmission12") == 1 &&
                            PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 &&
                            PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 &&
                            PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 &&
                            PlayerPrefs.GetInt("completedmission5") == 1 &&
                            PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 &&
                            PlayerPrefs.GetInt("completedmission1") == 1 &&
                            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = ("Get CEO Reputation");
                            // The coroutine started with 3 handles closing the popup that was just
                            // shown.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed94", 1);
                    }


                    // The benefit label adds a bonus taken from "bongBarValue0": 4 adds 20 %, 3
                    // adds 15 %, 2 adds 10 % and 1 adds 5 %. Any other value shows the plain
                    // benefit. Whatever the tier, a benefit string containing "Completed" is shown
                    // as just "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }

                    // All 29 boxes are hidden first so that only one stays visible. This needs
                    // reputationTransperntBox to have at least 29 elements, or the loop throws.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed value for this level and is not
                    // added to. The field is then reloaded from the saved string.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter sends the next click into the level-2 branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    // Both refresh methods run after "tatalreput" and the field have been updated.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When cash is short, only the store popup opens. Score, price and counter
                    // stay unchanged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)     //still Level 2 not completed
            {
                // The same cash check as the first level, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The counter is 1 here, and the level label shows "2" after this purchase.
                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // This is a separate one-time event for the second level, guarded by its own
                    // flag.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_2");
                        PlayerPrefs.SetInt("R23.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then divided by 10, which scales it by
                    // 2.5. BigInteger division truncates, so 1000 becomes 2500 and 1001 becomes
                    // 25025 / 10 = 2502.
                    BigInteger tmpbsk = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
                    BigInteger tmpbsk1 = BigInteger.Divide(tmpbsk, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", tmpbsk1.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The displayed benefit grows from "20AC" to "50AC".
                    PlayerPrefs.SetString("reputationBenifit22", "50AC");

                    // Same bonus tiers as the first level, now applied to "50AC".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }

                    // Hides every box again and highlights slot 22, as in the first level.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The fixed total for level 2 replaces the level-1 value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // This moves the next click into the final branch. The "completed94" mission
                    // step is not repeated at this level.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)     //level 3 
            {
                // The final level uses the price left by the 2.5 scaling.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The counter is 2 here, and the level label shows "3" after this purchase.
                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // This is a separate one-time event for the third level.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_3");
                        PlayerPrefs.SetInt("R23.earth.lvl_3", 1);
                    }

                    // The price becomes "-" and is shown as is, without formatting. It is never
                    // parsed again, because the counter moves to 3 and no branch runs after that.
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    // With "Completed" stored, every tier below shows "Completed" for slot 22.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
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
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /click";
                        }
                    }

                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // Box 23 is highlighted instead of 22, which moves the focus to the newly
                    // unlocked slot.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // The fixed total for the final level replaces the level-2 value.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    // Slot 23 is unlocked here, and only at the third level of slot 22.
                    PlayerPrefs.SetInt("reputationlock23", 1);

                    // In this branch the label refresh runs before slot 23 is set up, and
                    // commonReputation runs only at the end. The earlier branches run them back to
                    // back.
                    commonlabelterrotriesvalues();

                    // Slot 23 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    // The stored price of slot 23 is parsed and written back unchanged in value.
                    // The round trip stores its canonical digit form, so "0100" becomes "100".
                    // Parse throws if that key does not already hold a valid integer.
                    BigInteger tmpbsk = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", tmpbsk.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    // Slot 23's first benefit is "100AC", set here rather than by slot 23's own
                    // purchase.
                    PlayerPrefs.SetString("reputationBenifit23", "100AC");

                    // Same bonus tiers as above, now applied to slot 23's labels.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))   //Already Completed
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /click";
                        }
                    }

                    // The lock overlay of slot 23 is hidden and its benefit label is shown, so the
                    // slot appears open right away.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                    // This runs last, after slot 23's level, price and benefit have all been
                    // saved.
                    commonReputation();
                }
                else
                {
                    // When cash is short for the final level, only the store popup opens. Slot 23
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

}
