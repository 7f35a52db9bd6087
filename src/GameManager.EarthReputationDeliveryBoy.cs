/*
 * Runs the purchase flow for reputation slot 6, keeping all progress in PlayerPrefs as strings and
 * ints so that it survives restarts. A stage counter stored under "DeliveryBoyClick" picks one of
 * three upgrades. Each upgrade checks the stored cash against the slot price, deducts it,
 * refreshes the score label, fires a one-time analytics event and writes the next price and
 * benefit text. The third upgrade marks slot 6 as completed and unlocks slot 7. If cash is short,
 * only the store popup is shown.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless slot 6 is unlocked. Counter values 0, 1 and 2 each buy one level, and
	/// any other value falls through with no effect.
	/// </summary>
	public void DeliveryBoyClick() {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a slot that was never unlocked is
		// treated as locked.
		if (PlayerPrefs.GetInt ("reputationlock6") == 1) {
			if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 0) {
				// Cash and prices are kept as decimal strings so they can grow past long's range.
				// Both keys must hold parseable integers, or BigInteger.Parse throws before
				// anything changes.
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))) {
					// Runs before the deduction, while the score still holds its pre-purchase
					// value.
					commonCashMission ();
					// Cannot go negative, because the comparison above guarantees cash is at least
					// the price.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// The formatter is chosen by digit count. For example, "950000" has 6
					// characters and goes to CalculationBelow, while "1200000" has 7 and goes to
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " +Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel6", "1");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// The flag is set right after the event, so each level's event is sent at most
					// once per install, even if progress is reset.
					if (PlayerPrefs.GetInt("R7.earth.lvl_1")==0) {
						Analytics.CustomEvent ("R7.earth.lvl_1");
						PlayerPrefs.SetInt ("R7.earth.lvl_1",1);
					}
					// The price doubles for the next level. For example, 500000 becomes 1000000.
					BigInteger reputPrice = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * 2);
					PlayerPrefs.SetString ("reputationPrice6", reputPrice.ToString ());
					reputationPrice [6].text =Calculations (PlayerPrefs.GetString ("reputationPrice6"));
					// Only the base text is stored. The on-screen label gets a suffix below, based
					// on bongBarValue0.
					PlayerPrefs.SetString ("reputationBenifit6", "2M");
					// bongBarValue0 values 1 to 4 add 5, 10, 15 or 20 percent to the label, and
					// any other value adds no percentage. For example, value 3 gives "2M + 15 % \n
					// /click". A stored benefit containing "Completed" overrides this in every
					// branch.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /click";
						}
					}
					// Every highlight box from index 0 to 28 is hidden first, so only the one
					// re-enabled next stays visible. The array needs at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [6].gameObject.SetActive (true);
					// tatalreput is a fixed amount per stage, not a running sum. The field is
					// reloaded from PlayerPrefs so that both hold the same string.
					PlayerPrefs.SetString ("tatalreput","1000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter advances only after a successful purchase, so the next click
					// goes to the next level.
					PlayerPrefs.SetInt ("DeliveryBoyClick", 1);
					// Called after every PlayerPrefs key for this stage has been written.
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// Insufficient cash changes no stored value; only the store popup opens.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 1) {
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " +Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel6", "2");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					if (PlayerPrefs.GetInt("R7.earth.lvl_2")==0) {
						Analytics.CustomEvent ("R7.earth.lvl_2");
						PlayerPrefs.SetInt ("R7.earth.lvl_2",1);
					}
					// Multiplies by 25 and then divides by 10, which raises the price by a factor
					// of 2.5 using integer division. For example, 2000000 becomes 5000000, while
					// 1000001 becomes 2500002 because the remainder is dropped.
					BigInteger reputPrice = (BigInteger.Divide (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")), BigInteger.Parse ("25")), BigInteger.Parse ("10")));
					PlayerPrefs.SetString ("reputationPrice6", reputPrice.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));
					// The base benefit rises to 5M and picks up the same bong-bar suffix below.
					PlayerPrefs.SetString ("reputationBenifit6", "5M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [6].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput","2000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 2) {
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " +Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel6", "3");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					if (PlayerPrefs.GetInt("R7.earth.lvl_3")==0) {
						Analytics.CustomEvent ("R7.earth.lvl_3");
						PlayerPrefs.SetInt ("R7.earth.lvl_3",1);
					}
					// The price becomes "-", which is not a number. Because the counter moves to 3
					// below, no stage in this method parses this key again.
					PlayerPrefs.SetString ("reputationPrice6", "-");
					reputationPrice [6].text = PlayerPrefs.GetString ("reputationPrice6");
					// With "Completed" stored, every branch below writes just "Completed",
					// whatever the value of bongBarValue0.
					PlayerPrefs.SetString ("reputationBenifit6", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to index 7, pointing at the slot that is being unlocked
					// instead of the finished one.
					reputationTransperntBox [7].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","5000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 3);
					// Satisfies the lock check that guards slot 7, so purchases there become
					// possible.
					PlayerPrefs.SetInt ("reputationlock7", 1);
					// At this stage it runs before slot 7's level, price and benefit are written.
					// In the earlier stages it runs last, after commonReputation.
					commonlabelterrotriesvalues ();
					// The new slot starts at level 0.
					PlayerPrefs.SetString ("reputationLevel7", "0");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// The existing slot 7 price is parsed and written back in canonical decimal
					// form, so that key must already hold a number or this throws.
					BigInteger reputPrice = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")));
					PlayerPrefs.SetString ("reputationPrice7", reputPrice.ToString ());
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));
					// Slot 7 gets a base benefit of 10M, decorated by the same bong-bar rules used
					// for slot 6.
					PlayerPrefs.SetString ("reputationBenifit7", "10M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % \n /click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + "\n /click";
						}
					}
					// Hides slot 7's lock overlay and shows its benefit label, so the slot appears
					// available on screen.
					reputationLock [7].gameObject.SetActive (false);
					reputationBenifit [7].gameObject.SetActive (true);
					// Called last, after every slot 6 and slot 7 key for the final stage has been
					// written.
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
