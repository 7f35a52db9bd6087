/*
 * Buys the Earth reputation slot (index 4) in up to three paid upgrades, then unlocks slot 5.
 * Progress, price, score and labels are all kept as strings in PlayerPrefs, with large values
 * parsed as BigInteger. The key "RunnerClick" records how many upgrades are done: 0, 1 or 2
 * selects the next one, and it is raised only after a purchase succeeds. Each purchase checks the
 * score against "reputationPrice4" and deducts the price, or opens the store popup if the score is
 * too low. It then refreshes the score, level, price and benefit labels and calls the shared
 * reputation and territory refresh methods.
 */
using System.Text;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Handler for the Earth slot. It does nothing unless "reputationlock4" is 1, and it does
    /// nothing once "RunnerClick" reaches 3 or any value other than 0, 1 or 2, so extra clicks
    /// after completion are ignored.
    /// </summary>
    public void RunnerClick()
    {

        // An unset key reads as 0, so the slot stays inert until other code stores 1 here.
        if (PlayerPrefs.GetInt("reputationlock4") == 1)
        {
            // Stage 0 buys level 1. The three stage blocks are near copies, so a change to the
            // purchase flow has to be made in each of them.
            if (PlayerPrefs.GetInt("RunnerClick") == 0) {
                // Both keys must hold integer strings before this runs. BigInteger.Parse throws on
                // an empty or missing value, and that would abort the click before anything is
                // saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))) {
                    // Called before the score is deducted, so it runs only on a successful
                    // purchase, never when the store popup opens instead.
                    commonCashMission();
                    // Cannot go negative, because the comparison above guarantees score >= price.
                    // For example, a score of 1500 and a price of 1000 leave "500".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is written as a fixed string for each stage ("1", "2", "3") rather
                    // than incremented, so the stage key alone decides which level is shown.
                    PlayerPrefs.SetString("reputationLevel4", "1");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    // The "R5.earth.lvl_1" flag makes the analytics event fire at most once per
                    // install, even if the stage is replayed after a reset of "RunnerClick".
                    if (PlayerPrefs.GetInt("R5.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_1");
                        PlayerPrefs.SetInt("R5.earth.lvl_1", 1);
                    }


                    // After level 1 the next price doubles. For example, 1000 becomes 2000, and
                    // that is what the stage 1 check compares against.
                    BigInteger total = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;

                    PlayerPrefs.SetString("reputationPrice4", total.ToString());
                    // The price label always uses Calculations, whatever its length, unlike the
                    // score label above.
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));

                    // The stored benefit is the base text only. The bonus suffix is added to the
                    // label below and never saved.
                    PlayerPrefs.SetString("reputationBenifit4", "20K");
                    // "bongBarValue0" chooses the bonus suffix: 4 gives +20 %, 3 gives +15 %, 2
                    // gives +10 %, 1 gives +5 %, and any other value, including unset 0, shows no
                    // bonus.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was just set to "20K", so this check is false here. It only
                        // matters in stage 2, where the benefit becomes "Completed".
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /click";
                        }
                    }

                    // Hides transparent boxes 0 to 28 so that only one stays visible.
                    // reputationTransperntBox must hold at least 29 entries or this throws partway
                    // through.
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Re-shows the box for slot 4 only, marking it as the slot just bought.
                    reputationTransperntBox[4].gameObject.SetActive(true);
              
                    // The stored total is set to a fixed value for each stage (10000, 20000,
                    // 50000), not added to. The field copy is refreshed so in-memory code sees the
                    // same value.
                    PlayerPrefs.SetString("tatalreput", "10000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The stage is advanced only after the deduction and the label updates. A
                    // failed or unaffordable click therefore leaves the stage where it was.
                    PlayerPrefs.SetInt("RunnerClick", 1);
                    // Here commonReputation runs before commonlabelterrotriesvalues. Stage 2 calls
                    // them in the reverse order.
                    commonReputation();

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough score: nothing is deducted or saved, and the store popup is shown
                    // instead.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 1)
            {
                // Stage 1 buys level 2 at the price that was doubled in stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))) {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "2");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    if (PlayerPrefs.GetInt("R5.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_2");
                        PlayerPrefs.SetInt("R5.earth.lvl_2", 1);
                    }

                    // Multiplies by 25 and then divides by 10 in BigInteger arithmetic, which is
                    // ×2.5 with the fraction dropped. For example, 2000 becomes 5000, and 2003
                    // gives 50075 / 10 = 5007.
                    BigInteger total = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
                    BigInteger to = BigInteger.Divide(total, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice4", to.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));

                    // The base benefit rises to "50K". The bonus suffix logic is the same as in
                    // stage 0.
                    PlayerPrefs.SetString("reputationBenifit4", "50K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[4].gameObject.SetActive(true);
               
                    // Second fixed total. It replaces the stage 0 value rather than adding to it.
                    PlayerPrefs.SetString("tatalreput", "20000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The stage becomes 2, so the next affordable click finishes the slot.
                    PlayerPrefs.SetInt("RunnerClick", 2);
                    commonReputation();

                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 2)
            {
                // Stage 2 buys the final level at the ×2.5 price and also opens slot 5.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))) {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "3");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    if (PlayerPrefs.GetInt("R5.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_3");
                        PlayerPrefs.SetInt("R5.earth.lvl_3", 1);
                    }
                    // Once the slot is finished its price becomes the text "-". This is why stage
                    // 3 must never reach the BigInteger.Parse of this key again.
                    PlayerPrefs.SetString("reputationPrice4", "-");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");

                    // "Completed" makes every branch below show just "Completed", whatever
                    // "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The visible box moves to slot 5, the slot being unlocked, not slot 4 as in
                    // the earlier stages.
                    reputationTransperntBox[5].gameObject.SetActive(true);
                  
                    // Stage 3 matches no branch, so further clicks on this slot do nothing.
                    PlayerPrefs.SetInt("RunnerClick", 3);
                    // Setting "reputationlock5" to 1 is the same gate that slot 5's own handler
                    // would check, by the pattern of "reputationlock4" above.
                    PlayerPrefs.SetInt("reputationlock5", 1);
                    PlayerPrefs.SetString("tatalreput", "50000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // In this stage the territory labels are refreshed before slot 5 is set up,
                    // and commonReputation runs only at the end, after slot 5's labels exist.
                    commonlabelterrotriesvalues();


                    // Slot 5 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel5", "0");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");


                    // Reads the price for slot 5 and writes it back unchanged. The round trip
                    // parses it, which throws if the key is unset, and stores its canonical
                    // integer form before Calculations formats it.
                    BigInteger total = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));

                    PlayerPrefs.SetString("reputationPrice5", total.ToString());

                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));

                    // Slot 5's base benefit starts at "100K", and the same "bongBarValue0" suffix
                    // rules are applied to its label.
                    PlayerPrefs.SetString("reputationBenifit5", "100K");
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
                    // Hides slot 5's lock overlay and shows its benefit label. These are the only
                    // visibility changes made to slot 5's own widgets here.
                    reputationLock[5].gameObject.SetActive(false);
                    reputationBenifit[5].gameObject.SetActive(true);
                    commonReputation();
                }
                else
                {
                    // As in the other stages, an unaffordable click changes no saved state.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
