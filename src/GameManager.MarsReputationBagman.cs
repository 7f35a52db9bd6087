/*
 * Runs one paid upgrade of the Mars reputation item at index 9, with all progress kept in
 * PlayerPrefs strings and ints. A click does something only while "marsreputationlock9" is 1. It
 * then picks a stage from the counter "marsBagmanClick" (0, 1 or 2) and checks the stored score
 * against the stored price. If the score covers the price, it deducts the price, sets the level,
 * next price, benefit text, fixed reputation total and highlighted box, and advances the counter.
 * The last stage marks item 9 "Completed" and unlocks item 10 at level 0; if the score is short,
 * only the store popup opens.
 */
using UnityEngine;
using System.Text;
using System;
using System.Security.Cryptography;
using System.Linq;
using System.Net.NetworkInformation;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call advances at most one stage. When the counter is 3 or any value other than 0, 1 or
    /// 2, or when item 9 is still locked, the method changes nothing.
    /// </summary>
    public void marsBagmanClick()
    {
        // Item 9 must have been unlocked first (elsewhere, a value of 1 is written under this
        // key); any other stored value makes the click a no-op.
        if (PlayerPrefs.GetInt("marsreputationlock9") == 1)
        {
            // Stage 0 buys level 1. Every stage parses "marsgamescore" and "marsreputationPrice9"
            // with BigInteger.Parse, so both keys must hold integer strings or the call throws
            // before any state changes.
            if (PlayerPrefs.GetInt("marsBagmanClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))))
                {
                    // Called after the affordability check passes and before the score is reduced,
                    // so it runs only for purchases that go through.
                    commonCashMissionmars();
                    // The price is read here while it is still the current one; the next price is
                    // written further down, so moving that write above this line would charge the
                    // player the next level's cost.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is stored as a string and copied to label slot 9 unchanged.
                    PlayerPrefs.SetString("marsreputationLevel9", "1");
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");
                    // The per-level flag makes the analytics event fire at most once while the
                    // stored prefs persist; later clicks find the flag at 1 and skip it.
                    if (PlayerPrefs.GetInt("R10.mars.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.mars.lvl_1");
                        PlayerPrefs.SetInt("R10.mars.lvl_1", 1);
                    }
                    // The next price is double the price just paid: a stored price of 500 becomes
                    // "1000" and is shown through Calculations.
                    BigInteger nextupdcost = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")));
                    BigInteger value3 = nextupdcost * 2;
                    PlayerPrefs.SetString("marsreputationPrice9", value3.ToString());
                    marsreputationPrice[9].text = Calculations(PlayerPrefs.GetString("marsreputationPrice9"));
                    // This is the benefit text for the next level, written before the bar check
                    // below so that the label is built from the new value.
                    PlayerPrefs.SetString("marsreputationBenifit9", "2.4B");
                    // "marsbongBarValue0" picks a suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2
                    // adds " + 10 %", 1 adds " + 5 %", and any other value adds only the newline
                    // and "/click". The benefit was just set to "2.4B", so the "Completed"
                    // branches are not taken here; with a bar value of 3 the label reads "2.4B +
                    // 15 % \n /click".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + "\n /click";
                        }
                    }
                    // Indexes 0 to 28 are hidden before box 9 is re-shown, so afterwards exactly
                    // one box is visible; the array must hold at least 29 entries or this loop
                    // throws.
                    for (int m = 0; m < 29; m++)
                    {
                        marsreputationTransperntBox[m].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[9].gameObject.SetActive(true);
                    // The total is overwritten with a fixed figure for this stage, not added to,
                    // so it is the same however many times the player has visited the screen.
                    PlayerPrefs.SetString("marstatalreput", "1200000000");
                    // The counter advances before marscommonReputation runs, so that call happens
                    // after the new stage and total are already stored.
                    PlayerPrefs.SetInt("marsBagmanClick", 1);
                    marscommonReputation();
                    // The label is refreshed after marscommonReputation; in the final stage the
                    // order is reversed.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // With too little score nothing is deducted and the stage stays the same, so
                    // the next click retries the same purchase.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsBagmanClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))))
                {
                    commonCashMissionmars();
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel9", "2");
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");
                    if (PlayerPrefs.GetInt("R10.mars.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.mars.lvl_2");
                        PlayerPrefs.SetInt("R10.mars.lvl_2", 1);
                    }
                    // The price grows by a factor of 2.5 through integer math, multiplying by 25
                    // and then dividing by 10. For example 1000 becomes 2500, and 1001 becomes
                    // 25025 / 10, which truncates to 2502.
                    BigInteger nextupdcost = (BigInteger)(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))) * (BigInteger)25;
                    BigInteger value3 = nextupdcost / (BigInteger)10;
                    PlayerPrefs.SetString("marsreputationPrice9", value3.ToString());
                    marsreputationPrice[9].text = Calculations(PlayerPrefs.GetString("marsreputationPrice9"));
                    // This is the level 3 benefit; the bar-value suffixes below work as they do in
                    // stage 0.
                    PlayerPrefs.SetString("marsreputationBenifit9", "6B");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + "\n /click";
                        }
                    }
                    for (int m = 0; m < 29; m++)
                    {
                        marsreputationTransperntBox[m].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[9].gameObject.SetActive(true);
                    // The fixed total for this stage replaces the earlier "1200000000".
                    PlayerPrefs.SetString("marstatalreput", "2400000000");
                    PlayerPrefs.SetInt("marsBagmanClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsBagmanClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))))
                {
                    commonCashMissionmars();
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel9", "3");
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");
                    if (PlayerPrefs.GetInt("R10.mars.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.mars.lvl_3");
                        PlayerPrefs.SetInt("R10.mars.lvl_3", 1);
                    }
                    // "-" is not a number, so this price must never reach BigInteger.Parse again.
                    // Only counter value 3 guards that, and it is set a few lines below.
                    PlayerPrefs.SetString("marsreputationPrice9", "-");
                    marsreputationPrice[9].text = PlayerPrefs.GetString("marsreputationPrice9");

                    // With "Completed" stored, every bar-value branch below ends up showing just
                    // "Completed", whatever "marsbongBarValue0" holds.
                    PlayerPrefs.SetString("marsreputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + "\n /click";
                        }
                    }
                    // This does the same as the earlier hide loops, but box 10 is shown afterwards
                    // instead of box 9, which moves the highlight to the newly unlocked item.
                    for (int inv = 0; inv < 29; inv++)
                    {
                        marsreputationTransperntBox[inv].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[10].gameObject.SetActive(true);
                    // This is the final total for item 9; the label is refreshed from it two lines
                    // later.
                    PlayerPrefs.SetString("marstatalreput", "6000000000");
                    PlayerPrefs.SetInt("marsBagmanClick", 3);
                    // Item 10 is unlocked by writing its lock flag to 1, the same kind of flag
                    // this method checks for item 9.
                    PlayerPrefs.SetInt("marsreputationlock10", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Item 10 starts at level 0, and its label is set from the stored value.
                    PlayerPrefs.SetString("marsreputationLevel10", "0");
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");
                    // Item 10's stored price is parsed and written back unchanged in value, so it
                    // must already be a valid integer string; the rewrite only normalises its
                    // form, so "007" would be stored as "7".
                    BigInteger nextupdcost2 = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")));
                    BigInteger value4 = nextupdcost2;
                    PlayerPrefs.SetString("marsreputationPrice10", value4.ToString());
                    marsreputationPrice[10].text = Calculations(PlayerPrefs.GetString("marsreputationPrice10"));
                    // This is the starting benefit of item 10, shown with the same bar-value
                    // suffix rules as item 9.
                    PlayerPrefs.SetString("marsreputationBenifit10", "12B");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))
                        {
                            marsreputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + "\n /click";
                        }
                    }
                    // Hiding item 10's lock overlay and showing its benefit label makes the item
                    // visible as available in the UI right after the unlock.
                    marsreputationLock[10].gameObject.SetActive(false);
                    marsreputationBenifit[10].gameObject.SetActive(true);
                    // Unlike the two earlier stages, marscommonReputation runs here only after the
                    // territory label and item 10's full setup are written.
                    marscommonReputation();
                }
                else
                {
                    // As in the other stages, too little score only opens the store popup and
                    // leaves the final stage to be retried.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
