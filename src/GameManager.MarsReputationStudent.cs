/*
 * Runs a three-step paid upgrade for the first Mars reputation slot, using PlayerPrefs as the only
 * store for score, prices, levels and progress. A stored stage counter picks the branch. Each
 * branch checks the stored score against the slot's stored price. If the player can afford it, the
 * branch deducts the price, rewrites the score, level, price and benefit labels, then advances the
 * counter. If not, it opens the store popup. The last step also opens the second slot by writing
 * its starting level, price and benefit.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using System;


public partial class GameManager : MonoBehaviour
{
  /// <summary>
  /// Each call buys at most one level. Stage keys hold decimal strings parsed as BigInteger, so a
  /// missing or non-numeric "marsgamescore" or "marsreputationPrice0" makes BigInteger.Parse throw
  /// before any state changes.
  /// </summary>
  public void marsStudentClick()
  {
    // GetInt returns 0 for a missing key, so a fresh save starts here. Stage values of 3 or more
    // match no branch, and the call does nothing.
    if (PlayerPrefs.GetInt("marsStudentClick") == 0)
    {
      // The affordability test comes first, so a failed purchase leaves every key unchanged and
      // only shows marsstorePopUp.
      if(BigInteger.Parse("" + PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"))){
      // commonCashMissionmars is called before the deduction, while the score still holds its
      // pre-purchase value.
      commonCashMissionmars();
      // The score can't go negative because the branch is entered only when score >= price.
      mynumber = BigInteger.Parse("" + PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"));
      PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
			 // Scores of up to six characters (at most 999999) go through CalculationBelow, and
			 // longer ones through Calculations. The same split is repeated in the other two
			 // branches.
			 if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
			 {
				 marsgameScoreLabel.text = "M " + CalculationBelow(""+PlayerPrefs.GetString("marsgamescore"));
			 }
			 else
			 {
				 marsgameScoreLabel.text = "M "+Calculations(""+PlayerPrefs.GetString("marsgamescore"));
			 }
      PlayerPrefs.SetString("marsreputationLevel0","1");
      marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
      // The R1.mars.lvl_1 flag makes this analytics event fire once per save, even if the stage is
      // later replayed.
      if(PlayerPrefs.GetInt("R1.mars.lvl_1")==0){
        UnityEngine.Analytics.Analytics.CustomEvent("R1.mars.lvl_1");
        PlayerPrefs.SetInt("R1.mars.lvl_1",1);
      }
      // The next price is double the one just paid. For example, a price of 100 is deducted and
      // 200 is stored for level 2.
      BigInteger tempreputationPrice = BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"));
      BigInteger marstempval=tempreputationPrice*2;
      PlayerPrefs.SetString("marsreputationPrice0", ""+marstempval);
        marsreputationPrice[0].text = Calculations(""+PlayerPrefs.GetString("marsreputationPrice0"));
      // The benefit is stored as a plain number string. That is why the "Completed" test below is
      // false on this path, and the percent suffix is always shown here.
      PlayerPrefs.SetString("marsreputationBenifit0","2");
      // The suffix comes from marsbongBarValue0: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %, 1 adds 5
      // %. Any other value, including the default 0, shows the bare benefit.
      if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text =PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 % \n /click";
        }
      }
      else
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + "\n /click";
        }
      }
      // All 29 overlay boxes, indices 0 to 28, are hidden before one is shown again. The
      // marsreputationTransperntBox array must hold at least 29 entries or this loop throws
      // IndexOutOfRangeException.
      for (int i = 0; i < 29; i++)
      {
        marsreputationTransperntBox[i].gameObject.SetActive(false);
      }
      // Box 0 is re-shown while the slot still has levels to buy. The final step shows box 1
      // instead.
      marsreputationTransperntBox[0].gameObject.SetActive(true);
      PlayerPrefs.SetString("marstatalreput", "1");
      // The counter advances only after every other key is written, so the next click runs the
      // level-2 branch.
      PlayerPrefs.SetInt("marsStudentClick", 1);
      // marscommonReputation runs before the territory label reads "marstatalreput" in this branch
      // and the next. In the final branch the label is set first.
      marscommonReputation();
      marsterrotoryLabel.text = "M "+Calculations(""+PlayerPrefs.GetString("marstatalreput"));  //Terret

      }
      else{marsstorePopUp.SetActive(true);}
    }
    else if (PlayerPrefs.GetInt("marsStudentClick") == 1)
    {
       // This is the same affordability test, now against the doubled price stored by the previous
       // step.
       if(BigInteger.Parse("" + PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"))){
      commonCashMissionmars();
      mynumber = BigInteger.Parse("" + PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"));
      PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
			 if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
			 {
				 marsgameScoreLabel.text = "M " + CalculationBelow(""+PlayerPrefs.GetString("marsgamescore"));
			 }
			 else
			 {
				 marsgameScoreLabel.text = "M "+Calculations(""+PlayerPrefs.GetString("marsgamescore"));
			 }
 PlayerPrefs.SetString("marsreputationLevel0", "2");
      marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
      if(PlayerPrefs.GetInt("R1.mars.lvl_2")==0){
        UnityEngine.Analytics.Analytics.CustomEvent("R1.mars.lvl_2");
        PlayerPrefs.SetInt("R1.mars.lvl_2",1);
      }
      // The price grows by 2.5x using integer math: multiply by 25, then divide by 10 with
      // truncation. For example, 200 becomes 5000 / 10 = 500, and an odd price such as 3 becomes
      // 75 / 10 = 7.
      BigInteger marsgetVal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")), BigInteger.Parse("25"));
      BigInteger marstemppriceone = BigInteger.Divide(marsgetVal, BigInteger.Parse("10"));
      PlayerPrefs.SetString("marsreputationPrice0", ""+marstemppriceone);
        marsreputationPrice[0].text = Calculations(""+PlayerPrefs.GetString("marsreputationPrice0"));
	  // The level-2 benefit replaces the earlier "2", and the same bar-value ladder below rebuilds
	  // the label.
	  PlayerPrefs.SetString("marsreputationBenifit0", "6");
      if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 % \n /click";
        }
      }
      else
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + "\n /click";
        }
      }
      for (int i = 0; i < 29; i++)
      {
        marsreputationTransperntBox[i].gameObject.SetActive(false);
      }
      marsreputationTransperntBox[0].gameObject.SetActive(true);
      PlayerPrefs.SetString("marstatalreput", "2");
      // With the counter at 2, the next affordable click is the slot's last purchase.
      PlayerPrefs.SetInt("marsStudentClick", 2);
      marscommonReputation();
      marsterrotoryLabel.text = "M "+Calculations(""+PlayerPrefs.GetString("marstatalreput"));  //Terret
     
      }
      else{marsstorePopUp.SetActive(true);}
    }

    else if (PlayerPrefs.GetInt("marsStudentClick") == 2)
    {
       // This final step charges the 2.5x price stored by the previous branch.
       if(BigInteger.Parse("" + PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"))){
      commonCashMissionmars();
      mynumber = BigInteger.Parse("" + PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice0"));
      PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
			 if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
			 {
				 marsgameScoreLabel.text = "M " + CalculationBelow(""+PlayerPrefs.GetString("marsgamescore"));
			 }
			 else
			 {
				 marsgameScoreLabel.text = "M "+Calculations(""+PlayerPrefs.GetString("marsgamescore"));
			 }
 // The counter is set to 3 right after the deduction, before the rest of the updates. No branch
 // handles 3, so later clicks on this slot are ignored.
 PlayerPrefs.SetInt("marsStudentClick", 3);
      PlayerPrefs.SetString("marsreputationLevel0", "3");
      marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
      if(PlayerPrefs.GetInt("R1.mars.lvl_3")==0){
        UnityEngine.Analytics.Analytics.CustomEvent("R1.mars.lvl_3");
        PlayerPrefs.SetInt("R1.mars.lvl_3",1);
      }
      // The price is replaced with "-" and shown as-is rather than through Calculations. Since no
      // branch runs at stage 3, this method never parses it again.
      PlayerPrefs.SetString("marsreputationPrice0", "-");
        marsreputationPrice[0].text = ""+PlayerPrefs.GetString("marsreputationPrice0");
      // Once the benefit holds "Completed", every arm of the ladder below takes its first case, so
      // the label reads "Completed" whatever the bar value is.
      PlayerPrefs.SetString("marsreputationBenifit0", "Completed");
      if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 % \n /click";
        }
      }
      else
      {
        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
        {
          marsreputationBenifit[0].text = "Completed";
        }
        else
        {
          marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + "\n /click";
        }
      }
      for (int i = 0; i < 29; i++)
      {
        marsreputationTransperntBox[i].gameObject.SetActive(false);
      }
      // Box 1 is shown instead of box 0, moving the overlay onto the slot that is being unlocked.
      marsreputationTransperntBox[1].gameObject.SetActive(true);
      // A stored flag of 1 marks slot 1 as unlocked.
      PlayerPrefs.SetInt("marsreputationlock1", 1);
      // "marstatalreput" moves from 2 to 6, matching the benefit the first slot reached at level
      // 2.
      PlayerPrefs.SetString("marstatalreput", "6");
      marsterrotoryLabel.text = "M "+Calculations(""+PlayerPrefs.GetString("marstatalreput"));  //Terret

      // Slot 1 starts at level 0, so its own purchase flow can begin from its first step.
      PlayerPrefs.SetString("marsreputationLevel1", "0");
      marsreputationLevel[1].text = PlayerPrefs.GetString("marsreputationLevel1");
      // The existing "marsreputationPrice1" string is parsed and written back, so it must already
      // hold a number or this throws. Writing it back also rewrites the stored value in
      // BigInteger's canonical form, for example "007" becomes "7".
      BigInteger marstestPrice = BigInteger.Parse("" + PlayerPrefs.GetString("marsreputationPrice1"));
      PlayerPrefs.SetString("marsreputationPrice1", marstestPrice.ToString());
      marsreputationPrice[1].text = Calculations(""+PlayerPrefs.GetString("marsreputationPrice1"));
      // Slot 1's starting benefit is 12, shown through the same percent ladder. This ladder reads
      // marsbongBarValue0, the bar value used for slot 0.
      PlayerPrefs.SetString("marsreputationBenifit1", "12");
      if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
        {
          marsreputationBenifit[1].text = "Completed";
        }
        else
        {
          marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 20 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
        {
          marsreputationBenifit[1].text = "Completed";
        }
        else
        {
          marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 15 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
        {
          marsreputationBenifit[1].text = "Completed";
        }
        else
        {
          marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 10 % \n /click";
        }
      }
      else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
      {
        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
        {
          marsreputationBenifit[1].text = "Completed";
        }
        else
        {
          marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 5 % \n /click";
        }
      }
      else
      {
        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
        {
          marsreputationBenifit[1].text = "Completed";
        }
        else
        {
          marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + "\n /click";
        }
      }
      // Hiding the lock and showing the benefit label exposes slot 1 only after all of its keys
      // have been written.
      marsreputationLock[1].gameObject.SetActive(false);
      marsreputationBenifit[1].gameObject.SetActive(true);
        marscommonReputation();
        }
        else{marsstorePopUp.SetActive(true);}
    }

  }
}
