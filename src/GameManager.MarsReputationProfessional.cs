/*
 * Runs a three-stage paid upgrade of reputation slot 21, where every value lives in PlayerPrefs
 * and numbers are stored as strings parsed to BigInteger. The stage comes from the int
 * "marsProfessionalClick": 0, 1 and 2 each buy one level, and the value is then advanced to the
 * next stage. Each purchase checks the score against the slot 21 price and deducts it. It then
 * rewrites the level, price and benefit labels, fires a one-time analytics event and overwrites
 * "marstatalreput" with a fixed total. The last stage marks slot 21 finished and unlocks slot 22,
 * and marscommonReputation is called on every successful purchase.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Nothing happens unless "marsreputationlock21" is 1, and PlayerPrefs.GetInt returns 0 for a
    /// missing key, so the slot stays inert until that flag is set. Once "marsProfessionalClick"
    /// reaches 3, or holds any value outside 0 to 2, no branch matches and further clicks do
    /// nothing.
    /// </summary>
    public void marsProfessionalClick()
    {

        if (PlayerPrefs.GetInt("marsreputationlock21") == 1)
        {
            if (PlayerPrefs.GetInt("marsProfessionalClick") == 0)
            {
                // The comparison is >=, so a score exactly equal to the price still buys and
                // leaves a score of 0. When the score is short, the else branch only opens the
                // store popup and nothing is written.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")))
                {

                    // Called only on a successful purchase, and before the score is reduced.
                    commonCashMissionmars();
                    // mynumber is a shared field that holds the new score briefly before it is
                    // saved as a decimal string. For example, a score of 5000 and a price of 3000
                    // give 2000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The choice goes by digit count: "2000" has length 4 and goes to
                    // CalculationBelow, while 1000000, with 7 digits, goes to Calculations. The
                    // score can't be negative here because of the price check, so no minus sign
                    // adds to the length.
                    if (PlayerPrefs.GetString("marsgamescore").Length <=6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is stored as text and then copied from PlayerPrefs into label 21,
                    // so the label always shows the persisted value.
                    PlayerPrefs.SetString("marsreputationLevel21", "1");
                    marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");
                    // The int flag makes the event fire at most once per stored profile. Setting
                    // it after sending means a repeated purchase at this level won't report again.
                    if (PlayerPrefs.GetInt("R22.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R22.mars.lvl_1");
                        PlayerPrefs.SetInt("R22.mars.lvl_1", 1);
                    }

                    // After the first level the price doubles; for example, 3000 becomes 6000.
                    BigInteger IncreasePricemars = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice21", IncreasePricemars.ToString());
                    marsreputationPrice[21].text = Calculations(PlayerPrefs.GetString("marsreputationPrice21"));
                    // The benefit string is saved and then read back in every branch below.
                    // "2.4AC" does not contain "Completed", so the label gets the suffix instead.
                    // marsbongBarValue0 values 4, 3, 2 and 1 add 20, 15, 10 and 5 percent to the
                    // text. Any other value, including the default 0, adds no percentage.
                    PlayerPrefs.SetString("marsreputationBenifit21", "2.4AC");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + "\n /click";
                        }
                    }
                    // Every one of the 29 boxes, indexes 0 to 28, is hidden first, so the array
                    // needs at least 29 entries. Then only box 21 is shown. Reversing the order
                    // would hide the box that should stay visible.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[21].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value rather than added to. Stage two
                    // stores twice this number and stage three stores five times it.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000000");
                    // The stage counter moves on only after all slot 21 data is written, so
                    // marscommonReputation, called next, runs with the new stage already saved.
                    PlayerPrefs.SetInt("marsProfessionalClick", 1);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // The popup is the only effect of a failed purchase; score, price and stage
                    // stay as they were.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsProfessionalClick") == 1)
            {
                // Same check as the first stage, but it compares against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")))
                {

                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // Second level: the same deduction and label refresh as before, then the level
                    // text becomes "2".
                    PlayerPrefs.SetString("marsreputationLevel21", "2");
                    marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");
                    // A separate flag key per level means each level's event is sent once, on its
                    // own.
                    if (PlayerPrefs.GetInt("R22.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R22.mars.lvl_2");
                        PlayerPrefs.SetInt("R22.mars.lvl_2", 1);
                    }

                    // Multiplying by 25 and then integer-dividing by 10 scales the price by 2.5
                    // and drops any fraction. For example, 6000 becomes 150000 and then 15000,
                    // while 7 becomes 175 and then 17.
                    BigInteger IncreasePricemars = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")) * 25;
                    BigInteger IncreasePricemars1 = BigInteger.Divide(IncreasePricemars, 10);
                    PlayerPrefs.SetString("marsreputationPrice21", IncreasePricemars1.ToString());
                    marsreputationPrice[21].text = Calculations(PlayerPrefs.GetString("marsreputationPrice21"));
                    // "6AC" has no "Completed", so the bonus suffix chosen by marsbongBarValue0 is
                    // appended as in the first stage.
                    PlayerPrefs.SetString("marsreputationBenifit21", "6AC");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 21 is still the highlighted one after level two; the highlight only
                    // moves at the last stage.
                    marsreputationTransperntBox[21].gameObject.SetActive(true);
                    // This is twice the total stored by stage one.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000000");
                    // Stage 2 leads to the final branch, which ends the upgrade chain for slot 21.
                    PlayerPrefs.SetInt("marsProfessionalClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsProfessionalClick") == 2)
            {
                // Final purchase for slot 21, which uses the price set by the 2.5x step.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")))
                {

                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel21", "3");
                    marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");
                    if (PlayerPrefs.GetInt("R22.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R22.mars.lvl_3");
                        PlayerPrefs.SetInt("R22.mars.lvl_3", 1);
                    }

                    // "-" is shown directly instead of going through Calculations. It is never
                    // parsed again here, because the counter moves to 3 and no branch reads this
                    // price after that.
                    PlayerPrefs.SetString("marsreputationPrice21", "-");
                    marsreputationPrice[21].text = PlayerPrefs.GetString("marsreputationPrice21");
                    // Because the stored text is "Completed", the Contains check is true in every
                    // branch below. The label reads "Completed" whatever marsbongBarValue0 holds.
                    PlayerPrefs.SetString("marsreputationBenifit21", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + "\n /click";
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight now moves to box 22 instead of 21.
                    marsreputationTransperntBox[22].gameObject.SetActive(true);
                    // This is five times the total stored by stage one.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000000");

                    // Stage 3 matches no branch above, so later clicks on slot 21 do nothing.
                    // Setting "marsreputationlock22" to 1 sets for slot 22 the same kind of flag
                    // this method checks for slot 21 at its top.
                    PlayerPrefs.SetInt("marsProfessionalClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock22", 1);
                    // Unlike the first two stages, the total label is refreshed here, before
                    // marscommonReputation is called at the end of the branch.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Slot 22 starts at level "0", so its first purchase moves it to level 1.
                    PlayerPrefs.SetString("marsreputationLevel22", "0");
                    marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");

                    // The slot 22 price is parsed and written back with the same amount. Slot 22
                    // therefore opens at whatever price was already saved for it, and that value
                    // must already be a numeric string.
                    BigInteger IncreasePricemars = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
                    PlayerPrefs.SetString("marsreputationPrice22", IncreasePricemars.ToString());
                    marsreputationPrice[22].text = Calculations(PlayerPrefs.GetString("marsreputationPrice22"));
                    // This sets the first benefit text for slot 22. It runs through the same
                    // marsbongBarValue0 suffix rules as slot 21, now writing into index 22.
                    PlayerPrefs.SetString("marsreputationBenifit22", "12AC");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
                        {
                            marsreputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
                        {
                            marsreputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
                        {
                            marsreputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
                        {
                            marsreputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
                        {
                            marsreputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + "\n /click";
                        }
                    }
                    // The lock overlay for slot 22 is hidden and its benefit label is shown, so
                    // the newly unlocked slot becomes visible.
                    marsreputationLock[22].gameObject.SetActive(false);
                    marsreputationBenifit[22].gameObject.SetActive(true);
                    // Called last, after slot 22 has been unlocked and filled in, so it sees both
                    // slots in their new state.
                    marscommonReputation();
                }
                else
                {
                    // Too little score for the final stage: only the popup opens, and slot 21
                    // stays at level 2.
                    marsstorePopUp.SetActive(true);
                }
            }
        }


    }
}
