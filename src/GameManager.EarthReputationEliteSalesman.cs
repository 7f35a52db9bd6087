/*
 * Runs a three-step purchase of reputation slot 12, with progress kept in the PlayerPrefs integer
 * "EliteSalesmanClick" (0, 1, 2). On each click, if slot 12 is unlocked and the saved score covers
 * the saved price, the price is taken from the score and the level is advanced. The price, benefit
 * text, highlight box and "tatalreput" total are then updated, and the shared helpers
 * commonReputation and commonlabelterrotriesvalues are called. The third step marks slot 12 as
 * "Completed" and sets up slot 13. All state lives in PlayerPrefs strings that are parsed into
 * BigInteger on every read.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless "reputationlock12" is 1. It also does nothing once "EliteSalesmanClick"
	/// is 3 or more, because no branch matches those values.
	/// </summary>
	public void EliteSalesmanClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock12") == 1)
		{
			// Step 0 buys level 1. Steps 1 and 2 below repeat the same sequence but with a
			// different level, price rule, benefit and total.
			if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 0)
			{
				// BigInteger.Parse throws on a non-numeric string, so "gamescore" and
				// "reputationPrice12" must hold plain integers here. The "-" price written at step
				// 2 is never parsed, because the counter has already moved to 3 by then.
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")))
				{
					commonCashMission ();

					// The result goes into the shared field mynumber before it is saved back. For
					// example, a score of 5000 with a price of 3000 stores "2000".
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString());

					// The score cannot go negative after the check above, so the length equals the
					// digit count. For example, "250000" (6 digits) is formatted by
					// CalculationBelow, while "1250000" (7 digits) is formatted by Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}

					// Levels are stored as strings and copied straight into the label.
					PlayerPrefs.SetString ("reputationLevel12", "1");
					reputationLevel [12].text = PlayerPrefs.GetString ("reputationLevel12");

					// The per-level flag is set after the event is sent. Each of the three
					// analytics events therefore fires only the first time its level is reached on
					// this PlayerPrefs store.
					if (PlayerPrefs.GetInt ("R13.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent ("R13.earth.lvl_1");
						PlayerPrefs.SetInt ("R13.earth.lvl_1", 1);
					}

					// Step 0 doubles the price for the next level. For example, 1000 becomes 2000.
					BigInteger reputationPrice12 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12")) * 2;
					PlayerPrefs.SetString ("reputationPrice12", reputationPrice12.ToString ());
					reputationPrice [12].text = Calculations(PlayerPrefs.GetString ("reputationPrice12"));

					PlayerPrefs.SetString ("reputationBenifit12", "2T");

					// "completed50" makes this block run only once. It records task 3 of mission
					// 17 either way, but shows the popup only when missions 1 to 16 are done,
					// mission 17 is not, and "missionNexttimerbuffer" is zero or less.
					if (PlayerPrefs.GetInt ("completed50") == 0)
					{
						PlayerPrefs.SetInt ("completedmission17task3", 1);
						if ((PlayerPrefs.GetInt ("completedmission17") == 0) && (PlayerPrefs.GetInt ("completedmission16") == 1) && (PlayerPrefs.GetInt ("completedmission15") == 1) && (PlayerPrefs.GetInt ("completedmission14") == 1) && (PlayerPrefs.GetInt ("completedmission13") == 1) && (PlayerPrefs.GetInt ("completedmission12") == 1) && (PlayerPrefs.GetInt ("completedmission11") == 1) && (PlayerPrefs.GetInt ("completedmission10") == 1) && (PlayerPrefs.GetInt ("completedmission9") == 1) && (PlayerPrefs.GetInt ("completedmission8") == 1) && (PlayerPrefs.GetInt ("completedmission7") == 1) && (PlayerPrefs.GetInt ("completedmission6") == 1) && (PlayerPrefs.GetInt ("completedmission5") == 1) && (PlayerPrefs.GetInt ("completedmission4") == 1) && (PlayerPrefs.GetInt ("completedmission3") == 1) && (PlayerPrefs.GetInt ("completedmission2") == 1) && (PlayerPrefs.GetInt ("completedmission1") == 1) && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {

							missionPopup.SetActive (true);
							missionPopupLabel.text = "Get a Supervisor \nReputation";
							// The coroutine is handed 3, and the popup text is set just before it
							// starts.
							StartCoroutine (missionPopupClose (3));
						}
						PlayerPrefs.SetInt ("completed50", 1);
					}

					// "bongBarValue0" picks the suffix: 4 adds "+ 20 %", 3 adds "+ 15 %", 2 adds
					// "+ 10 %", 1 adds "+ 5 %", and any other value adds no percentage. At this
					// step the benefit was just set to "2T", so the "Completed" test is false and
					// the suffixed text is shown.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % \n /click";
						}
						
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
                            reputationBenifit[12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + "\n /click";
						}
					}

					// Indices 0 to 28 are hidden, so reputationTransperntBox needs at least 29
					// entries. Only slot 12's box is then shown.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [12].gameObject.SetActive (true);

					// The total is written to PlayerPrefs and read back into the tatalreput field
					// before the helpers below run, so they see the new value.
					PlayerPrefs.SetString ("tatalreput", "1000000000000");

					tatalreput = PlayerPrefs.GetString ("tatalreput");
                    // The counter is advanced only after the purchase has been applied. A click
                    // without enough money leaves it unchanged, and the same step is offered
                    // again.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    commonReputation();
					commonlabelterrotriesvalues ();
				}
				else
				{
					// Not enough score: only the store popup opens, and no PlayerPrefs value
					// changes.
					storePopUp.SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")))
				{
					commonCashMission ();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel12", "2");
					reputationLevel [12].text = PlayerPrefs.GetString ("reputationLevel12");


					if (PlayerPrefs.GetInt ("R13.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent ("R13.earth.lvl_2");
						PlayerPrefs.SetInt ("R13.earth.lvl_2", 1);
					}

					// Step 1 multiplies the price by 25 and then divides by 10, which is ×2.5 with
					// integer division truncating the result. For example, 2000 becomes 50000 / 10
					// = 5000, and 3 becomes 75 / 10 = 7.
					BigInteger m1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12")), BigInteger.Parse ("25"));
					BigInteger reputationPrice12 = BigInteger.Divide (m1, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice12", reputationPrice12.ToString ());
					reputationPrice [12].text = Calculations(PlayerPrefs.GetString ("reputationPrice12"));

					// The level 2 benefit replaces "2T" with "5T". The suffix chain below follows
					// the same "bongBarValue0" rules as step 0.
					PlayerPrefs.SetString ("reputationBenifit12", "5T");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + "\n /click";
						}
					}

					// This is the same reset as step 0, so slot 12 stays highlighted after level
					// 2.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [12].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "2000000000000");

					tatalreput = PlayerPrefs.GetString ("tatalreput");
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    commonReputation();
				    commonlabelterrotriesvalues ();
				}
				else
				{
					storePopUp.SetActive (true);
				}

			}
			else if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")))
				{
					commonCashMission ();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel12", "3");
					reputationLevel [12].text = PlayerPrefs.GetString ("reputationLevel12");


					if (PlayerPrefs.GetInt ("R13.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent ("R13.earth.lvl_3");
						PlayerPrefs.SetInt ("R13.earth.lvl_3", 1);
					}


					// Once completed, slot 12 has no next price. "-" is shown as it is, without
					// going through Calculations.
					PlayerPrefs.SetString ("reputationPrice12", "-");
					reputationPrice [12].text = PlayerPrefs.GetString ("reputationPrice12");

					// Because the benefit is now "Completed", every branch of the chain below
					// shows plain "Completed" whatever "bongBarValue0" holds.
					PlayerPrefs.SetString ("reputationBenifit12", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + "\n /click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// The highlight moves from slot 12 to slot 13 now that slot 13 is the next
					// purchasable reputation.
					reputationTransperntBox [13].gameObject.SetActive (true);

					// The counter reaches 3, so later clicks match no branch and slot 12 cannot be
					// bought again. Slot 13 is unlocked next.
					PlayerPrefs.SetInt ("EliteSalesmanClick", 3);

					PlayerPrefs.SetInt ("reputationlock13", 1);

					PlayerPrefs.SetString ("tatalreput", "5000000000000");

					tatalreput = PlayerPrefs.GetString ("tatalreput");
                    // At this step commonlabelterrotriesvalues runs before slot 13's level, price
                    // and benefit are written. commonReputation runs only at the end.
                    commonlabelterrotriesvalues();


                    // Slot 13 starts at level "0".
                    PlayerPrefs.SetString ("reputationLevel13", "0");
					reputationLevel [13].text = PlayerPrefs.GetString ("reputationLevel13");

					// Slot 13's stored price is parsed and saved again unchanged in value, in
					// BigInteger's own string form; for example, "0100" would be saved as "100".
					// It must already hold an integer, or Parse throws.
					BigInteger reputationPrice13 = BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString ("reputationPrice13", reputationPrice13.ToString ());
					reputationPrice [13].text = Calculations(PlayerPrefs.GetString ("reputationPrice13"));

					// "10T" does not contain "Completed", so slot 13 shows the benefit with the
					// suffix chosen by "bongBarValue0".
					PlayerPrefs.SetString ("reputationBenifit13", "10T");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 20 % \n /click";
						}

					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + "\n /click";
						}
					}

					// The lock overlay on slot 13 is hidden and its benefit label is shown, so the
					// newly unlocked slot becomes visible.
					reputationLock [13].gameObject.SetActive (false);
					reputationBenifit [13].gameObject.SetActive (true);

					// commonReputation is called last, after both slot 12's completion and slot
					// 13's setup have been written.
					commonReputation ();
				}
				else
				{
					// This is the same insufficient-funds path as steps 0 and 1. Slot 13 stays
					// locked until step 2 is paid for.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
