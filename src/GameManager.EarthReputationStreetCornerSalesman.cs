/*
 * Handles a tap on one reputation upgrade as a three-step purchase, with the current step kept as
 * an int in PlayerPrefs under "StreetCornerSalesmanClick". Each step checks that the stored
 * "gamescore" covers "reputationPrice11" and deducts it. It then refreshes the cash label, raises
 * the level, sends a one-time analytics event, reprices the upgrade, writes a new benefit text and
 * highlights a slot. If the cash is short it opens the store pop-up instead. The last step marks
 * slot 11 "Completed" and unlocks slot 12 with its own level, price and benefit. All values live
 * in PlayerPrefs as strings parsed to BigInteger, and every step calls the shared commonReputation
 * and commonlabelterrotriesvalues helpers so the rest of the screen picks up the new values.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs at most one purchase step per call, picked by the stored counter, so repeated
    /// affordable taps walk the level through 1, 2 and 3 in order. Once the counter reaches 3 no
    /// branch matches and the tap does nothing, which also keeps the "-" price written at the last
    /// step from ever being parsed.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {
        // The whole upgrade stays inert until "reputationlock11" holds 1; any other value ignores
        // the tap.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            // Stage 0: first purchase, moving the level to 1.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // Cash and price are stored as decimal strings and compared as BigInteger, so
                // their size is not limited by a fixed-width type; cash equal to the price is
                // enough.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    // commonCashMission is called before the balance is reduced, so anything it
                    // reads from "gamescore" still holds the pre-purchase amount.
                    commonCashMission();
                    // The guard above keeps the result at zero or more; e.g. 1500 cash against a
                    // 1000 price leaves 500, which goes through the mynumber field and is saved
                    // back as a decimal string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Balances of up to six characters, i.e. below 1,000,000 since the value is
                    // non-negative, are formatted by CalculationBelow; longer ones by
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The level is stored as text and mirrored into the slot-11 label straight
                    // away.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // The "R12.earth.lvl_1" flag lets this analytics event fire only while the
                    // flag is still 0, so it is sent once as long as the flag stays set.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
                    }
                    // The next price is double the one just paid, e.g. 1000 becomes 2000; the
                    // label always formats it through Calculations, whatever its length.
                    BigInteger presultpote1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", presultpote1.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));



                    // The benefit is a fixed display string, not a number; the code below only
                    // appends text to it.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");
                    // bongBarValue0 picks a bonus suffix: 4 adds " + 20 %", 3 adds 15 %, 2 adds 10
                    // %, 1 adds 5 %, and any other value shows the bare benefit. The same ladder
                    // is repeated for every step and for slot 12.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Since the benefit was just set to "200B", the Contains test is false and
                        // the else branch builds e.g. "200B + 20 % \n /click", the newline
                        // splitting it over two lines of the label.
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /click";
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
                            // No recognised bonus level: the label is the benefit plus the
                            // "/click" line only, e.g. "200B\n /click".
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /click";
                        }
                    }


                    // Clears the highlight on slots 0 to 28 before re-enabling one, so among those
                    // only the box enabled below stays active; reputationTransperntBox needs at
                    // least 29 entries or the indexing throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 11 stays highlighted while it still has levels left to buy.
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed amount per step (100000000000 here,
                    // then 200000000000 and 500000000000), not accumulated; the field is refreshed
                    // from the saved string so both agree.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Moving the counter to 1 routes the next affordable tap into the stage-1
                    // branch.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);
                    // The shared refresh helpers run last, after every PlayerPrefs value for this
                    // step has been written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash: nothing is deducted or advanced, and the store pop-up opens
                    // instead.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Stage 1: the same affordability check against the doubled price, moving the
                // level to 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level text becomes "2"; the analytics flag below has its own key per level,
                    // so each level's event is tracked separately.
                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
                    }
                    // Raises the price by 2.5x in integer math: multiply by 25 here, then divide
                    // by 10.
                    BigInteger presultpote1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates, e.g. 2000 gives 50000 / 10 = 5000, while 1001
                    // gives 25025 / 10 = 2502 with the half dropped.
                    BigInteger presultpote2 = BigInteger.Divide(presultpote1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", presultpote2.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));



                    // With the benefit freshly set to "500B", the display takes the non-completed
                    // branch, e.g. "500B + 10 % \n /click" at bonus level 2.
                    PlayerPrefs.SetString("reputationBenifit11", "500B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /click";
                        }
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 11 is still highlighted because one more level remains.
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // Fixed total for level 2, replacing the earlier 100000000000.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 sends the next affordable tap to the final step.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // Stage 2: last purchase for slot 11, paying the 2.5x price set by stage 1, then
                // unlocking slot 12.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-" and is shown as is, without
                    // Calculations; no branch parses it afterwards because the counter moves past
                    // 2.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");

                    // Setting the benefit to "Completed" makes every branch of the bonus ladder
                    // below show just "Completed", whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /click";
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
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /click";
                        }
                    }



                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves from slot 11 to slot 12, the newly unlocked upgrade.
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    // Fixed total for level 3.
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches none of the branches above, so later taps on this upgrade
                    // are ignored.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);
                    // Opens slot 12 through "reputationlock12", the same kind of gate this method
                    // checks for slot 11 through "reputationlock11".
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    // commonlabelterrotriesvalues runs here, before slot 12's level, price and
                    // benefit are written; commonReputation is the only helper called after them.
                    commonlabelterrotriesvalues();
                    // Slot 12 starts at level 0, shown immediately.
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // The stored slot-12 price is parsed and saved back with the same value in
                    // BigInteger's decimal form, then shown through Calculations; the stored
                    // string must already be a valid integer or Parse throws.
                    BigInteger presultpote1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", presultpote1.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));


                    // Starting benefit of slot 12, displayed with the same bonus ladder as slot
                    // 11.
                    PlayerPrefs.SetString("reputationBenifit12", "1T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % \n /click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + "\n /click";
                        }
                    }
                    // Hides slot 12's lock overlay and shows its benefit label, so the slot
                    // displays as open.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);
                    // commonReputation runs after slot 12 is fully set up, so every stored value
                    // it may read for slots 11 and 12 is already final.
                    commonReputation();
                }
                else
                {
                    // Short on cash for the final level: the counter stays at 2 and the store
                    // pop-up opens.
                    storePopUp.SetActive(true);
                }

            }
        }
    }

}
