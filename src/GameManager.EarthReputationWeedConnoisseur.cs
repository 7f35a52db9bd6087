/*
 * Buys reputation item 19 in three paid stages, with all progress kept in PlayerPrefs and money
 * handled as BigInteger strings. Nothing happens unless "reputationlock19" is 1, and the stage
 * counter "WeedConnoisseurClick" (0, 1, 2) picks the branch. Each branch checks "gamescore"
 * against "reputationPrice19" and then does one of two things. If the player can pay, it subtracts
 * the price, refreshes the labels, logs a one-time analytics event, sets the next price and
 * benefit text, sets "tatalreput" and advances the counter. If not, it opens the store popup. The
 * last stage marks item 19 completed and unlocks item 20.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	public void WeedConnoisseurClick ()
	{
		// Gate: the item must have been unlocked earlier, when the previous reputation item's last
		// stage set this flag to 1.
		if (PlayerPrefs.GetInt ("reputationlock19") == 1) {


			// Stage 0 buys level 1. A counter of 3, written by the last stage, matches no branch,
			// so clicks after completion do nothing.
			if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 0) {

				// Both values are parsed on each read, so either stored string must be a valid
				// integer or Parse throws. Equal amounts are allowed, which leaves a score of 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					// Called before the score is reduced.
					commonCashMission ();
					// The comparison above keeps the result at zero or more. It is saved back as a
					// decimal string via string concatenation.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", "" + mynumber);
					// Short scores of up to six characters go through CalculationBelow, and longer
					// ones through Calculations. For example, "999999" uses CalculationBelow and
					// "1000000" uses Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
				
					PlayerPrefs.SetString ("reputationLevel19", "1");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
					// The flag makes the analytics event fire only once per device, even if this
					// level were bought again after a reset of the stage counter.
					if (PlayerPrefs.GetInt ("R20.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R20.earth.lvl_1");
						PlayerPrefs.SetInt ("R20.earth.lvl_1", 1);
					}

					// The level 2 price is double the level 1 price, e.g. 1000 becomes 2000.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * 2;
					PlayerPrefs.SetString ("reputationPrice19", "" + mynumber);
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));


					// The benefit text is set before the label logic reads it back. Because the
					// value here is "20AB", the "Completed" test is false and a suffix branch
					// runs.
					PlayerPrefs.SetString ("reputationBenifit19", "20AB");
					// The bonus suffix comes from "bongBarValue0": 4 adds 20 %, 3 adds 15 %, 2
					// adds 10 % and 1 adds 5 %. Any other value adds no percentage.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + "\n /click";
						}
					}	



					// Hides the highlight box on every reputation row. The array needs at least 29
					// entries, or this loop throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Only row 19 stays highlighted after the purchase.
					reputationTransperntBox [19].gameObject.SetActive (true);
					// The value is written to PlayerPrefs and also mirrored into the in-memory
					// field tatalreput, so both agree before the common refresh methods run.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter is advanced only after everything else is saved, so a failed
					// purchase leaves the stage unchanged.
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// When funds are short, nothing is deducted or advanced; only the store popup
					// is shown.
					storePopUp.SetActive (true);
				
				}


			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 1) {

				// Stage 1 buys level 2 with the same affordability check as stage 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", "" + mynumber);
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel19", "2");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					if (PlayerPrefs.GetInt ("R20.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R20.earth.lvl_2");
						PlayerPrefs.SetInt ("R20.earth.lvl_2", 1);
					}
					// The price is multiplied by 2.5 using integers: times 25, then
					// BigInteger.Divide by 10, which truncates. For example, 2000 gives 50000 / 10
					// = 5000, and 1001 gives 25025 / 10 = 2502.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * BigInteger.Parse ("25");
					mynumber = BigInteger.Divide (mynumber, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice19", "" + mynumber);
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));

				
					// With the value "50AB" here, the "Completed" test below is false, so the
					// label gets the bonus suffix for the current "bongBarValue0".
					PlayerPrefs.SetString ("reputationBenifit19", "50AB");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + "\n /click";
						}
					}	


					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [19].gameObject.SetActive (true);
					// This level sets a larger fixed "tatalreput" string than level 1 and mirrors
					// it into the field as before.
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				
				}




			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 2) {
				// Stage 2 buys level 3, the final level of item 19.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", "" + mynumber);
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel19", "3");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
					if (PlayerPrefs.GetInt ("R20.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R20.earth.lvl_3");
						PlayerPrefs.SetInt ("R20.earth.lvl_3", 1);
					}

					// The price becomes "-". No branch of this method parses it again, because the
					// counter moves to 3, which no branch handles.
					PlayerPrefs.SetString ("reputationPrice19", "-");
					reputationPrice [19].text = PlayerPrefs.GetString ("reputationPrice19");

					// Once the benefit is "Completed", every bongBarValue0 branch below shows
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit19", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + "\n /click";
						}
					}	


					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to row 20, the item being unlocked.
					reputationTransperntBox [20].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Setting the counter to 3 ends this item's purchases. Setting
					// "reputationlock20" to 1 opens the gate for the next item's click handler.
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 3);
					PlayerPrefs.SetInt ("reputationlock20", 1);
					// In this branch the territory labels refresh before item 20 is set up, and
					// commonReputation runs last.
					commonlabelterrotriesvalues ();


					// Item 20 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel20", "0");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					// Parses the existing stored price for item 20 and writes it back as a string.
					// Parse throws if that key does not hold a valid integer.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("reputationPrice20", "" + mynumber);
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));

					// Item 20's first benefit is "100AB", which is formatted with the same
					// bongBarValue0 suffix rules as item 19.
					PlayerPrefs.SetString ("reputationBenifit20", "100AB");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + "\n /click";
						}
					}	




					// Removes the lock overlay from row 20 and shows its benefit label, so the row
					// can now be clicked.
					reputationLock [20].gameObject.SetActive (false);
					reputationBenifit [20].gameObject.SetActive (true);
					commonReputation ();
				} else {
					// The final stage also shows the store popup and changes nothing when the
					// score is below the price.
					storePopUp.SetActive (true);
				}
			
			}

		}
	}
}
