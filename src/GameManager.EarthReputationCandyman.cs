/*
 * Buys the next of three upgrade levels for reputation slot 7, then on the last purchase opens
 * slot 8. The current level is stored in the integer preference CandymanClick, from 0 to 3, and
 * the button handler picks one branch from it. Each branch compares the saved score with the saved
 * slot price, both stored as decimal strings and parsed as BigInteger. If the player can afford
 * it, the branch deducts the price, raises the price and the benefit, redraws the slot and
 * advances the stage. If not, it opens the store popup. Everything persists through PlayerPrefs,
 * so progress survives restarts.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
////CandyMan
public void CandymanClick()
{     
      // Nothing happens unless slot 7 has been unlocked. A value of 1 is written into
      // reputationlock7 elsewhere; this file writes only reputationlock8, when slot 7 is
      // completed.
      if (PlayerPrefs.GetInt("reputationlock7") == 1) 
{        
         // Stage 0 buys level 1. After stage 2 the value is 3 and no branch matches, so further
         // clicks do nothing and the "-" price written at stage 2 is never parsed.
         if (PlayerPrefs.GetInt("CandymanClick") == 0 )
        {        

                    // The comparison is between BigInteger values rather than strings, so a longer
                    // number always counts as larger. Both strings must parse as integers;
                    // BigInteger.Parse throws on anything else.
                    if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
{
// This runs before the score is changed, so it sees the pre-purchase score.
commonCashMission();
// The result can't go negative because the comparison above guarantees score >= price. It is
// written back as a plain decimal string.
mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
PlayerPrefs.SetString("gamescore", mynumber.ToString());
// Scores of up to six digits, at most 999999, go through CalculationBelow. Longer scores go
// through Calculations. Both results are prefixed with "$ ".
if (PlayerPrefs.GetString("gamescore").Length <= 6)
{
gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
}
else
{
gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
}
        // The level is stored as a string and copied straight into the slot's level label.
        PlayerPrefs.SetString("reputationLevel7", "1");
        reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
        
        // The one-shot flag makes sure the analytics event for reaching level 1 is sent at most
        // once for these saved preferences, even though level 1 can't be bought twice.
        if (PlayerPrefs.GetInt("R8.earth.lvl_1") == 0)
                {
                    Analytics.CustomEvent("R8.earth.lvl_1");
                    PlayerPrefs.SetInt("R8.earth.lvl_1", 1);
                }
        // Level 2 costs double the level 1 price. For example, a stored price of 10000000 becomes
        // 20000000.
        System.Numerics.BigInteger v1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
        PlayerPrefs.SetString("reputationPrice7", v1.ToString());
        reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
        // This is the fixed benefit text for level 2, shown while the player is at level 1.
        PlayerPrefs.SetString("reputationBenifit7", "20M");
        // The benefit label gets a bonus suffix chosen from bongBarValue0: 4 gives +20 %, 3 gives
        // +15 %, 2 gives +10 %, 1 gives +5 %, and any other value gives no bonus. The benefit
        // string was just set to "20M", so the non-Completed branch is the one that runs here.
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
             if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % " + "\n /click";
            }
        }
        else
        {
        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + "\n /click";
            }
        }
        
        // Slots 0 to 28 all have their transparent box turned off, then only slot 7's box is
        // turned back on. This assumes the array holds at least 29 entries.
        for (int i = 0; i < 29; i++)
        {
            reputationTransperntBox[i].gameObject.SetActive(false);
        }
        reputationTransperntBox[7].gameObject.SetActive(true);
        // The total reputation is overwritten with a fixed amount for this level rather than
        // increased. The field tatalreput is then refreshed from the preference.
        PlayerPrefs.SetString("tatalreput","10000000");
        tatalreput = PlayerPrefs.GetString("tatalreput");    
// The stage is advanced only after the purchase has fully succeeded. An unaffordable click leaves
// it unchanged and can be retried.
PlayerPrefs.SetInt("CandymanClick", 1);
// The two shared refresh methods are called after the stage and the total are saved.
commonReputation();
commonlabelterrotriesvalues();         
    }
    else
    {
        // If the score is below the price, nothing is deducted and the store popup opens instead.
        storePopUp.SetActive(true);
    }
          }	

       else if (PlayerPrefs.GetInt("CandymanClick") == 1 )   
          {
    // Stage 1 buys level 2, with the same affordability check and deduction as stage 0.
    if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
{
commonCashMission();
mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
PlayerPrefs.SetString("gamescore", mynumber.ToString());
if (PlayerPrefs.GetString("gamescore").Length <= 6)
{
gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
}
else
{
gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
}
        PlayerPrefs.SetString("reputationLevel7", "2");
        reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
       
        if (PlayerPrefs.GetInt("R8.earth.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R8.earth.lvl_2");
                    PlayerPrefs.SetInt("R8.earth.lvl_2", 1);
                }
        // The price is multiplied by 25 and then divided by 10, which is ×2.5 in integer
        // arithmetic. For example, 20000000 becomes 50000000 and 3 becomes 7, because the division
        // truncates.
        System.Numerics.BigInteger v1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), System.Numerics.BigInteger.Parse("25"));
        System.Numerics.BigInteger v2 = System.Numerics.BigInteger.Divide(v1, System.Numerics.BigInteger.Parse("10"));
        PlayerPrefs.SetString("reputationPrice7", v2.ToString());
        reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
        // This is the benefit text for level 3. The same bonus suffix rules as above then decide
        // the label.
        PlayerPrefs.SetString("reputationBenifit7", "50M");
         if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
             if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % " + "\n /click";
            }
        }
        else
        {
        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + "\n /click";
            }
        }
        // The box visibility is reset the same way as at stage 0, leaving slot 7 highlighted.
        for (int i = 0; i < 29; i++)
        {
            reputationTransperntBox[i].gameObject.SetActive(false);
        }
        reputationTransperntBox[7].gameObject.SetActive(true);

        // The fixed total for level 2 replaces the previous value.
        PlayerPrefs.SetString("tatalreput","20000000");
        tatalreput = PlayerPrefs.GetString("tatalreput");    
PlayerPrefs.SetInt("CandymanClick", 2);
commonReputation();
commonlabelterrotriesvalues();         
    }
    else
    {
        storePopUp.SetActive(true);
    }

          }
         
        	else if (PlayerPrefs.GetInt("CandymanClick") == 2 )   
          {
    // Stage 2 buys level 3, which is the final level. It completes slot 7 and also opens slot 8.
    if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
{
commonCashMission();
mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
PlayerPrefs.SetString("gamescore", mynumber.ToString());
if (PlayerPrefs.GetString("gamescore").Length <= 6)
{
gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
}
else
{
gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
}
        PlayerPrefs.SetString("reputationLevel7", "3");
        reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
        
        if (PlayerPrefs.GetInt("R8.earth.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R8.earth.lvl_3");
                    PlayerPrefs.SetInt("R8.earth.lvl_3", 1);
                }
        // A price of "-" marks slot 7 as finished. The price label shows it as it is, without
        // going through Calculations.
        PlayerPrefs.SetString("reputationPrice7", "-");
        reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
        // The benefit is now "Completed", so every bongBarValue0 branch below shows just
        // "Completed".
        PlayerPrefs.SetString("reputationBenifit7", "Completed");
         if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
             if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % " + "\n /click";
            }
        }
        else
        {
        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
            {
                reputationBenifit[7].text = "Completed";
            }
            else
            {
                reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + "\n /click";
            }
        }
        for (int i = 0; i < 29; i++)
        {
            reputationTransperntBox[i].gameObject.SetActive(false);
        }
        // The highlight moves from slot 7 to slot 8.
        reputationTransperntBox[8].gameObject.SetActive(true);        
        // The stage is set to 3 and slot 8 is unlocked before slot 8's values are prepared below.
        PlayerPrefs.SetInt("CandymanClick", 3);
        PlayerPrefs.SetInt("reputationlock8", 1);       
        PlayerPrefs.SetString("tatalreput","50000000");
        tatalreput = PlayerPrefs.GetString("tatalreput"); 
// This refresh is called before slot 8 is set up, while commonReputation is called only after slot
// 8's labels are filled in.
commonlabelterrotriesvalues();

// Slot 8 starts at level 0.
PlayerPrefs.SetString("reputationLevel8", "0");
        reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
        // The stored slot 8 price is parsed and written straight back. This requires
        // reputationPrice8 to already hold an integer string and normalizes it to BigInteger's
        // decimal form before it is formatted for the label.
        System.Numerics.BigInteger v3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
        PlayerPrefs.SetString("reputationPrice8", v3.ToString());
        reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
        // Slot 8 shows its first benefit, "100M", with the same bonus suffix rules as slot 7.
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
            {
                reputationBenifit[8].text = "Completed";
            }
            else
            {
                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
            {
                reputationBenifit[8].text = "Completed";
            }
            else
            {
                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
             if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
            {
                reputationBenifit[8].text = "Completed";
            }
            else
            {
                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % " + "\n /click";
            }
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
            {
                reputationBenifit[8].text = "Completed";
            }
            else
            {
                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % " + "\n /click";
            }
        }
        else
        {
        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
            {
                reputationBenifit[8].text = "Completed";
            }
            else
            {
                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /click";
            }
        }
        // The lock overlay on slot 8 is hidden and its benefit label is shown, which makes the new
        // slot visible.
        reputationLock[8].gameObject.SetActive(false);        
        reputationBenifit[8].gameObject.SetActive(true);

// This runs only on the successful stage 2 path, after slot 8 is ready.
commonReputation();
}
else
{
    // If the final level can't be afforded, the stage stays at 2 and slot 8 stays locked.
    storePopUp.SetActive(true);
}          
          }
}				
}

}
