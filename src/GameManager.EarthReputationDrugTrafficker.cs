/*
 * Runs the purchase button for reputation slot 23, a three-step upgrade whose progress is saved in
 * PlayerPrefs under DrugTraffickerClick (0, 1, 2, then 3 when finished). Each step compares the
 * saved gamescore with reputationPrice23 as BigIntegers. It then takes off the price, raises the
 * level, works out the next price, refreshes the slot's labels and writes a fixed tatalreput
 * string, alongside calls to commonReputation and commonlabelterrotriesvalues. The last step marks
 * slot 23 Completed and unlocks slot 24 by setting its level, price label and benefit. When the
 * score is too low, the store popup opens and nothing is saved.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using System.Text;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless reputationlock23 is 1, and nothing once DrugTraffickerClick is 3,
	/// because no branch handles that value. Money values are kept as decimal strings and read with
	/// BigInteger.Parse, so a saved value that isn't an integer string throws.
	/// </summary>
	public void DrugTraffickerClick()
	{

		if (PlayerPrefs.GetInt("reputationlock23")==1)
		{

			// First purchase, level 0 to 1. The three branches differ mainly in the level written,
			// how the next price is derived, the benefit text and the tatalreput value.
			if (PlayerPrefs.GetInt("DrugTraffickerClick")==0)
			{

				// The purchase goes ahead when the score is at least the price, so an equal score
				// is enough and leaves 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
				{

					// Called before the deduction, so anything it reads from gamescore still sees
					// the amount from before the purchase.
					commonCashMission();

					// mynumber is a shared field that each purchase overwrites. Example: a score
					// of 5000 and a price of 2000 leave 3000, which is saved back as a string.
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// The formatter depends on the digit count of the new score. 3000 has 4
					// characters and goes to CalculationBelow, while 1234567 has 7 and goes to
					// Calculations.
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel23","1");
					reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
					// The R24.earth.lvl_1 flag means this analytics event is sent at most once for
					// the saved data.
					if (PlayerPrefs.GetInt ("R24.earth.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent ("R24.earth.lvl_1");
						PlayerPrefs.SetInt ("R24.earth.lvl_1", 1);
					}

					// The next price doubles, so 1000 becomes 2000. The price label always uses
					// Calculations, unlike the score label, which picks a formatter by length.
					BigInteger reputationprice = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2);
					PlayerPrefs.SetString("reputationPrice23", reputationprice.ToString());
					reputationPrice[23].text =Calculations(PlayerPrefs.GetString("reputationPrice23"));
					// The benefit string is saved before the label code below reads it back, so
					// the label shows the new level's benefit.
					PlayerPrefs.SetString("reputationBenifit23","200AC");


					// completed95 guards a one-time effect. The first time this step runs, it
					// marks task 3 of mission 32 and may show a popup. Later runs skip the whole
					// block.
					if (PlayerPrefs.GetInt("completed95")==0)
					{
						PlayerPrefs.SetInt("completedmission32task3",1);
						// The popup shows only when missions 1 to 31 are all complete, mission 32
						// is not, and missionNexttimerbuffer is zero or less. Task 3 is marked
						// whether the popup shows or not.
						if (PlayerPrefs.GetInt("completedmission32")==0 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
						{
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Get Newbie Sheikh \nReputation";
							// missionPopupClose is started as a coroutine with 3f, so it runs
							// through Unity's coroutine scheduler instead of blocking this method.
							StartCoroutine (missionPopupClose (3f));

						}
						// This is set after the check, so the popup gets one chance even if the
						// conditions were not met at that moment.
						PlayerPrefs.SetInt("completed95",1);
					}

					// bongBarValue0 picks the suffix: 4, 3, 2 and 1 add + 20 %, + 15 %, + 10 % and
					// + 5 %. Any other value shows the bare benefit followed by a new line and
					// /click. A benefit that contains Completed replaces the text in every case.
					// Example: 200AC with value 2 shows as 200AC + 10 %, then /click on the next
					// line.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 20 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 15 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 10 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 5 % \n /click"));
						}
					} else
					if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
					{
						reputationBenifit[23].text = "Completed";
					}
					else
					{
						reputationBenifit[23].text =(PlayerPrefs.GetString("reputationBenifit23"))+("\n /click");
					}
					// Hides boxes 0 to 28, then shows slot 23's box again, so one highlight stays
					// visible. The array needs at least 29 entries.
					for(int i=0; i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					reputationTransperntBox[23].gameObject.SetActive (true);
					// Saved to PlayerPrefs and copied into the field of the same name. Each step
					// replaces the value with a fixed string rather than adding to it.
					PlayerPrefs.SetString("tatalreput","100000000000000000000000");
					tatalreput =PlayerPrefs.GetString("tatalreput");
					// Setting the step to 1 sends the next click to the second branch.
					PlayerPrefs.SetInt("DrugTraffickerClick",1);
					commonReputation();
					commonlabelterrotriesvalues ();
				} else
				{
					// The score is too low, so only the store popup opens and no prefs change.
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt("DrugTraffickerClick")==1)
			{

				// Second purchase, level 1 to 2. It follows the first branch but has no mission
				// block.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
				{

					commonCashMission();

					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel23","2");
					reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
					if (PlayerPrefs.GetInt ("R24.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent ("R24.earth.lvl_2");
						PlayerPrefs.SetInt ("R24.earth.lvl_2", 1);
					}

					// The price is scaled by 2.5 with integers: times 25, then divided by 10 with
					// truncation. Example: 2000 gives 50000 and then 5000, while 333 gives 8325
					// and then 832.
					BigInteger reputationpricesummy = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")),BigInteger.Parse("25")));
					BigInteger reputationprice = (BigInteger.Divide(reputationpricesummy,BigInteger.Parse("10")));

					PlayerPrefs.SetString("reputationPrice23", reputationprice.ToString());
					reputationPrice[23].text =Calculations(PlayerPrefs.GetString("reputationPrice23"));
					// Replaces the level-1 benefit, so the label below shows 500AC with the
					// current suffix.
					PlayerPrefs.SetString("reputationBenifit23","500AC");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 20 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 15 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 10 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 5 % \n /click"));
						}
					} else
					if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
					{
						reputationBenifit[23].text = "Completed";
					}
					else
					{
						reputationBenifit[23].text =(PlayerPrefs.GetString("reputationBenifit23"))+("\n /click");
					}
				
					// The same highlight reset as the first branch, so slot 23 stays selected.
					for(int i=0; i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					reputationTransperntBox[23].gameObject.SetActive (true);
					// The fixed tatalreput string for level 2, which replaces the level-1 value.
					PlayerPrefs.SetString("tatalreput","200000000000000000000000");
					tatalreput =PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("DrugTraffickerClick",2);
					commonReputation();
					commonlabelterrotriesvalues ();
				} else
				{
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt("DrugTraffickerClick")==2)
			{

				// Final purchase, level 2 to 3. It retires slot 23 and opens slot 24.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
				{

					commonCashMission();

					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel23","3");
					reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
					if (PlayerPrefs.GetInt ("R24.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent ("R24.earth.lvl_3");
						PlayerPrefs.SetInt ("R24.earth.lvl_3", 1);
					}
					// There is no further price, so the saved price becomes the marker -, shown as
					// it is without Calculations.
					PlayerPrefs.SetString("reputationPrice23","-");
					reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");
					// With the benefit set to Completed, every bongBarValue0 case below shows only
					// Completed.
					PlayerPrefs.SetString("reputationBenifit23","Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 20 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 15 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 10 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed"))
						{
							reputationBenifit [23].text = "Completed";
						} else
						{
							reputationBenifit [23].text = ((PlayerPrefs.GetString ("reputationBenifit23")) + ( " + 5 % \n /click"));
						}
					} else
					if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
					{
						reputationBenifit[23].text = "Completed";
					}
					else
					{
						reputationBenifit[23].text =(PlayerPrefs.GetString("reputationBenifit23"))+("\n /click");
					}

					for(int i=0; i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 24, the slot being unlocked.
					reputationTransperntBox[24].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","500000000000000000000000");
					tatalreput =PlayerPrefs.GetString("tatalreput");
					// Step 3 matches none of the branches, so later clicks on this slot do
					// nothing.
					PlayerPrefs.SetInt("DrugTraffickerClick",3);
					// Here slot 24 is unlocked and commonlabelterrotriesvalues runs before slot
					// 24's level, price and benefit are set. In the earlier branches that call
					// comes last.
					PlayerPrefs.SetInt("reputationlock24",1);
					commonlabelterrotriesvalues ();
					PlayerPrefs.SetString("reputationLevel24","0");
					reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

					// The price is read from reputationPrice24 and written back through
					// BigInteger, which puts it in plain decimal form without scaling. The pref
					// must already hold an integer string.
					BigInteger reputationprice = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")));
					PlayerPrefs.SetString("reputationPrice24", reputationprice.ToString());
					reputationPrice[24].text =Calculations(PlayerPrefs.GetString("reputationPrice24"));
					// Slot 24 starts with benefit 1AD, and the same bongBarValue0 suffix rules
					// format its label.
					PlayerPrefs.SetString("reputationBenifit24","1AD");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed"))
						{
							reputationBenifit [24].text = "Completed";
						} else
						{
							reputationBenifit [24].text = ((PlayerPrefs.GetString ("reputationBenifit24")) + ( " + 20 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed"))
						{
							reputationBenifit [24].text = "Completed";
						} else
						{
							reputationBenifit [24].text = ((PlayerPrefs.GetString ("reputationBenifit24")) + ( " + 15 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed"))
						{
							reputationBenifit [24].text = "Completed";
						} else
						{
							reputationBenifit [24].text = ((PlayerPrefs.GetString ("reputationBenifit24")) + ( " + 10 % \n /click"));
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed"))
						{
							reputationBenifit [24].text = "Completed";
						} else
						{
							reputationBenifit [24].text = ((PlayerPrefs.GetString ("reputationBenifit24")) + ( " + 5 % \n /click"));
						}
					} else
					if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
					{
						reputationBenifit[24].text = "Completed";
					}
					else
					{
						reputationBenifit[24].text =(PlayerPrefs.GetString("reputationBenifit24"))+("\n /click");
					}
					// Hides slot 24's lock and shows its benefit text. commonReputation then runs
					// once, after both slots are updated.
					reputationLock[24].gameObject.SetActive(false);
					reputationBenifit[24].gameObject.SetActive(true);
					commonReputation();
				} 
				else
				{
					// As in the other steps, a low score only opens the store popup.
					storePopUp.SetActive(true);
				}


			}
		}
    }

}
