/*
 * Buys one upgrade level for each of seven operations, indexed 15 through 21, reading and writing
 * all state in PlayerPrefs as decimal strings parsed into BigInteger. Each click handler follows
 * the same path: check the saved balance against the operation's price, then deduct the price,
 * refresh the balance label, raise the level, report the new level once to Unity Analytics, add
 * the current benefit to a running total, grow the benefit by a fixed step, double the price and
 * highlight that operation's row. Operations 15, 17, 19 and 21 add to "totalcapacity"; 16, 18 and
 * 20 add to "totalhrs" and then call commonlabeloperationvalues. Some handlers also set one-shot
 * mission flags and may show a mission popup. The class field mynumber carries the reduced
 * balance, and commonCashMission and commonOperations run at fixed points in every purchase. When
 * the balance is short, the store popup is the only effect.
 */
using UnityEngine.Analytics;

using UnityEngine;
using System.Numerics;
using System.Text;


public partial class GameManager : MonoBehaviour
{

	///////////////////////////////////// Digging Operations ////////////////////

	////////////////// Villa Bob Marley ///////////////////

	public void VillaBobMarleyClick()
	{

		// Both values are stored as decimal strings, so BigInteger.Parse throws if either key does
		// not hold a parseable integer; these keys must be seeded before this runs. A balance
		// exactly equal to the price is enough to buy.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
		{

			// commonCashMission runs before the deduction, so anything it reads from "gamescore"
			// still holds the pre-purchase balance.
			commonCashMission();

			// Example: a balance of 5000000 and a price of 1200000 leave 3800000 in mynumber, a
			// class field that keeps this value after the handler returns.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));

		
			
			// The new balance must be saved before the label is built, because the label code
			// reads it back from PlayerPrefs rather than from mynumber.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());



            // Picks the formatter by the length of the saved string: "999999" (6 characters) goes
            // to CalculationBelow, while "1000000" (7 characters) goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }


			BigInteger value;
			// The level rises by exactly one per purchase; a stored "4" becomes "5".
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel15", value.ToString());
			
			// The level label shows the raw string, unlike the benefit and price labels, which go
			// through Calculations.
			OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");
			/////////////////////
			
			if(PlayerPrefs.GetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15")) == 0)
			{
				// The event name uses the operation index plus one (O16 for index 15) followed by
				// the new level. GetInt returns 0 for a key that was never set, so each level is
				// reported at most once per saved profile.
				Analytics.CustomEvent("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"));
				
				// Setting this flag to 1 is what makes the check above fail on any later pass with
				// the same level number.
				PlayerPrefs.SetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"),1);
				
			}
				
				
			////////////////
			BigInteger totalCapacityVacationzone;
			// The benefit is added before it is raised below, so the total gets the pre-upgrade
			// benefit. With a benefit of 12000000000000, the total grows by that amount, and only
			// then does the benefit become 24000000000000.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
			PlayerPrefs.SetString("totalcapacity", totalCapacityVacationzone.ToString());

			BigInteger value2;
			// Each purchase adds the same fixed step while the price doubles, so the cost per unit
			// of benefit gained doubles with every level.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");


			PlayerPrefs.SetString("operationsBenifit15", value2.ToString());

			// The benefit label always uses Calculations; it has no six-digit branch like the
			// balance label.
			OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));



			///////////////////// operations level price /////////////


			BigInteger value3;

			// The price doubles on each purchase: 1000 becomes 2000 and then 4000, so after k
			// purchases it is the starting price times 2^k.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice15", value3.ToString());


			OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));

			//////////////////////

			commonOperations();

			/////////////////////////

			for(int i=0;i<29;i++)
			{

				// All 29 highlight boxes are turned off first, so only index 15 stays active after
				// this purchase. The array must hold at least 29 entries.
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			OperationsTransperntBox[15].gameObject.SetActive(true);



		}
		else
		{
			
			// This is the only effect of a short balance: nothing is deducted, saved or
			// incremented.
			storePopUp.SetActive(true);
		}

		
	}


	////////////////////////////// Castle Master Kush /////////////////////

	public void CastleMasterKushClick()
	{
		
		
		// Same affordability check as the other handlers, here against "operationsPrice16".
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
		{
		
			commonCashMission();
			


			// The deduction happens after commonCashMission, in the same order as every handler in
			// this class.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));

			
			PlayerPrefs.SetString("gamescore", mynumber.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

			BigInteger value;
			// Raises the level of operation 16 by one; the result is what the analytics and
			// mission logic below read.
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel16", value.ToString());
			
			OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");
			/////////////////////
			
			if(PlayerPrefs.GetInt("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16")) == 0)
			{
				// Operation 16 reports as O17, with the same once-per-level guard.
				Analytics.CustomEvent("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"));
				
				PlayerPrefs.SetInt("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"),1);
				
			}
			////////////////
			BigInteger totalCapacityVacationzone;
			// This operation's benefit goes into "totalhrs", not "totalcapacity", although the
			// local keeps the name used in the capacity handlers. As elsewhere, the pre-step
			// benefit is what gets added.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
			PlayerPrefs.SetString("totalhrs", totalCapacityVacationzone.ToString());


			// Called after "totalhrs" is saved and before the benefit step, so whatever it reads
			// from PlayerPrefs reflects the new total and the old "operationsBenifit16".
			commonlabeloperationvalues();


			BigInteger value2;
			// Fixed step for operation 16, added once per level.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");


			PlayerPrefs.SetString("operationsBenifit16", value2.ToString());
			
			OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));
			
			
			
			///////////////////////////////////////////////////////////////
			
			BigInteger value3;
			
			// The price doubles, as for every operation here.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice16", value3.ToString());
			
			
			OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));
			
			//////////////////////////////////////////////////////////////////
			
			
			commonOperations();







			////////////Missions///////////////////////
			if(PlayerPrefs.GetInt("completed42")==0)
   {
       // The "completed42" guard lets this block run only once. The task flag is set whether or
       // not the popup below appears.
       PlayerPrefs.SetInt("completedmission15task1", 1);

       // The popup appears only if mission 15 is still open, missions 1 through 14 are all
       // complete and "missionNexttimerbuffer" is zero or below. Keys that were never set read as
       // 0, so a fresh profile fails the completed-mission checks.
       if(PlayerPrefs.GetInt("completedmission15")==0&&PlayerPrefs.GetInt("completedmission14")==1&&PlayerPrefs.GetInt("completedmission13")==1
       &&PlayerPrefs.GetInt("completedmission12")==1&&PlayerPrefs.GetInt("completedmission11")==1&&PlayerPrefs.GetInt("completedmission10")==1
       &&PlayerPrefs.GetInt("completedmission9")==1&&PlayerPrefs.GetInt("completedmission8")==1&&PlayerPrefs.GetInt("completedmission7")==1
       &&PlayerPrefs.GetInt("completedmission6")==1&&PlayerPrefs.GetInt("completedmission5")==1&&PlayerPrefs.GetInt("completedmission4")==1
       &&PlayerPrefs.GetInt("completedmission3")==1&&PlayerPrefs.GetInt("completedmission2")==1&&PlayerPrefs.GetInt("completedmission1")==1
       &&PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
       {
       missionPopup.SetActive(true);
       missionPopupLabel.text ="Get Foreign Investments";
       // Starts the missionPopupClose coroutine with 3f after the popup and its text are shown.
       StartCoroutine(missionPopupClose(3f));
       }
       // Set whatever the check above decided, so a first purchase made while earlier missions are
       // open does not show this popup from here later.
       PlayerPrefs.SetInt("completed42", 1);

   }

			/////////////////////////////////////////////////

			for(int i=0;i<29;i++)
			{

				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			// Only the box for operation 16 is left active.
			OperationsTransperntBox[16].gameObject.SetActive(true);
			
		}
		else
		{
			
			// A short balance changes nothing saved and only opens the store popup.
			storePopUp.SetActive(true);
		}

		
		

		
		
		
		
		
		
		
		
	}



	/////////////////////////////// Mansion Pink Kush /////////////////////


	public void MansionPinkKushClick()
	{
		
		
		// Affordability check for operation 17.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
		{
		
			commonCashMission();


			// The new balance is kept in the shared mynumber field and saved just below.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));

			
			PlayerPrefs.SetString("gamescore", mynumber.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
			
			BigInteger value;
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel17", value.ToString());
			
			OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");
			/////////////////////
			
			if(PlayerPrefs.GetInt("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17")) == 0)
			{
				// Operation 17 reports as O18, once per level.
				Analytics.CustomEvent("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"));
				
				PlayerPrefs.SetInt("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"),1);
				
			}


			BigInteger totalCapacityVacationzone;
			// Operation 17 feeds "totalcapacity" with its pre-step benefit, like operation 15.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
			PlayerPrefs.SetString("totalcapacity", totalCapacityVacationzone.ToString());

			BigInteger value2;
			// Fixed step for operation 17.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");


			PlayerPrefs.SetString("operationsBenifit17", value2.ToString());
			
			OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));
			
			
			
			///////////////////////////////////////////////////////////////
			
			BigInteger value3;
			
			// Doubling price, for example 8000 becoming 16000.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice17", value3.ToString());
			
			
			OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));
			
			//////////////////////////////////////////////////////////////////
			
			
			
			
			commonOperations();




			////////////Missions///////////////////////
			if(PlayerPrefs.GetInt("completed47")==0)
   {
       // The "completed47" guard makes this run once. It marks task 3 of mission 16 on the first
       // purchase of operation 17.
       PlayerPrefs.SetInt("completedmission16task3", 1);

       // Requires mission 16 to be open, missions 1 through 15 to be complete and the timer to be
       // zero or below.
       if(PlayerPrefs.GetInt("completedmission16")==0&&PlayerPrefs.GetInt("completedmission15")==1&&PlayerPrefs.GetInt("completedmission14")==1
       &&PlayerPrefs.GetInt("completedmission13")==1&&PlayerPrefs.GetInt("completedmission12")==1&&PlayerPrefs.GetInt("completedmission11")==1
       &&PlayerPrefs.GetInt("completedmission10")==1&&PlayerPrefs.GetInt("completedmission9")==1&&PlayerPrefs.GetInt("completedmission8")==1
       &&PlayerPrefs.GetInt("completedmission7")==1&&PlayerPrefs.GetInt("completedmission6")==1&&PlayerPrefs.GetInt("completedmission5")==1
       &&PlayerPrefs.GetInt("completedmission4")==1&&PlayerPrefs.GetInt("completedmission3")==1&&PlayerPrefs.GetInt("completedmission2")==1
       &&PlayerPrefs.GetInt("completedmission1")==1&&PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
       {
       missionPopup.SetActive(true);
       missionPopupLabel.text ="Buy Nano Machines";
       StartCoroutine(missionPopupClose(3f));
       }
       // Closes this one-shot block whatever the popup condition decided.
       PlayerPrefs.SetInt("completed47", 1);

   }

			/////////////////////////////////////////////////

			for(int i=0;i<29;i++)
			{

				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			// Highlights operation 17 alone.
			OperationsTransperntBox[17].gameObject.SetActive(true);
			
		}
		else
		{
			
			storePopUp.SetActive(true);
		}

		
		
		
		
		
		
		
		
	}

	///////////////////////////// Farm Train Wreck /////////////////////

	////////////////////// Farm Train Wreck ////////////////
	
	public void FarmTrainWreckClick()
	{
		
		
		// Affordability check for operation 18.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
		{
		
			commonCashMission();


			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));

			
			PlayerPrefs.SetString("gamescore", mynumber.ToString());


            // The same six-character threshold decides between the two balance formatters.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
			

			
			BigInteger value;
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel18", value.ToString());
			
			OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");
			/////////////////////
			
			if(PlayerPrefs.GetInt("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18")) == 0)
			{
				// Operation 18 reports as O19, once per level.
				Analytics.CustomEvent("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"));
				
				PlayerPrefs.SetInt("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"),1);
				
			}


			BigInteger totalCapacityVacationzone;
			// Operation 18 feeds "totalhrs", so commonlabeloperationvalues follows it, as for
			// operation 16.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
			PlayerPrefs.SetString("totalhrs", totalCapacityVacationzone.ToString());


			commonlabeloperationvalues();

			BigInteger value2;
			// Fixed step for operation 18.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");


			PlayerPrefs.SetString("operationsBenifit18", value2.ToString());
			
			OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));
			
			
			
			///////////////////////////////////////////////////////////////
			
			BigInteger value3;
			
			// Doubling price for operation 18.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice18", value3.ToString());
			
			
			OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));
			
			//////////////////////////////////////////////////////////////////
			
			
			commonOperations();
			
			/////////////////////////////////////////////////

			for(int i=0;i<29;i++)
			{

				// Operation 18 has no mission block, so the row highlight follows commonOperations
				// directly.
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			OperationsTransperntBox[18].gameObject.SetActive(true);
			
		}
		else
		{
			
			// Short balance: opens the store popup only.
			storePopUp.SetActive(true);
		}

		
		
		
		
		
		
		
		
	}


	//////////////////////////////////// Underground Bunker Tangie ///////////////////////

	////////////////// Underground Bunker Tangie /////////////////


	public void UndergroundBunkerTangieClick()
	{
		
		
		// Affordability check for operation 19.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
		{
		
			commonCashMission();


			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));

			
			PlayerPrefs.SetString("gamescore", mynumber.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

			
			BigInteger value;
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel19", value.ToString());
			
			OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");
			/////////////////////
			
			if(PlayerPrefs.GetInt("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19")) == 0)
			{
				// Operation 19 reports as O20, once per level.
				Analytics.CustomEvent("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"));
				
				PlayerPrefs.SetInt("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"),1);
				
			}
			////////////////
			BigInteger totalCapacityVacationzone;
			// Operation 19 feeds "totalcapacity" with its pre-step benefit.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
			PlayerPrefs.SetString("totalcapacity", totalCapacityVacationzone.ToString());


			
			
			
			BigInteger value2;
			// Fixed step for operation 19.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse("67000000000000000");


			PlayerPrefs.SetString("operationsBenifit19", value2.ToString());
			
			OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));
			
			
			
			///////////////////////////////////////////////////////////////
			
			BigInteger value3;
			
			// Doubling price for operation 19.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice19", value3.ToString());
			
			
			OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));
			
			//////////////////////////////////////////////////////////////////
			
			
			
			
			commonOperations();



			////////////Missions///////////////////////
			if(PlayerPrefs.GetInt("completed52")==0)
   {
       // The "completed52" guard makes this run once. It marks task 2 of mission 18.
       PlayerPrefs.SetInt("completedmission18task2", 1);

       // Requires mission 18 to be open, missions 1 through 17 to be complete and the timer to be
       // zero or below.
       if(PlayerPrefs.GetInt("completedmission18")==0&&PlayerPrefs.GetInt("completedmission17")==1&&PlayerPrefs.GetInt("completedmission16")==1
       &&PlayerPrefs.GetInt("completedmission15")==1&&PlayerPrefs.GetInt("completedmission14")==1&&PlayerPrefs.GetInt("completedmission13")==1
       &&PlayerPrefs.GetInt("completedmission12")==1&&PlayerPrefs.GetInt("completedmission11")==1&&PlayerPrefs.GetInt("completedmission10")==1
       &&PlayerPrefs.GetInt("completedmission9")==1&&PlayerPrefs.GetInt("completedmission8")==1&&PlayerPrefs.GetInt("completedmission7")==1
       &&PlayerPrefs.GetInt("completedmission6")==1&&PlayerPrefs.GetInt("completedmission5")==1&&PlayerPrefs.GetInt("completedmission4")==1
       &&PlayerPrefs.GetInt("completedmission3")==1&&PlayerPrefs.GetInt("completedmission2")==1&&PlayerPrefs.GetInt("completedmission1")==1
       &&PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
       {
       missionPopup.SetActive(true);
       missionPopupLabel.text ="Get Deep Well Drilling";
       StartCoroutine(missionPopupClose(3f));
       }
       // Set unconditionally inside the guard, so this block never repeats.
       PlayerPrefs.SetInt("completed52", 1);

   }

			/////////////////////////////////////////////////

			for(int i=0;i<29;i++)
			{

				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			// Highlights operation 19 alone.
			OperationsTransperntBox[19].gameObject.SetActive(true);
			
		}
		else
		{
			
			storePopUp.SetActive(true);
		}

		
		
		
		
		
		
		
		
	}






	//////////////////////////// Complex Moby Dick /////////////////

	///////////////////// Complex Moby Dick //////////////


	
	public void ComplexMobyDickClick()
	{
		
		
		// Affordability check for operation 20.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
		{
		
			commonCashMission();


			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));

			
			PlayerPrefs.SetString("gamescore", mynumber.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
			
			BigInteger value;
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel20", value.ToString());
			
			// The label updates before the mission check below, which compares the new level.
			OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");
            //////////////////////Operationcompletedmission//////////////////
            if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) >= PlayerPrefs.GetInt("missiontocomplete193") && PlayerPrefs.GetInt("completed56") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Unlike the other mission blocks, this one is driven by the level. It needs
                // mission 18 complete, the new level at or above the integer in
                // "missiontocomplete193", "completed56" unset and the timer at zero or below.
                // Every flag is set inside, so a purchase that falls short leaves the block armed.
                // Example: with a threshold of 10, buying level 9 does nothing and buying level 10
                // fires it.
                PlayerPrefs.SetInt("completedmission19task3", 1);
                
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Shale Retorting";
                
                StartCoroutine(missionPopupClose(3f));
                // Prevents this popup from showing again on later levels.
                PlayerPrefs.SetInt("completed56", 1);
            }
            /////////////////////
            
            if(PlayerPrefs.GetInt("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20")) == 0)
			{
				// Operation 20 reports as O21, once per level.
				Analytics.CustomEvent("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"));
				
				PlayerPrefs.SetInt("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"),1);
				
			}



			BigInteger totalCapacityVacationzone;
			// Operation 20 feeds "totalhrs" with its pre-step benefit.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
			PlayerPrefs.SetString("totalhrs", totalCapacityVacationzone.ToString());


			// Runs after the new "totalhrs" is saved, as in the other "totalhrs" handlers.
			commonlabeloperationvalues();

			BigInteger value2;
			// Fixed step for operation 20.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse("880000000000000000");


			PlayerPrefs.SetString("operationsBenifit20", value2.ToString());
			
			OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));
			
			
			
			///////////////////////////////////////////////////////////////
			
			BigInteger value3;
			
			// Doubling price for operation 20.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice20", value3.ToString());
			
			
			OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));
			
			//////////////////////////////////////////////////////////////////
			
			
			commonOperations();
			
			/////////////////////////////////////////////////

			for(int i=0;i<29;i++)
			{

				// Clears every box before operation 20's box is shown.
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			OperationsTransperntBox[20].gameObject.SetActive(true);
			
		}
		else
		{
			
			storePopUp.SetActive(true);
		}

		
		
		
		
		
		
		
		
	}

	////////////////////////// Underground City ACDC /////////////////

	////////////////////// Underground City ACDC ////////////////


	public void UndergroundCityACDCClick()
	{
		
		
		// Affordability check for operation 21.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
		{
		
			commonCashMission();


			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));

			
			PlayerPrefs.SetString("gamescore", mynumber.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

			
			BigInteger value;
			value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");


			PlayerPrefs.SetString("operationsLevel21", value.ToString());
			
			OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");
			/////////////////////
			
			if(PlayerPrefs.GetInt("O22.earth.lvl_"+PlayerPrefs.GetString("operationsLevel21")) == 0)
			{
				// Operation 21 reports as O22, once per level.
				Analytics.CustomEvent("O22.earth.lvl_"+PlayerPrefs.GetString("operationsLevel21"));
				
				PlayerPrefs.SetInt("O22.earth.lvl_"+PlayerPrefs.GetString("operationsLevel21"),1);
				
			}
			////////////////
			BigInteger totalCapacityVacationzone;
			// Operation 21 feeds "totalcapacity" with its pre-step benefit.
			totalCapacityVacationzone = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
			PlayerPrefs.SetString("totalcapacity", totalCapacityVacationzone.ToString());
			
			
			
			
			
			BigInteger value2;
			// At 220000000000000000000, this step exceeds the range of long (about 9.2 × 10^18),
			// which BigInteger holds without overflow.
			value2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse("220000000000000000000");


			PlayerPrefs.SetString("operationsBenifit21", value2.ToString());
			
			OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));
			
			
			
			///////////////////////////////////////////////////////////////
			
			BigInteger value3;
			
			// Doubling price for operation 21.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice21", value3.ToString());
			
			
			OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
			
			//////////////////////////////////////////////////////////////////
			
			
			
			
			commonOperations();


			////////////Missions///////////////////////
			if(PlayerPrefs.GetInt("completed64")==0)
   {
       // The "completed64" guard makes this run once. It marks task 2 of mission 22.
       PlayerPrefs.SetInt("completedmission22task2", 1);

       // Requires mission 22 to be open, missions 1 through 21 to be complete and the timer to be
       // zero or below.
       if(PlayerPrefs.GetInt("completedmission22")==0&&PlayerPrefs.GetInt("completedmission21")==1&&PlayerPrefs.GetInt("completedmission20")==1
       &&PlayerPrefs.GetInt("completedmission19")==1&&PlayerPrefs.GetInt("completedmission18")==1&&PlayerPrefs.GetInt("completedmission17")==1
       &&PlayerPrefs.GetInt("completedmission16")==1&&PlayerPrefs.GetInt("completedmission15")==1&&PlayerPrefs.GetInt("completedmission14")==1
       &&PlayerPrefs.GetInt("completedmission13")==1&&PlayerPrefs.GetInt("completedmission12")==1&&PlayerPrefs.GetInt("completedmission11")==1
       &&PlayerPrefs.GetInt("completedmission10")==1&&PlayerPrefs.GetInt("completedmission9")==1&&PlayerPrefs.GetInt("completedmission8")==1
       &&PlayerPrefs.GetInt("completedmission7")==1&&PlayerPrefs.GetInt("completedmission6")==1&&PlayerPrefs.GetInt("completedmission5")==1
       &&PlayerPrefs.GetInt("completedmission4")==1&&PlayerPrefs.GetInt("completedmission3")==1&&PlayerPrefs.GetInt("completedmission2")==1
       &&PlayerPrefs.GetInt("completedmission1")==1&&PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
       {
       missionPopup.SetActive(true);
       missionPopupLabel.text ="Upgrade Oil Shale Field";
       StartCoroutine(missionPopupClose(3f));
       }
       // Closes this one-shot block whatever the popup condition decided.
       PlayerPrefs.SetInt("completed64", 1);

   }

			/////////////////////////////////////////////////

			for(int i=0;i<29;i++)
			{

				OperationsTransperntBox[i].gameObject.SetActive(false);
			}

			// Highlights operation 21 alone.
			OperationsTransperntBox[21].gameObject.SetActive(true);
			
		}
		else
		{
			
			// Short balance: only the store popup opens.
			storePopUp.SetActive(true);
		}

		
		
		
		
		
		
		
		
	}
	
}
