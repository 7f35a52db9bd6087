/*
 * Drives the earth level bar and the timed updates around it. levelCalucation reads the saved
 * progress string "levelindicate" as a BigInteger and sets the x-scale of levelIndicator from it,
 * using a divisor chosen by which level flags are set. waittolevelupdate is a coroutine that waits
 * five seconds, refreshes the bar through commonlevelCalucation and levelCalucation, and lights
 * the store notification once per score band. It then picks a one-second or four-second repeating
 * timer from the length of the score string. commonClaimReward swaps the visible panels so that
 * ClaimGift is the one left showing.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Bar width is levelindicate × 375 / divisor in truncating integer division, so the bar
    /// reaches 375 when progress equals the divisor. The divisor belongs to the first level N whose
    /// flags maincurrentlevelN and mainonlyonelevelN are both 1. Branches are tested from level 1
    /// upward, so when several pairs are set the lowest level wins. When no pair is set, neither
    /// the bar nor the fields change.
    /// </summary>
    private void levelCalucation()
    {
        // Level 1 divides by 5000: with levelindicate "2000", 2000 × 375 = 750000 and 750000 /
        // 5000 = 150, giving an x-scale of 150.
        if (PlayerPrefs.GetInt("maincurrentlevel1") ==1&&PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // Multiplying before dividing keeps the result usable, because BigInteger division
            // drops the remainder: 2000 / 5000 alone would already be 0.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5000"));
            // The quotient goes through its decimal text into int.Parse; only x is set from
            // progress, and y and z stay at 1.
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            // Same formula with divisor 35000: progress 17500 gives 17500 × 375 / 35000 = 187.5,
            // truncated to 187.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            // Divisor 250000: progress 100000 gives 37500000 / 250000 = 150.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("250000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            // Divisor 1580000, so the bar fills to 375 at that much progress.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1580000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            // Divisor 22840000; the formula and the int conversion are unchanged, only the divisor
            // grows with the level.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("22840000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            // Divisor 286720000; each divisor from level 7 through level 22 is exactly eight times
            // the one before it, e.g. 286720000 × 8 = 2293760000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            // With this divisor, progress 2293760000 gives 2293760000 × 375 / 2293760000 = 375, a
            // full bar.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2293760000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("146800640000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1174405120000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            // Values at this size no longer fit in an int, which is why progress and divisors are
            // parsed as BigInteger rather than stored as numbers in PlayerPrefs.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("9395240960000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("601295421440000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("38482906972160000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2462906046218240000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            // From here the divisors exceed the long range, so only BigInteger can hold them.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19703248369745920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("157625986957967360000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1261007895663738880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("10088063165309911040000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("80704505322479288320000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Divisor 92233720368547758070000; the next three levels use eight times the previous
            // divisor again, e.g. 92233720368547758070000 × 8 = 737869762948382064560000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("92233720368547758070000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("737869762948382064560000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5902958103587056516480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }

        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("47223664828696452131840000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("377789318629571617064720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("3022314549036572936437760000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("24178516392292583491502080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Level 30 divides by 10^36 and is the only branch that rolls over to a new game
            // level; the other branches just keep widening the bar as progress grows.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1000000000000000000000000000000000000"));
            // The quotient reaches 375 once levelindicate is at least 10^36, since 10^36 × 375 /
            // 10^36 = 375.
            if (tempindicatevalue1 >= 375)
            {
                // Saved progress resets to "0" and the bar to zero width; the level flags are left
                // as they are here, so the next call still takes this branch and grows the bar
                // again from 0.
                PlayerPrefs.SetString("levelindicate", "0");
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // gamelevel goes up by one, and the label is then redrawn from the stored value so
                // the text matches what is saved.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                // The field is set to 0 to match the zero-width bar just drawn.
                tempindicatevalue1 = 0;
            }
            else
            {
                // Below the threshold the quotient is under 375, so for non-negative progress the
                // width stays between 0 and 374.
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }

    }
    /// <summary>
    /// After a five-second pause, refreshes the level bar, then handles the store notification and
    /// the timer pace, each once per run. waittolevelupdatebool becomes false only after both level
    /// calculations have run.
    /// </summary>
    IEnumerator waittolevelupdate()
    {
        // The five-second wait is in scaled game time, as WaitForSeconds uses Time.timeScale.
        yield return new WaitForSeconds(5);
       
        
            // commonlevelCalucation runs first; levelCalucation then reads levelindicate and the
            // level flags from PlayerPrefs, so any values the first call saves there are what the
            // bar shows.
            commonlevelCalucation();
            levelCalucation();
            waittolevelupdatebool = false;
        
        //Magic ball pop Offer

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000") && PlayerPrefs.GetInt("firsttime3") == 0)
        {
            
           
            // The store icon lights the first time the score is in (2×10^10, 2×10^16], and
            // firsttime3 is set to 1 so this band lights it only once. The bands are exclusive
            // else-ifs, so only the band holding the current score is checked, and a band the
            // score has already passed is not lit on this run.
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime3", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000") && PlayerPrefs.GetInt("firsttime5") == 0)
        {
            
           
            
            // Second band, (2×10^16, 2×10^22], lights the icon once.
            storeNofificationIcon.SetActive(true);
          
            // firsttime5 marks this band as shown so it is skipped on later runs.
            PlayerPrefs.SetInt("firsttime5", 1);

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000") && PlayerPrefs.GetInt("firsttime7") == 0)
        {
            
            // Third band, (2×10^22, 2×10^28], lights the icon once.
            storeNofificationIcon.SetActive(true);

            // firsttime7 marks the third band as shown.
            PlayerPrefs.SetInt("firsttime7", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            
          
        }

        // Pace is picked by digit count: a score string of at most 6 characters, such as "999999",
        // runs timerFun every second after a one-second delay, while "1000000", with 7 characters,
        // switches to timerFunDelay every 4 seconds.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            // When funtimerRunning is true, nothing is restarted, so timerFun is not added to the
            // schedule again.
            if (!funtimerRunning)
            {
                // The delayed timer is cancelled first so the two paces never repeat side by side.
                CancelInvoke("timerFunDelay");
                InvokeRepeating("timerFun", 1f, 1f); // normal speed
                
            }
        }
        else
        {
            // When funtimerDelayRunning is true, the delayed timer is already scheduled and is
            // left as it is.
            if (!funtimerDelayRunning)
            {
                // The normal timer is cancelled before the delayed one starts, for the same reason
                // as on the short-score path.
                CancelInvoke("timerFun");
                //To stop same function being continuously running
                InvokeRepeating("timerFunDelay", 4f, 4f); // Delayed Speed
                
                }

        }
        // StopCoroutine with a string matches only coroutines started through the string overload
        // of StartCoroutine; this run ends at the closing brace in any case.
        StopCoroutine("waittolevelupdate");
    }
    /// <summary>
    /// Opens the claim-gift screen: ClaimGift is activated and the menu, panels, popups and
    /// autoclicker time display listed below are deactivated, so none of them shows beside it.
    /// </summary>
    private void commonClaimReward()
    {

        // All of these calls run within the same frame, so the order of activating and
        // deactivating does not show on screen.
        ClaimGift.SetActive(true);
        mainMenu.SetActive(false);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        autoclickerPopUp.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
        MagicBallPopUp.SetActive(false);
        autoclickertime.SetActive(false);

    }
}
