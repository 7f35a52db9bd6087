/*
 * Handles purchases of reputation slot 16 on the mars side, with all state kept in PlayerPrefs.
 * The key marsHustlerClick counts purchases from 0 to 3 and selects one of three near-identical
 * tiers. Each tier runs in the same order: check and deduct the price, refresh the score label,
 * set the level, send a one-time analytics event, update the price and benefit texts, highlight
 * the slot, store a fixed reputation total and advance the counter. The third tier marks slot 16
 * finished and unlocks slot 17.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{



	/// <summary>
	/// Click handler for slot 16. It does nothing unless the slot is unlocked and the counter is 0,
	/// 1 or 2, so any click after the third purchase is ignored.
	/// </summary>
	public void marsHustlerClick()
	{
		// The lock flag must be 1 for slot 16. The final tier of this method sets the same flag
		// for slot 17.
		if (PlayerPrefs.GetInt ("marsreputationlock16") == 1)
        {
			// Tier one. Every tier ends by writing the next counter value, so each purchase moves
			// the slot forward exactly one step.
			if(PlayerPrefs.GetInt("marsHustlerClick")==0)
            {
				// Both values are stored as decimal strings and compared as BigInteger, so they
				// can exceed any fixed-size integer. Parse throws if either key holds a
				// non-numeric string.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice16"))) {
					// Called before the score is reduced, so it runs only on a purchase the player
					// can afford.
					commonCashMissionmars ();
					// The difference is never negative because of the check above, and it is
					// stored back as a string in the field mynumber.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice16"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					// Short scores use a different formatter. A length of 6 or less means a value
					// up to 999999, which goes to CalculationBelow; anything longer goes to
					// Calculations.
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}

					PlayerPrefs.SetString ("marsreputationLevel16", "1");
					marsreputationLevel [16].text = PlayerPrefs.GetString ("marsreputationLevel16");
					// This flag makes the analytics event fire only on the first reach of this
					// level, even if the progress is replayed.
					if(PlayerPrefs.GetInt("R17.mars.lvl_1")==0)
                    {
						UnityEngine.Analytics.Analytics.CustomEvent("R17.mars.lvl_1");
						PlayerPrefs.SetInt("R17.mars.lvl_1", 1);
					}

					// The next price doubles. For example, 1000 becomes 2000.
					BigInteger mars = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice16")) * 2;
					PlayerPrefs.SetString ("marsreputationPrice16", mars.ToString ());
					marsreputationPrice [16].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice16"));

					// Fixed benefit text for this level. It never contains "Completed", so the
					// branches below always append the suffix.
					PlayerPrefs.SetString ("marsreputationBenifit16", "24AA");
					// The suffix depends on marsbongBarValue0: 4 adds " + 20 %", 3 adds 15, 2 adds
					// 10 and 1 adds 5. Any other value adds only the "/click" line.
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + "\n /click";
						}
					}

					// All 29 highlight boxes (indices 0 to 28) are hidden first, so that only the
					// one shown next stays visible.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [16].gameObject.SetActive (true);

					// The reputation total is overwritten with a fixed value for this level, not
					// added to. It is stored before marscommonReputation runs, and the territory
					// label is read from it afterwards.
					PlayerPrefs.SetString ("marstatalreput", "12000000000000000");
					PlayerPrefs.SetInt ("marsHustlerClick", 1);

					// Called only after every PlayerPrefs key for this purchase has been written.
					marscommonReputation ();
					marsterrotoryLabel.text = "M "+ Calculations (PlayerPrefs.GetString ("marstatalreput"));
				} else {
					// When the player cannot afford the price, the store popup opens and no state
					// changes.
					marsstorePopUp.SetActive (true);
				}

			}
            else if(PlayerPrefs.GetInt("marsHustlerClick")==1)
            {
				// Tier two. It runs the same affordability check and deduction as tier one.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice16"))) {
					commonCashMissionmars ();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice16"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}


					PlayerPrefs.SetString ("marsreputationLevel16", "2");
					marsreputationLevel [16].text = PlayerPrefs.GetString ("marsreputationLevel16");
					if (PlayerPrefs.GetInt("R17.mars.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R17.mars.lvl_2");
						PlayerPrefs.SetInt("R17.mars.lvl_2", 1);
					}

					// The next price is multiplied by 2.5 using whole-number maths: times 25, then
					// divided by 10. BigInteger division truncates, so 2000 gives 5000 and 1001
					// gives 2502.
					BigInteger m = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice16")),BigInteger.Parse("25"));
					BigInteger mars = BigInteger.Divide (m,BigInteger.Parse("10"));
					PlayerPrefs.SetString ("marsreputationPrice16", mars.ToString ());
					marsreputationPrice [16].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice16"));

					// A second fixed benefit text. As in tier one, it lacks "Completed", so the
					// bonus suffix is applied.
					PlayerPrefs.SetString ("marsreputationBenifit16", "60AA");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + "\n /click";
						}
					}


					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [16].gameObject.SetActive (true);

					// A fixed total for level 2, replacing the level 1 value.
					PlayerPrefs.SetString ("marstatalreput", "24000000000000000");
					PlayerPrefs.SetInt ("marsHustlerClick", 2);

					marscommonReputation ();
					marsterrotoryLabel.text = "M "+ Calculations (PlayerPrefs.GetString ("marstatalreput"));
				} else {
					marsstorePopUp.SetActive (true);
				}

			}
            else if (PlayerPrefs.GetInt("marsHustlerClick") == 2)
            {
				// Tier three, the last purchase for slot 16.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice16"))) {
					commonCashMissionmars ();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice16"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}


					PlayerPrefs.SetString ("marsreputationLevel16", "3");
					marsreputationLevel [16].text = PlayerPrefs.GetString ("marsreputationLevel16");
					if (PlayerPrefs.GetInt("R17.mars.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R17.mars.lvl_3");
						PlayerPrefs.SetInt("R17.mars.lvl_3", 1);
					}

					// The price becomes "-" rather than a number. No later branch parses it,
					// because the counter reaches 3 and no branch matches that value.
					PlayerPrefs.SetString ("marsreputationPrice16", "-");
					marsreputationPrice [16].text = PlayerPrefs.GetString ("marsreputationPrice16");

					// Setting "Completed" makes every branch below show plain "Completed",
					// whatever the bar value.
					PlayerPrefs.SetString ("marsreputationBenifit16", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit16").Contains ("Completed")) {
							marsreputationBenifit [16].text = "Completed";
						} else {
							marsreputationBenifit [16].text = PlayerPrefs.GetString ("marsreputationBenifit16") + "\n /click";
						}
					}


					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 17 instead of staying on 16.
					marsreputationTransperntBox [17].gameObject.SetActive (true);

					PlayerPrefs.SetString ("marstatalreput", "60000000000000000");
					PlayerPrefs.SetInt ("marsHustlerClick", 3);
					// Slot 17 is unlocked here. This is the flag its own handler would check in
					// the same way as slot 16's lock flag above.
					PlayerPrefs.SetInt ("marsreputationlock17", 1);
                    // Here the territory label is refreshed before marscommonReputation runs,
                    // unlike the earlier tiers.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Slot 17 starts at level 0 in storage and on screen.
                    PlayerPrefs.SetString ("marsreputationLevel17", "0");
					marsreputationLevel [17].text = PlayerPrefs.GetString ("marsreputationLevel17");
					// The price of slot 17 is parsed and written back with the same value, which
					// also formats its label. The key must already hold a numeric string, or Parse
					// throws.
					BigInteger d = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"));
					PlayerPrefs.SetString ("marsreputationPrice17", d.ToString ());
					marsreputationPrice [17].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice17"));
					// Slot 17's first benefit text. It goes through the same bar-value suffix
					// rules as slot 16.
					PlayerPrefs.SetString ("marsreputationBenifit17", "120AA");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + "\n /click";
						}
					}


					// The lock overlay of slot 17 is hidden and its benefit label is shown, so the
					// slot becomes visible as purchasable.
					marsreputationLock [17].gameObject.SetActive (false);
					marsreputationBenifit [17].gameObject.SetActive (true);

					// Runs after both slots have been updated, so it sees slot 16 finished and
					// slot 17 unlocked.
					marscommonReputation ();
				} else {
					// The unaffordable case for the last tier leaves slot 16 at level 2 and slot
					// 17 locked.
					marsstorePopUp.SetActive (true);
				}

			}
		}
	}
}
