/*
 * Buys the next level of Mars reputation entry 22 when its button is clicked, keeping all progress
 * in PlayerPrefs. The stored int marsMainstreamSellerClick works as a step counter (0, 1, 2) that
 * picks which purchase runs. Each purchase checks the stored score against marsreputationPrice22
 * and deducts it. It then raises the level, sets the next price and benefit text, overwrites the
 * marstatalreput total and advances the counter. The third purchase finishes entry 22 and unlocks
 * entry 23 by seeding its lock, level, price and benefit keys. Score and price text are formatted
 * with the class's Calculations and CalculationBelow helpers, and marscommonReputation is called
 * after each purchase.
 */
using UnityEngine;
using System.Text;
using System;
using UnityEngine.Analytics;
using System.Linq;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless entry 22 is unlocked. Nothing happens either once the counter holds 3
    /// or any value outside 0 to 2, so clicks after completion are ignored.
    /// </summary>
    public void marsMainstreamSellerClick()
    {
        // Unity's GetInt returns 0 for an absent key, so without the unlock flag the click falls
        // through with no effect.
        if (PlayerPrefs.GetInt("marsreputationlock22") == 1)
        {
            // Step 0 is the first purchase and sets level 1. A save with no counter key reads as 0
            // and lands here.
            if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 0)
            {
                // Score and price are decimal strings compared as BigInteger, so values far beyond
                // long range work. Parse throws if either key holds text that is not an integer,
                // so both must be seeded before this click. When score equals price the purchase
                // succeeds and the score drops to zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")))
                {
                    // Called only on a successful purchase and before the deduction, so any read
                    // it makes of marsgamescore sees the pre-purchase value.
                    commonCashMissionmars();
                    // mynumber is a class field that this line overwrites, and the difference is
                    // written back as a plain decimal string. Example: score 5000 and price 2000
                    // leave 3000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Strings of up to six characters go to CalculationBelow and longer ones to
                    // Calculations. In the example above, "3000" has 4 characters and takes the
                    // first branch.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level label is read back from the key just written, so the shown text
                    // always matches storage.
                    PlayerPrefs.SetString("marsreputationLevel22", "1");
                    marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");
                    // The event name doubles as a PlayerPrefs flag, so the analytics event for
                    // this level fires at most once per saved data. GetInt reads 0 until the flag
                    // is set.
                    if (PlayerPrefs.GetInt("R23.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.mars.lvl_1");
                        PlayerPrefs.SetInt("R23.mars.lvl_1", 1);
                    }
                    // The price for the next level is twice the current one, e.g. a stored 1000
                    // becomes 2000.
                    BigInteger l = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")) * 2);
                    PlayerPrefs.SetString("marsreputationPrice22", l.ToString());
                    marsreputationPrice[22].text = Calculations(PlayerPrefs.GetString("marsreputationPrice22"));
                    // Only this unsuffixed benefit text is stored. The branches below append a
                    // bonus suffix to the label alone.
                    PlayerPrefs.SetString("marsreputationBenifit22", "24AC");
                    // marsbongBarValue0 picks the suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %
                    // and 1 adds 5 %. Any other value, including an absent key read as 0, adds
                    // none. In every branch a stored benefit containing "Completed" is shown as
                    // just "Completed".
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
                            // With no bonus level only the per-click suffix follows the benefit
                            // text.
                            marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + "\n /click";
                        }
                    }
                        // All 29 highlight boxes are hidden before one is re-enabled, so exactly
                        // one stays visible. The array needs at least 29 entries or this loop
                        // throws.
                        for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // In steps 0 and 1 the highlight stays on entry 22; the final step moves it to
                    // entry 23.
                    marsreputationTransperntBox[22].gameObject.SetActive(true);
                    // The total is replaced with a fixed decimal string for each step rather than
                    // added to, so it depends only on the last step bought.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000000000");
                    // The counter moves to 1 only here, so the next successful click runs the
                    // second-level branch.
                    PlayerPrefs.SetInt("marsMainstreamSellerClick", 1);
                    // marscommonReputation runs after the new total is stored, and the territory
                    // label is then formatted from that stored string.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // When the score is too low nothing is deducted or stored, and the store
                    // pop-up opens instead.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The second purchase follows the same flow as step 0, setting level 2 and
                    // sending the level-2 event once.
                    PlayerPrefs.SetString("marsreputationLevel22", "2");
                    marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");
                    if (PlayerPrefs.GetInt("R23.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.mars.lvl_2");
                        PlayerPrefs.SetInt("R23.mars.lvl_2", 1);
                    }
                    // The price grows by 2.5 in exact integer math: multiply by 25, then divide by
                    // 10. BigInteger.Divide truncates, so 2000 becomes 5000 while 2001 becomes
                    // 50025 / 10 = 5002.
                    BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")), BigInteger.Parse("25"));
                    BigInteger Final = BigInteger.Divide(temp, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice22", Final.ToString());
                    marsreputationPrice[22].text = Calculations(PlayerPrefs.GetString("marsreputationPrice22"));
                    // The level-2 benefit text replaces the level-1 value, and the suffix rules
                    // below match those in step 0.
                    PlayerPrefs.SetString("marsreputationBenifit22", "60AC");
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
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[22].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000000000");
                    // The counter moves to 2, so the next successful click runs the final
                    // purchase.
                    PlayerPrefs.SetInt("marsMainstreamSellerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 2)
            {
                // The final step completes entry 22 and unlocks entry 23 within the same purchase.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel22", "3");
                    marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");
                    if (PlayerPrefs.GetInt("R23.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.mars.lvl_3");
                        PlayerPrefs.SetInt("R23.mars.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-", shown raw rather than through
                    // Calculations. This method never parses it again because the counter leaves
                    // step 2.
                    PlayerPrefs.SetString("marsreputationPrice22", "-");
                    marsreputationPrice[22].text = PlayerPrefs.GetString("marsreputationPrice22");
                    PlayerPrefs.SetString("marsreputationBenifit22", "Completed");
                    // The stored benefit was just set to "Completed", so every bong-bar branch
                    // below ends up showing "Completed".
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
                    // This is the same highlight reset as before, but here entry 23 is re-enabled.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "60000000000000000000000");
                    // Counter value 3 matches no branch, so later clicks on this entry do nothing.
                    PlayerPrefs.SetInt("marsMainstreamSellerClick", 3);
                    // This unlock flag for entry 23 is the same kind of key this method checks for
                    // entry 22 at its start.
                    PlayerPrefs.SetInt("marsreputationlock23", 1);

                    // Unlike the earlier steps, the territory label is refreshed before
                    // marscommonReputation, which here runs only after entry 23 is fully set up.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Entry 23 starts at level 0, with its label set to match.
                    PlayerPrefs.SetString("marsreputationLevel23", "0");
                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");


                    // The existing entry-23 price is parsed and written back with the same value.
                    // It must already hold an integer string, or this step throws after the score
                    // has been deducted and entry 22 marked complete.
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));

                    PlayerPrefs.SetString("marsreputationPrice23", x.ToString());
                    marsreputationPrice[23].text = Calculations(PlayerPrefs.GetString("marsreputationPrice23"));
                    // Entry 23 starts with benefit 120AC and follows the same bong-bar suffix
                    // rules as entry 22.
                    PlayerPrefs.SetString("marsreputationBenifit23", "120AC");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {

                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {

                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {

                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {

                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {

                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + "\n /click";
                        }
                    }
                    // Hides the lock overlay on entry 23 and shows its benefit text.
                    marsreputationLock[23].gameObject.SetActive(false);
                    marsreputationBenifit[23].gameObject.SetActive(true);

                    // Called last, so it runs after both the completion of entry 22 and the unlock
                    // of entry 23 are stored.
                    marscommonReputation();
                }
                else
                {
                    // When the score is too low on the last step, the store pop-up opens and entry
                    // 23 stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
