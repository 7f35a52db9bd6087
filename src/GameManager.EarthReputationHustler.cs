/*
 * Handles a click on reputation slot 16 and moves it through three purchase stages, tracked by the
 * saved "HustlerClick" counter (0, 1, 2). Each stage works the same way. It checks the saved cash
 * against the slot's saved price and deducts the price. It then redraws the cash label and records
 * the new level. It sends a one-time analytics event and stores the next price and benefit text.
 * It rebuilds the benefit label from "bongBarValue0", highlights one of 29 boxes and calls the
 * shared refresh helpers. The last stage marks slot 16 "Completed" and unlocks slot 17. All state
 * is kept in PlayerPrefs, with large amounts stored as decimal strings and handled as BigInteger.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

 /// <summary>
 /// Reads and writes PlayerPrefs directly, so every branch takes effect immediately and is picked
 /// up by the next click.
 /// </summary>
 public void HustlerClick()
	{
		// Only acts when slot 16 is unlocked; PlayerPrefs.GetInt gives 0 for a missing key, so an
		// unset lock does nothing.
		if (PlayerPrefs.GetInt("reputationlock16") == 1)
		{
			// Stage 0: the first purchase, which takes the slot to level 1.
			if (PlayerPrefs.GetInt("HustlerClick") == 0)
			{

				// The cash and price strings are parsed on every check, and BigInteger.Parse
				// throws if a stored value is not a number. After the last stage the counter is 3,
				// which matches no branch, so the "-" price written later is never parsed here.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					// Runs while the saved score still holds the balance from before the purchase.
					commonCashMission();
					// The result is never negative, thanks to the check above; for example, 500
					// cash with a price of 200 leaves 300.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));


					PlayerPrefs.SetString("gamescore", (mynumber).ToString());

					// A string of up to six digits (at most 999999) goes through CalculationBelow,
					// and anything longer goes through Calculations; for example, "1234567" has
					// seven characters and takes the second path.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}





					// The level is stored as a string and copied straight into the slot's label.
					PlayerPrefs.SetString("reputationLevel16", "1");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

					// The flag makes this analytics event fire once per install, no matter how
					// often this stage is reached.
					if (PlayerPrefs.GetInt("R17.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R17.earth.lvl_1");
						PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
					}

				
					// The price doubles for the next stage; for example, 1000 becomes 2000.
					BigInteger Mynumber = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2);
					PlayerPrefs.SetString("reputationPrice16", Mynumber.ToString());


					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					// The benefit text stored here is the base that the bubble-bar block below
					// builds on.
					PlayerPrefs.SetString("reputationBenifit16", "20AA");


					// The guard makes this block run once. The task flag is always set, but the
					// popup only shows if missions 1 to 22 are done, mission 23 is not, and the
					// timer buffer is at most 0. The "completed67" flag is set either way.
					if (PlayerPrefs.GetInt("completed67") == 0)
					{


						//for environmental scientist reputation 
						PlayerPrefs.SetInt("completedmission23task2", 1);
						// for checking the condition 
						if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 &&
							PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1
							 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1
							 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1
							 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
							 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
							 PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
							 PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1
							 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0
							 )
						{
							// The popup closes itself after 3 seconds through the coroutine.
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Get an Environmental \nScientist Reputation";
							StartCoroutine(missionPopupClose(3f));
						}
						PlayerPrefs.SetInt("completed67", 1);
					}






					#region BubbleBar 

					{
						// A bar value of 1 to 4 adds a bonus of 5, 10, 15 or 20 % to the label,
						// and any other value adds none. The benefit was just set to "20AA", so
						// the "Completed" branch cannot be taken at this stage.
						if (PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click";
							}
						}
						else
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click";
							}
						}
					}
					#endregion

					// Hides boxes 0 to 28 and then shows only slot 16's box, so the array must
					// hold at least 29 entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[16].gameObject.SetActive(true);
					// The total is replaced with a fixed value for this stage, not added to, and
					// is mirrored into the field.
					PlayerPrefs.SetString("tatalreput", "10000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// The counter moves forward only after a successful purchase, so the next
					// click takes the next branch.
					PlayerPrefs.SetInt("HustlerClick", 1);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// When cash is short, the store popup opens and no saved state changes.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("HustlerClick") == 1)
			{

				// Stage 1: the second purchase, which takes the slot to level 2.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));

					PlayerPrefs.SetString("gamescore", (mynumber).ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}




					PlayerPrefs.SetString("reputationLevel16", "2");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

					if (PlayerPrefs.GetInt("R17.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R17.earth.lvl_2");
						PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
					}

				

					// Multiplies the price by 25 and then divides by 10, which is a factor of 2.5
					// with the fraction dropped. For example, 2001 × 25 = 50025, and 50025 / 10 =
					// 5002.
					BigInteger Mynumber = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))),
										(BigInteger.Parse("25")));
					BigInteger Mynumber2 = BigInteger.Divide(Mynumber, BigInteger.Parse("10"));

					PlayerPrefs.SetString("reputationPrice16", Mynumber2.ToString());


					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					// This benefit text replaces "20AA" and is the base for the label rebuilt
					// below.
					PlayerPrefs.SetString("reputationBenifit16", "50AA");



					#region BubbleBar 

					{
						// The same bar mapping as stage 0; "50AA" never contains "Completed", so a
						// bonus suffix or "\n /click" is always appended.
						if (PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click";
							}
						}
						else
						{
							if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
							{
								reputationBenifit[16].text = "Completed";
							}
							else
							{
								reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click";
							}
						}
					}
					#endregion


					// Resets the highlight to slot 16 after this stage.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[16].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "20000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Moves to the final stage.
					PlayerPrefs.SetInt("HustlerClick", 2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}


			}
			else if (PlayerPrefs.GetInt("HustlerClick") == 2)
			{

				// Stage 2: the final purchase, which completes slot 16 and opens slot 17.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));

					PlayerPrefs.SetString("gamescore", (mynumber).ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}


					PlayerPrefs.SetString("reputationLevel16", "3");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

					if (PlayerPrefs.GetInt("R17.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R17.earth.lvl_3");
						PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
					}

				

					// "-" marks that there is no further price. It is shown as is, not passed
					// through Calculations.
					PlayerPrefs.SetString("reputationPrice16", "-");


					reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
					// With "Completed" stored, the block below always shows "Completed", whatever
					// the bar value.
					PlayerPrefs.SetString("reputationBenifit16", "Completed");


					#region BubbleBar 

					// Every branch here ends at "Completed" because of the value just stored; the
					// structure matches the earlier stages.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /click";
						}
					}
					#endregion


					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 17 rather than staying on 16.
					reputationTransperntBox[17].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "50000000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// A counter of 3 matches none of the branches, so later clicks on this slot do
					// nothing.
					PlayerPrefs.SetInt("HustlerClick", 3);
					// Unlocks slot 17 using the same kind of flag that is checked at the top of
					// this method for slot 16.
					PlayerPrefs.SetInt("reputationlock17", 1);


					// This helper runs before slot 17's labels are set up, while commonReputation
					// runs only at the end.
					commonlabelterrotriesvalues();

					// Slot 17 starts at level "0".
					PlayerPrefs.SetString("reputationLevel17", "0");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					// Parsing and writing back keeps the same number in BigInteger's text form,
					// and throws if the stored price is not numeric.
					BigInteger Mynumber = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("reputationPrice17", Mynumber.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					// The base benefit text for slot 17's first level.
					PlayerPrefs.SetString("reputationBenifit17", "100AA");



					#region BubbleBar 


					{
						// Builds slot 17's label from the same bar mapping: 1 to 4 adds 5 to 20 %,
						// and any other value adds no bonus.
						if (PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /click";
							}
						}

						else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /click";
							}
						}
						else
						{
							if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /click";
							}
						}
					}

					#endregion


					// Hides slot 17's lock overlay and shows its benefit label in its place.
					reputationLock[17].gameObject.SetActive(false);
					reputationBenifit[17].gameObject.SetActive(true);
					// Called last, after slot 17's level, price and benefit have all been stored.
					commonReputation();
				}
				else
				{
					// Short on cash at the final stage: the store opens and the slot stays at
					// level 2.
					storePopUp.SetActive(true);
				}

			}

			}
	}
}
