/*
 * Runs the paid upgrade of reputation slot 17 on Mars as a three-step progression whose current
 * step is kept in the PlayerPrefs int "marsEnterprenurClick" (0, then 1, then 2, ending at 3).
 * Each step compares the stored score with the slot's stored price as BigInteger digit strings,
 * deducts the price and refreshes the score label. It then writes the new level, price, benefit
 * and total-reputation strings back to PlayerPrefs before calling marscommonReputation. The third
 * step marks slot 17 "Completed" and unlocks and initialises slot 18. If the score is short, the
 * store popup opens and nothing is saved.
 */
using UnityEngine;
using System;

using UnityEngine.Advertisements;
using System.Numerics;

using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
  {
    #region marsstatisticsColumnName
    #region IOS_Product_Price
  
    #endregion

    #region top_Game_Text

   
    #endregion
    #endregion

    #region Benifit_Array
   


    #endregion


    #region Reputation_Unity_Editor

    /// <summary>
    /// Click handler for slot 17; every persistent effect goes through PlayerPrefs, so repeated
    /// clicks carry on from the saved step. Once the step reaches 3, no branch matches and the
    /// click does nothing.
    /// </summary>
    public void marsEnterprenurClick()
  {
		// PlayerPrefs.GetInt returns 0 for a missing key, so until "marsreputationlock17" has been
		// set to 1 elsewhere the whole method is a no-op.
		if (PlayerPrefs.GetInt("marsreputationlock17") == 1)
		{
			// Step 0 buys level 1.
			if (PlayerPrefs.GetInt("marsEnterprenurClick") == 0)
			{
				// Score and price are parsed as BigInteger because they are stored as decimal
				// strings far beyond the range of long. Both keys must already hold plain digit
				// strings for Parse to succeed.
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")))
				{
					// Called before the score is reduced, so it runs against the pre-purchase
					// score.
					commonCashMissionmars();
					// The result goes into the shared field mynumber and is immediately saved back
					// as a string, which later reads depend on.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());


					// The formatter is chosen by digit count: "999999" (6 characters) goes to
					// CalculationBelow, and "1000000" (7) goes to Calculations.
					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
					}

					// The level is stored as a string and shown verbatim in the slot's level
					// label.
					PlayerPrefs.SetString("marsreputationLevel17", "1");
					marsreputationLevel[17].text = PlayerPrefs.GetString("marsreputationLevel17");

					// The per-level flag key makes this analytics event fire at most once per
					// install.
					if (PlayerPrefs.GetInt("R18.mars.lvl_1") == 0)
					{
						Analytics.CustomEvent("R18.mars.lvl_1");
						PlayerPrefs.SetInt("R18.mars.lvl_1", 1);
					}

					// The next price is double the one just paid, so a price of 500 becomes 1000.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")) * 2;

					PlayerPrefs.SetString("marsreputationPrice17", num.ToString());
					marsreputationPrice[17].text = Calculations(PlayerPrefs.GetString("marsreputationPrice17"));

					// The benefit for level 1 is a fixed display string, not computed from the
					// price.
					PlayerPrefs.SetString("marsreputationBenifit17", "240AA");

					// marsbongBarValue0 values 1 to 4 append a bonus of 5, 10, 15 or 20 %, and any
					// other value, including a missing key (0), shows no bonus. The benefit was
					// just set without "Completed", so the second branch is the one taken here.
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + "\n /click";
						}
					}

					// Hides all 29 highlight boxes before showing slot 17's, so
					// marsreputationTransperntBox needs at least 29 entries.
					for (int i = 0; i < 29; ++i)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}

					marsreputationTransperntBox[17].gameObject.SetActive(true);

					// The total reputation is overwritten with a fixed value for this level, not
					// added to the previous total.
					PlayerPrefs.SetString("marstatalreput", "120000000000000000");
					// The step is advanced before marscommonReputation runs, so that call already
					// sees the new step.
					PlayerPrefs.SetInt("marsEnterprenurClick", 1);
					marscommonReputation();


					// This label always goes through Calculations, with no length check like the
					// score label has.
					marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
				}
				else
				{
					// The store popup is the only effect when the score is below the price.
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsEnterprenurClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")))
				{
					commonCashMissionmars();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());


					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
					}

					PlayerPrefs.SetString("marsreputationLevel17", "2");
					marsreputationLevel[17].text = PlayerPrefs.GetString("marsreputationLevel17");

					if (PlayerPrefs.GetInt("R18.mars.lvl_2") == 0)
					{
						Analytics.CustomEvent("R18.mars.lvl_2");
						PlayerPrefs.SetInt("R18.mars.lvl_2", 1);
					}

					BigInteger testNum;
					// The price is multiplied by 2.5 using integers: it is multiplied by 25 and
					// then divided by 10, and the division truncates. For example, 1000 becomes
					// 2500 and 333 becomes 832 (8325 / 10).
					testNum = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")), BigInteger.Parse("25"));
					BigInteger desiredVal;
					desiredVal = BigInteger.Divide(testNum, BigInteger.Parse("10"));

					PlayerPrefs.SetString("marsreputationPrice17", desiredVal.ToString());
					marsreputationPrice[17].text = Calculations(PlayerPrefs.GetString("marsreputationPrice17"));

					PlayerPrefs.SetString("marsreputationBenifit17", "600AA");

					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + "\n /click";
						}
					}

					for (int i = 0; i < 29; ++i)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}

					marsreputationTransperntBox[17].gameObject.SetActive(true);

					// As in step 0, the total is set to a fixed per-level value.
					PlayerPrefs.SetString("marstatalreput", "240000000000000000");


					PlayerPrefs.SetInt("marsEnterprenurClick", 2);
					marscommonReputation();

					marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsEnterprenurClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")))
				{
					commonCashMissionmars();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());


					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
					}

					PlayerPrefs.SetString("marsreputationLevel17", "3");
					marsreputationLevel[17].text = PlayerPrefs.GetString("marsreputationLevel17");

					if (PlayerPrefs.GetInt("R18.mars.lvl_3") == 0)
					{
						Analytics.CustomEvent("R18.mars.lvl_3");
						PlayerPrefs.SetInt("R18.mars.lvl_3", 1);
					}

					// The price becomes "-" rather than a number. Because step 3 has no branch,
					// this value is never handed to BigInteger.Parse by this method.
					PlayerPrefs.SetString("marsreputationPrice17", "-");
					marsreputationPrice[17].text = PlayerPrefs.GetString("marsreputationPrice17");

					// With "Completed" stored, the Contains check below is true, so the label
					// reads "Completed" whatever marsbongBarValue0 is.
					PlayerPrefs.SetString("marsreputationBenifit17", "Completed");


					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
						{
							marsreputationBenifit[17].text = "Completed";
						}
						else
						{
							marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + "\n /click";
						}
					}

					for (int i = 0; i < 29; ++i)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}


					// After completion the highlight moves on to slot 18 instead of staying on 17.
					marsreputationTransperntBox[18].gameObject.SetActive(true);


					// Step 3 is terminal for this handler, so later clicks fall through every
					// branch.
					PlayerPrefs.SetInt("marsEnterprenurClick", 3);

					// Setting this flag is what lets the matching slot-18 handler pass its own
					// lock check.
					PlayerPrefs.SetInt("marsreputationlock18", 1);


					PlayerPrefs.SetString("marstatalreput", "600000000000000000");

					marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
					// Slot 18 starts at level "0", so its first purchase is level 1.
					PlayerPrefs.SetString("marsreputationLevel18", "0");
					marsreputationLevel[18].text = PlayerPrefs.GetString("marsreputationLevel18");


					// Slot 18's price is read from its existing key and stored again without
					// change, so that key must already hold a digit string here.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18"));


					PlayerPrefs.SetString("marsreputationPrice18", num.ToString());
					marsreputationPrice[18].text = Calculations(PlayerPrefs.GetString("marsreputationPrice18"));



					// This is the starting benefit for slot 18, run through the same bonus-suffix
					// rules as slot 17.
					PlayerPrefs.SetString("marsreputationBenifit18", "1.2AB");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
						{
							marsreputationBenifit[18].text = "Completed";
						}
						else
						{
							marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
						{
							marsreputationBenifit[18].text = "Completed";
						}
						else
						{
							marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
						{
							marsreputationBenifit[18].text = "Completed";
						}
						else
						{
							marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
						{
							marsreputationBenifit[18].text = "Completed";
						}
						else
						{
							marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit18").Contains("Completed"))
						{
							marsreputationBenifit[18].text = "Completed";
						}
						else
						{
							marsreputationBenifit[18].text = PlayerPrefs.GetString("marsreputationBenifit18") + "\n /click";
						}
					}

					// Hides slot 18's lock overlay and shows its benefit label, making the newly
					// unlocked slot visible.
					marsreputationLock[18].gameObject.SetActive(false);
					marsreputationBenifit[18].gameObject.SetActive(true);

					// Unlike the earlier steps, marscommonReputation runs last here, after slot
					// 18's level, price and benefit have all been written.
					marscommonReputation();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
		}
	}
    #endregion    
}
