/*
 * Handles purchases for eight upgrade slots, indices 7 through 14, which share one flow and all of
 * whose state lives in PlayerPrefs as decimal strings parsed into BigInteger. A click first checks
 * the saved cash ("gamescore") against the slot's saved price, and opens storePopUp if the player
 * cannot afford it. A successful click calls commonCashMission, deducts the price, and refreshes
 * the cash label. It then raises the level, logs a once-per-level analytics event, and adds the
 * slot's current benefit to a shared total: "totalcapacity" for slots 7, 9, 11 and 13, or
 * "totalhrs" for slots 8, 10, 12 and 14. Finally it grows the benefit by a fixed step, doubles the
 * price, calls commonOperations, and highlights only this slot's box.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of slot 7. The comparison uses &gt;=, so a balance exactly equal to the price
	/// is accepted and leaves zero cash. Any shortfall only shows storePopUp and changes no saved
	/// value.
	/// </summary>
	public void BasementNYCDieselClick()
	{

		// BigInteger.Parse throws if either key holds text that is not an integer, so every key
		// this file reads must already hold a number string before a click.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
		{
			// Runs on every successful purchase, before any saved value for the purchase is
			// changed.
			commonCashMission();

			// The balance is read again from PlayerPrefs rather than reused from the check. The
			// result stays at zero or above because of the >= test, and it is stored in the shared
			// mynumber field.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// The format is chosen by string length. A non-negative balance of six characters or
			// fewer is below 1,000,000 and goes to CalculationBelow; for example, 250000 has 6
			// characters, while 1000000 has 7 and goes to Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The level goes up by exactly one per purchase, and its label shows the raw number
			// string without formatting.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel7", newLevel.ToString());
			OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");
			// The flag key combines a prefix one higher than the slot index ("O8" for slot 7) with
			// the new level. The event is sent only while the flag is 0 and the flag is then set
			// to 1, so each level of each slot is reported at most once per device. For example,
			// going from level 4 to 5 sends "O8.earth.lvl_5".
			if(PlayerPrefs.GetInt("O8.earth.lvl_"+PlayerPrefs.GetString("operationsLevel7")) == 0)
			{
				Analytics.CustomEvent(("O8.earth.lvl_"+PlayerPrefs.GetString("operationsLevel7")).ToString());
				PlayerPrefs.SetInt("O8.earth.lvl_"+PlayerPrefs.GetString("operationsLevel7"),1);
			}

			// The capacity total gains the benefit as it stood before this purchase raises it.
			// With a benefit of 1200000, capacity grows by 1200000 and only then does the benefit
			// become 2400000.
			BigInteger newCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
			PlayerPrefs.SetString("totalcapacity", newCapacity.ToString());

			// The benefit grows linearly by 1,200,000 per level, so the next purchase grants more
			// than this one did.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"))+BigInteger.Parse("1200000");
			PlayerPrefs.SetString("operationsBenifit7", newBenefit.ToString());
			OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));

			// The price doubles on each purchase, so after n purchases it is the starting price
			// times 2^n; for example, 500, then 1000, then 2000. BigInteger keeps this from
			// overflowing however many levels are bought.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice7", newPrice.ToString());
			OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));



			// Called only after all of this slot's saved values and labels are updated, so it sees
			// the post-purchase state.
			commonOperations();
			// Every one of the 29 boxes is switched off before this slot's box is switched on, so
			// exactly one stays highlighted. The array must hold at least 29 entries.
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[7].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 8, which feeds the "totalhrs" total instead of capacity and also
	/// drives a one-time mission step.
	/// </summary>
	public void BackyardNorthernLightsClick()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel8", newLevel.ToString());
			OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");

			// The "completed23" guard makes this block run once per save. Task 3 of mission 8 is
			// marked done whether or not the popup appears.
			if(PlayerPrefs.GetInt("completed23") == 0)
			{
				PlayerPrefs.SetInt("completedmission8task3",1);
				// The popup needs missions 1 to 7 complete, mission 8 not yet complete, and
				// missionNexttimerbuffer at zero or below.
				if(PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7")== 1 && PlayerPrefs.GetInt("completedmission6")== 1 && PlayerPrefs.GetInt("completedmission5")== 1 && PlayerPrefs.GetInt("completedmission4")== 1 && PlayerPrefs.GetInt("completedmission3")== 1 && PlayerPrefs.GetInt("completedmission2")== 1 && PlayerPrefs.GetInt("completedmission1")== 1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Buy Storage Facilities";
					// Passes a 3-second delay to the missionPopupClose coroutine.
					StartCoroutine(missionPopupClose(3f));
				}
				// The guard is set even when the popup conditions failed, so later purchases of
				// this slot never re-check or show this popup.
				PlayerPrefs.SetInt("completed23",1);
			}
			if(PlayerPrefs.GetInt("O9.earth.lvl_"+PlayerPrefs.GetString("operationsLevel8")) == 0)
			{
				Analytics.CustomEvent(("O9.earth.lvl_"+PlayerPrefs.GetString("operationsLevel8")).ToString());
				PlayerPrefs.SetInt("O9.earth.lvl_"+PlayerPrefs.GetString("operationsLevel8"),1);
			}

			// The hours total gains the benefit before it grows. commonlabeloperationvalues is
			// called right after the hours total is written, before the benefit and price change.
			BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
			PlayerPrefs.SetString("totalhrs", newHours.ToString());
			commonlabeloperationvalues();

			// A step of 3,600,000 per level. For example, a benefit of 3600000 becomes 7200000
			// after this purchase.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"))+BigInteger.Parse("3600000");
			PlayerPrefs.SetString("operationsBenifit8", newBenefit.ToString());
			OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice8", newPrice.ToString());
			OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));


			commonOperations();
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[8].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 9, which feeds "totalcapacity".
	/// </summary>
	public void TrailerSourDieselClick()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel9", newLevel.ToString());
			OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");
			if(PlayerPrefs.GetInt("O10.earth.lvl_"+PlayerPrefs.GetString("operationsLevel9")) == 0)
			{
				// The event name is passed as the concatenated string itself, which is the same
				// text the earlier slots produce with ToString.
				Analytics.CustomEvent("O10.earth.lvl_"+PlayerPrefs.GetString("operationsLevel9"));
				PlayerPrefs.SetInt("O10.earth.lvl_"+PlayerPrefs.GetString("operationsLevel9"),1);
			}

			BigInteger newCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
			PlayerPrefs.SetString("totalcapacity", newCapacity.ToString());

			// A step of 56,000,000 per level, added only after the current benefit has gone into
			// capacity.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"))+BigInteger.Parse("56000000");
			PlayerPrefs.SetString("operationsBenifit9", newBenefit.ToString());
			OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice9", newPrice.ToString());
			OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));

			commonOperations();
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[9].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 10, which feeds "totalhrs" and then calls commonlabeloperationvalues.
	/// </summary>
	public void TownhousePurpleHazeClick()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel10", newLevel.ToString());
			OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");
			if(PlayerPrefs.GetInt("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10")) == 0)
			{
				Analytics.CustomEvent("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"));
				PlayerPrefs.SetInt("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"),1);
			}

			BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
			PlayerPrefs.SetString("totalhrs", newHours.ToString());
			commonlabeloperationvalues();

			// A step of 1,600,000,000 per level.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"))+BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("operationsBenifit10", newBenefit.ToString());
			OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice10", newPrice.ToString());
			OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));

			commonOperations();
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[10].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 11, which feeds "totalcapacity". Unlike slot 8, its mission check
	/// runs after commonOperations and just before the boxes are reset.
	/// </summary>
	public void BungalowBlueDreamClick()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel11", newLevel.ToString());
			OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");
			if(PlayerPrefs.GetInt("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11")) == 0)
			{
				Analytics.CustomEvent("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"));
				PlayerPrefs.SetInt("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"),1);
			}

			BigInteger newCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
			PlayerPrefs.SetString("totalcapacity", newCapacity.ToString());

			// A step of 40,000,000,000 per level.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"))+BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit11", newBenefit.ToString());
			OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice11", newPrice.ToString());
			OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));

			commonOperations();

			// The "completed28" guard allows this block to run only once per save. Task 2 of
			// mission 10 is marked whether or not the popup shows.
			if(PlayerPrefs.GetInt("completed28") == 0)
			{
				PlayerPrefs.SetInt("completedmission10task2",1);
				// The popup needs missions 1 to 9 complete, mission 10 incomplete, and
				// missionNexttimerbuffer at zero or below.
				if(PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9")== 1 && PlayerPrefs.GetInt("completedmission8")== 1 && PlayerPrefs.GetInt("completedmission7")== 1 && PlayerPrefs.GetInt("completedmission6")== 1 && PlayerPrefs.GetInt("completedmission5")== 1 && PlayerPrefs.GetInt("completedmission4")== 1 && PlayerPrefs.GetInt("completedmission3")== 1 && PlayerPrefs.GetInt("completedmission2")== 1 && PlayerPrefs.GetInt("completedmission1")== 1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Get a Petroleum Refinery";
					StartCoroutine(missionPopupClose(3f));
				}
				// Set unconditionally inside the block, so a purchase made while the conditions
				// fail still uses up the popup chance.
				PlayerPrefs.SetInt("completed28",1);
			}

			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[11].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 12, which feeds "totalhrs" and then calls commonlabeloperationvalues.
	/// </summary>
	public void CottageStrawberryCoughClick()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel12", newLevel.ToString());
			OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
			if(PlayerPrefs.GetInt("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12")) == 0)
			{
				Analytics.CustomEvent("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"));
				PlayerPrefs.SetInt("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"),1);
			}

			BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
			PlayerPrefs.SetString("totalhrs", newHours.ToString());
			commonlabeloperationvalues();

			// Uses the same 40,000,000,000 step as slot 11, although it adds to hours rather than
			// capacity.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"))+BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit12", newBenefit.ToString());
			OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice12", newPrice.ToString());
			OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));

			commonOperations();
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[12].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 13, which feeds "totalcapacity".
	/// </summary>
	public void IndustrialStoreageunitAK47Click()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel13", newLevel.ToString());
			OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");
			if(PlayerPrefs.GetInt("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13")) == 0)
			{
				Analytics.CustomEvent("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"));
				PlayerPrefs.SetInt("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"),1);
			}

			BigInteger newCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
			PlayerPrefs.SetString("totalcapacity", newCapacity.ToString());

			// A step of 2,400,000,000,000 per level. This is too large for int, but BigInteger and
			// string storage handle it.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"))+BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("operationsBenifit13", newBenefit.ToString());
			OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice13", newPrice.ToString());
			OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));

			commonOperations();
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[13].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}

	/// <summary>
	/// Buys one level of slot 14, which feeds "totalhrs" and then calls commonlabeloperationvalues.
	/// </summary>
	public void WarehouseHolyGrailKushClick()
	{

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
		{
			commonCashMission();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel14", newLevel.ToString());
			OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
			if(PlayerPrefs.GetInt("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14")) == 0)
			{
				Analytics.CustomEvent("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"));
				PlayerPrefs.SetInt("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"),1);
			}

			// Hours gain the pre-purchase benefit. For example, with a benefit of 12000000000000,
			// hours rise by that amount and the benefit then becomes 24000000000000.
			BigInteger newHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
			PlayerPrefs.SetString("totalhrs", newHours.ToString());
			commonlabeloperationvalues();

			// A step of 12,000,000,000,000 per level, the largest in this group.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"))+BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit14", newBenefit.ToString());
			OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));

			// Doubles as in every slot, so a starting price of 1000 reaches 1024000 after ten
			// purchases.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice14", newPrice.ToString());
			OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));

			commonOperations();
			for(int i = 0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[14].gameObject.SetActive(true);
		}
		else
			storePopUp.SetActive(true);

	}
}
