/*
 * Handles buying one more level of each of the mars operations at indices 7 to 13. Each handler
 * runs the same sequence on values stored in PlayerPrefs as decimal strings. If the stored score
 * covers that operation's price, the handler deducts the price, refreshes the score label and
 * raises the level. It logs an analytics event once per level reached and adds the operation's
 * current benefit to total capacity (indices 7, 9, 11, 13) or to total hours (8, 10, 12). It then
 * raises the benefit by a fixed step, doubles the price, calls marscommonOperations and highlights
 * only that operation's box; otherwise it opens the store popup. Every key read must already hold
 * a parseable integer, because BigInteger.Parse throws otherwise and any values written before the
 * throw stay written.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of operation 7, a capacity operation. All amounts are BigInteger, so a price
	/// that doubles on every purchase can grow past any fixed integer size and stay exact.
	/// </summary>
	public void marsBasementNYCDieselClick()
	{
		// The >= test means a score exactly equal to the price is enough, and the subtraction
		// below never goes negative: a score of 5000 against a price of 5000 leaves 0.
		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice7")))
		{
			// Runs before the score is reduced, while marscommonOperations runs only after every
			// value below has been rewritten.
			commonCashMissionmars();	
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice7"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			// The length of the stored decimal string picks the formatter. Up to six digits (below
			// 1000000) goes through CalculationBelow, and longer values such as 1500000 go through
			// Calculations.
			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			// The level is kept as a string and parsed again on each purchase, so a level of 4
			// becomes 5. The label shows the raw number with no formatting.
			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel7")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel7", marssetlevel.ToString());
			marsOperationsLevel[7].text = PlayerPrefs.GetString("marsoperationsLevel7");

			// The int flag stored under the same name as the event means each level sends its
			// analytics event only once, even across sessions. This operation's event keys use the
			// O8 prefix while its PlayerPrefs keys and array slots use index 7.
			if (PlayerPrefs.GetInt("O8.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel7")) == 0)
			{
				Analytics.CustomEvent("O8.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel7"));
				PlayerPrefs.SetInt("O8.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel7"), 1);
			}


			// Capacity grows by the benefit as it stands before the step below, so the order
			// matters. With benefit 1200000 and capacity 5000000, capacity becomes 6200000, and
			// only then does the benefit rise to 2400000.
			BigInteger marssetCapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit7"));
			PlayerPrefs.SetString("marstotalcapacity", marssetCapacity.ToString());

			// Despite its name, this variable holds the new benefit. The benefit rises by a fixed
			// 1200000 per purchase, so it climbs linearly while the price doubles.
			BigInteger marsSetPrice7 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit7")) + BigInteger.Parse("1200000");
			PlayerPrefs.SetString("marsoperationsBenifit7", marsSetPrice7.ToString());
			marsOperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit7"));


			// The price doubles on every purchase: 1000 becomes 2000, then 4000, so the nth
			// purchase costs the starting price times 2 to the power n-1.
			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice7")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice7", marssetnewPriceOp.ToString());
			marsOperationsPrice[7].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice7"));


			// Called after the level, benefit and price are all stored, so it runs with the
			// doubled price and the new level.
			marscommonOperations();	

			// Hides all 29 boxes, indices 0 to 28, so the array needs at least 29 entries. It then
			// shows only this operation's box, leaving exactly one highlighted.
			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[7].gameObject.SetActive(true);
		}
		else
		{
			// Nothing is deducted or saved on this path; only the store popup opens.
			marsstorePopUp.SetActive(true);
		}

	}

	/// <summary>
	/// Buys one level of operation 8. The sequence matches operation 7's, except the benefit goes
	/// to total hours instead of capacity and the hours label is rebuilt.
	/// </summary>
	public void marsBackyardNorthernLightsClick()
	{


		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice8")))
		{
			commonCashMissionmars();	

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice8"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel8")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel8", marssetlevel.ToString());
			marsOperationsLevel[8].text = PlayerPrefs.GetString("marsoperationsLevel8");

			if (PlayerPrefs.GetInt("O9.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel8")) == 0)
			{
				Analytics.CustomEvent("O9.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel8"));
				PlayerPrefs.SetInt("O9.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel8"), 1);
			}


			// Hours gain the benefit as it stands before its step, just as capacity does: a
			// benefit of 3600000 on 10000000 hours gives 13600000, and then the benefit becomes
			// 7200000.
			BigInteger marssetHours = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit8"));
			PlayerPrefs.SetString("marstotalhrs", marssetHours.ToString());

			// marsbongBarValue2 only changes the text suffix: 4 gives +20 %, 3 gives +15 %, 2
			// gives +10 %, 1 gives +5 %. Any other value, such as 0 or 5, shows no bonus line, and
			// the stored hours total is not multiplied here.
			if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
			}

			// The benefit step for this operation is 3600000 per purchase, three times operation
			// 7's step.
			BigInteger marsSetPrice8 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit8")) + BigInteger.Parse("3600000");
			PlayerPrefs.SetString("marsoperationsBenifit8", marsSetPrice8.ToString());
			marsOperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit8"));


			// Doubling is the same as for every operation here, and it applies only after the old
			// price has been deducted.
			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice8")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice8", marssetnewPriceOp.ToString());
			marsOperationsPrice[8].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice8"));


			marscommonOperations();	

			// Clears every highlight before marking this operation, so a box left on by an earlier
			// purchase of another operation is turned off.
			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[8].gameObject.SetActive(true);
		}
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}


	/// <summary>
	/// Buys one level of operation 9, the capacity variant. Its analytics keys use the O10 prefix.
	/// </summary>
	public void marsTrailerSourDieselClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice9")))
		{
			commonCashMissionmars();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice9"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel9")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel9", marssetlevel.ToString());
			marsOperationsLevel[9].text = PlayerPrefs.GetString("marsoperationsLevel9");

			if (PlayerPrefs.GetInt("O10.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel9")) == 0)
			{
				Analytics.CustomEvent("O10.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel9"));
				PlayerPrefs.SetInt("O10.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel9"), 1);
			}


			// The benefit before its step goes into capacity, as in the operation 7 handler.
			BigInteger marssetCapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit9"));
			PlayerPrefs.SetString("marstotalcapacity", marssetCapacity.ToString());


			// The step for this benefit is 56000000: two purchases starting from 56000000 bring it
			// to 168000000.
			BigInteger marsSetPrice9 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit9")) + BigInteger.Parse("56000000");
			PlayerPrefs.SetString("marsoperationsBenifit9", marsSetPrice9.ToString());
			marsOperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit9"));


			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice9")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice9", marssetnewPriceOp.ToString());
			marsOperationsPrice[9].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice9"));


			marscommonOperations();	

			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[9].gameObject.SetActive(true);
		}
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 10, an hours operation. The label refresh makes the same
	/// five-way suffix choice as in the operation 8 handler.
	/// </summary>
	public void marsTownhousePurpleHazeClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice10")))
		{
			commonCashMissionmars();
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice10"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel10", marssetlevel.ToString());
			marsOperationsLevel[10].text = PlayerPrefs.GetString("marsoperationsLevel10");

			if (PlayerPrefs.GetInt("O11.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel10")) == 0)
			{
				Analytics.CustomEvent("O11.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel10"));
				PlayerPrefs.SetInt("O11.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel10"), 1);
			}


			// The pre-step benefit is added to total hours; the label below reads the sum back
			// from PlayerPrefs rather than from this local value.
			BigInteger marssetHours = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit10"));
			PlayerPrefs.SetString("marstotalhrs", marssetHours.ToString());

			if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
			}

			// Adds 1600000000 per purchase. Two purchases from that base give 4800000000, past the
			// int range, which BigInteger holds without wrapping.
			BigInteger marsSetPrice10 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit10")) + BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("marsoperationsBenifit10", marsSetPrice10.ToString());
			marsOperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit10"));


			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice10", marssetnewPriceOp.ToString());
			marsOperationsPrice[10].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice10"));



			// Called only after the score, level, hours, benefit and price are all saved.
			marscommonOperations();	

			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[10].gameObject.SetActive(true);
		}
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 11, the capacity variant, with analytics keys under the O12
	/// prefix.
	/// </summary>
	public void marsBungalowBlueDreamClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice11")))
		{
			commonCashMissionmars();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice11"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel11", marssetlevel.ToString());
			marsOperationsLevel[11].text = PlayerPrefs.GetString("marsoperationsLevel11");

			if (PlayerPrefs.GetInt("O12.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel11")) == 0)
			{
				Analytics.CustomEvent("O12.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel11"));
				PlayerPrefs.SetInt("O12.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel11"), 1);
			}


			BigInteger marssetCapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit11"));
			PlayerPrefs.SetString("marstotalcapacity", marssetCapacity.ToString());


			// Adds 40000000000 per purchase, the same step that operation 12 uses for hours.
			BigInteger marsSetPrice11 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit11")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("marsoperationsBenifit11", marsSetPrice11.ToString());
			marsOperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit11"));


			// The next price for this operation is twice the amount just paid.
			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice11", marssetnewPriceOp.ToString());
			marsOperationsPrice[11].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice11"));




			marscommonOperations();	

			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[11].gameObject.SetActive(true);
		}
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 12, the hours variant, with analytics keys under the O13 prefix.
	/// </summary>
	public void marsCottageStrawberryCoughClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice12")))
		{
			commonCashMissionmars();
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice12"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel12", marssetlevel.ToString());
			marsOperationsLevel[12].text = PlayerPrefs.GetString("marsoperationsLevel12");

			if (PlayerPrefs.GetInt("O13.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel12")) == 0)
			{
				Analytics.CustomEvent("O13.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel12"));
				PlayerPrefs.SetInt("O13.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel12"), 1);
			}


			BigInteger marssetHours = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit12"));
			PlayerPrefs.SetString("marstotalhrs", marssetHours.ToString());

			// The suffix depends only on marsbongBarValue2 as read now, so it does not change
			// unless that key changes.
			if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
			}

			// The step of 40000000000 matches operation 11's, even though this benefit feeds hours
			// rather than capacity.
			BigInteger marsSetPrice12 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit12")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("marsoperationsBenifit12", marsSetPrice12.ToString());
			marsOperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit12"));


			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice12", marssetnewPriceOp.ToString());
			marsOperationsPrice[12].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice12"));



			marscommonOperations();	

			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[12].gameObject.SetActive(true);
		}
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 13, the capacity variant with the largest benefit step among
	/// these handlers.
	/// </summary>
	public void marsIndustrialStoreageunitAK47Click()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice13")))
		{
			commonCashMissionmars();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice13"));
			PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

			if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
			}

			BigInteger marssetlevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel13", marssetlevel.ToString());
			marsOperationsLevel[13].text = PlayerPrefs.GetString("marsoperationsLevel13");

			// The key includes the new level, so reaching level 6 checks and sets a flag separate
			// from the one for level 5.
			if (PlayerPrefs.GetInt("O14.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel13")) == 0)
			{
				Analytics.CustomEvent("O14.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel13"));
				PlayerPrefs.SetInt("O14.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel13"), 1);
			}


			BigInteger marssetCapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit13"));
			PlayerPrefs.SetString("marstotalcapacity", marssetCapacity.ToString());


			// The benefit rises by 2400000000000 per purchase. A benefit of 2400000000000 becomes
			// 4800000000000 after one purchase, while capacity first gains the old 2400000000000.
			BigInteger marsSetPrice13 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit13")) + BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("marsoperationsBenifit13", marsSetPrice13.ToString());
			marsOperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit13"));


			BigInteger marssetnewPriceOp = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice13", marssetnewPriceOp.ToString());
			marsOperationsPrice[13].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice13"));



			// marscommonOperations runs with the doubled price and the new level already stored.
			marscommonOperations();	

			for (int i = 0; i < 29; i++)
			{
				marsOperationsTransperntBox[i].gameObject.SetActive(false);
			}
			// Index 13 matches the level, benefit and price slots this handler updated.
			marsOperationsTransperntBox[13].gameObject.SetActive(true);
		}
		else
		{
			marsstorePopUp.SetActive(true);
		}

	}
}
