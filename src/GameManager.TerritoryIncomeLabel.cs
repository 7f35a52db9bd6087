/*
 * Handles buy-upgrade clicks for two Earth territories (indices 27 and 28) and two Mars
 * territories (indices 0 and 1), and refreshes the Earth income label. Every click method follows
 * the same path. It checks the stored score against the stored price, spends the price, and raises
 * the level. It then fires one-time mission and analytics records, adds the territory's current
 * benefit to the running income total, grows the benefit, doubles the price, and highlights the
 * chosen territory. All state lives in PlayerPrefs as decimal strings parsed into BigInteger, so
 * values can exceed long range. The shared fields mynumber, trmplevel, temptotal, tempbenifit and
 * tempprice only carry intermediate results between a parse and the matching save.
 */
using System.Numerics;
using UnityEngine;

using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	// Levels 27 to 28 Explore earth clicks
	//27 tunisia
	public void TunisTunisiaClick(){
		
		// PlayerPrefs.GetString returns an empty string for a missing key, and BigInteger.Parse
		// throws on that, so "gamescore" and every territoriesXxx27 key must already hold numeric
		// strings before this click can run. A score exactly equal to the price is enough to buy.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27"))) {
			// Runs while "gamescore" still holds the pre-purchase amount, because the deduction is
			// saved only after this call.
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// Picks the formatter by digit count: a score of "123456" (6 characters) goes to
			// CalculationBelow, while "1234567" (7 characters) goes to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				
			// Level is stored as a string and bumped by one, for example "4" becomes "5". The new
			// value is written straight to the level label.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel27")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel27", trmplevel.ToString ());
			territoriesLevel [27].text =PlayerPrefs.GetString ("territoriesLevel27");
			//mission completion
			if (PlayerPrefs.GetInt ("completedmission35") == 1) {
				// The mission can complete only when mission 35 is done, the new level has reached
				// the stored target, the "completed105" latch is still 0, and the mission cooldown
				// value is not positive. Setting the latch to 1 below stops the popup from firing
				// again on later upgrades.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel27")) >= PlayerPrefs.GetInt ("missiontocomplete361") && PlayerPrefs.GetInt ("completed105")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {
					PlayerPrefs.SetInt ("completedmission36task1", 1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Jerusalem, \nIsrael by 3 more levels";
					StartCoroutine (missionPopupClose (3.0f));
					PlayerPrefs.SetInt ("completed105",1);
				} 
			}
			//analytics
			if (PlayerPrefs.GetInt ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27")) == 0) {
				Analytics.CustomEvent ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27"));
				PlayerPrefs.SetInt ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27"), 1);
			}
			// The benefit added here is the value before this upgrade raises it. For example, a
			// total of 100 with benefit 10 becomes 110, and only afterwards does the benefit grow.
			// The field territorytotal is re-read from PlayerPrefs so it matches the saved value
			// before commonlabelterritoryvalues reads it.
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString("territoriesBenifit27"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			//benifits
			tempbenifit=BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse ("3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit27",tempbenifit.ToString());
			territoriesBenifit [27].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit27"));
			//price
			tempprice=BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice27",tempprice.ToString()); 
			territoriesPrice [27].text = Calculations (PlayerPrefs.GetString ("territoriesPrice27"));

			// Called only after score, level, total, benefit and price have all been saved, so it
			// runs against the updated state.
			commonTerritories ();
			//select the transeperent sprite
			for (int i = 0; i < 29; i++) {
				// Clears the highlight on boxes 0 to 28 before enabling only the bought
				// territory's box. The array must hold at least 29 entries or this loop throws.
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [27].gameObject.SetActive (true);
		} else {
			// When the score is too low, nothing is spent or saved and only the store popup opens.
			storePopUp.SetActive (true);
		}
			

	}
	//28 somalia
	public void MogadishuSomaliaClick(){
		// Same purchase flow as territory 27, but it works on the index-28 keys and also advances
		// the Mars unlock counter.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice28"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice28"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel28", trmplevel.ToString ());
			territoriesLevel [28].text =PlayerPrefs.GetString ("territoriesLevel28");
			//mission completion
			if (PlayerPrefs.GetInt ("completedmission36") == 1) {
				// Guarded like the territory-27 mission. It needs mission 36 done, the stored
				// target reached, the "completed108" latch unset and a non-positive cooldown.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel28")) >= PlayerPrefs.GetInt ("missiontocomplete371") && PlayerPrefs.GetInt ("completed108")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {
					PlayerPrefs.SetInt ("completedmission37task1", 1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Lisbon, \nPortugal 3 times";
					StartCoroutine (missionPopupClose (3.0f));
					PlayerPrefs.SetInt ("completed108",1);
				} 
			}
			//analytics
			if (PlayerPrefs.GetInt ("T29.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel28")) == 0) {
				Analytics.CustomEvent ("T29.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel28"));
				PlayerPrefs.SetInt ("T29.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel28"), 1);
			}
			// Each upgrade of this territory adds one to "UnlockterritoriesLevel28". That counter
			// is one of the three checked together just below.
			trmplevel1 = BigInteger.Parse (PlayerPrefs.GetString ("UnlockterritoriesLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("UnlockterritoriesLevel28", trmplevel1.ToString ());

			// All three counters must be at least 3 at the same time. For example, reputation 3,
			// territories 3 and operations 2 still takes the else branch. The unlock icons and
			// "onetimemarsunlock" are re-set on every qualifying click, not just the first.
			if (BigInteger.Parse (PlayerPrefs.GetString ("UnlockreputationLevel28")) >= 3 && BigInteger.Parse (PlayerPrefs.GetString ("UnlockterritoriesLevel28")) >= 3 && BigInteger.Parse (PlayerPrefs.GetString ("UnlockoperationsLevel28")) >= 3) {
				marsiconlock.SetActive (true);
				marsiconUnlock.SetActive (false);
				PlayerPrefs.SetInt ("onetimemarsunlock", 1);
				//alien spaceship
				if (PlayerPrefs.GetInt ("onetimeshowalienship") == 0) {
					alienShip.SetActive (true);
					PlayerPrefs.SetInt ("onetimeshowalienship",1);
				}
			} else {
				// Below the threshold the two icon objects are set the other way round, so each
				// click re-syncs them with the current counters.
				marsiconlock.SetActive (false);
				marsiconUnlock.SetActive (true);
			}
			// As with territory 27, the running total takes the pre-upgrade benefit, and the field
			// is refreshed before the label method reads it.
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString("territoriesBenifit28"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			//benifits
			tempbenifit=BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) +  BigInteger.Parse ("9160000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit28",tempbenifit.ToString());
			territoriesBenifit [28].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit28"));
			//price
			tempprice=BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice28")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice28",tempprice.ToString()); 
			territoriesPrice [28].text = Calculations (PlayerPrefs.GetString ("territoriesPrice28"));

			commonTerritories ();
			//select the transeperent sprite
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [28].gameObject.SetActive (true);
		} else {
			storePopUp.SetActive (true);
		}
			

	}

	//common territory label update
	public void commonlabelterritoryvalues(){
		// Only builds label text from the territorytotal field. No bonus is applied to the number
		// itself here. The "magicmoneyterrotriestwohours" flag raises every displayed percentage
		// by 25 compared with the matching branch in the else block.
		if(PlayerPrefs.GetInt("magicmoneyterrotriestwohours")==1){
				// Only the first set flag counts, checked in the order eleven, six, four, two.
				// Within each tier, bongBarValue3 from 1 to 4 adds 5 points per step, and any
				// other value, including 0, falls to the tier base. For example, with the magic
				// flag on, the six-percent flag set and bar value 3, the label reads "+ 52%".
				if (PlayerPrefs.GetInt ("territoriespluselevenpercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 62%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 57%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 52%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 47%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 42%";
					}
				} else if (PlayerPrefs.GetInt ("territoriesplussixpercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 57%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 52%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 47%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 42%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 37%";
					}
				} else if (PlayerPrefs.GetInt ("territoriesplusfourpercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 52%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 47%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 42%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 37%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 32%";
					}
				} else if (PlayerPrefs.GetInt ("territoriesplustwopercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 47%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 42%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 37%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 32%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 27%";
					}
				} else {
					// With no tier flag set, the boosted range runs from 25% at bar 0 to 45% at
					// bar 4.
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 45%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 40%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 35%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 30%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 25%";
					}
				}
			}
		else{
				// Without the magic flag, the tier bases are 17, 12, 7 and 2 percent. Each bar
				// step again adds 5, so the eleven-percent tier at bar 4 shows "+ 37%".
				if (PlayerPrefs.GetInt ("territoriespluselevenpercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 37%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 32%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 27%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 22%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 17%";
					}
				}
				//6
				else if (PlayerPrefs.GetInt ("territoriesplussixpercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 32%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 27%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 22%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 17%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 12%";
					}
				}
				//4
				else if (PlayerPrefs.GetInt ("territoriesplusfourpercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 27%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 22%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 17%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 12%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 7%";
					}
				}
				//2
				else if (PlayerPrefs.GetInt ("territoriesplustwopercent") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 22%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 17%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 12%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 7%";
					} else {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 2%";
					}
				} else {
					// With no boosts at all, only the bar adds to the label, in 5-point steps up
					// to 20%.
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 20%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 15%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 10%";
					} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec + 5%";
					} else {
						// This is the single case that prints no percentage suffix: no flags set
						// and a bar value outside 1 to 4.
						territoryLabel.text = "$ " + Calculations (territorytotal) + " / Sec";
					}
				}
			}
	}

	//explore mars clicks

	//0 mars 0
	public void marsMoscowRussiaClick(){
		// Mars purchases follow the Earth flow but use "marsgamescore" and the marsterritories
		// keys, and they show an "M " prefix instead of "$ ". These keys must already hold numeric
		// strings, or BigInteger.Parse throws.
		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice0"))) {
			// Called before the Mars score is reduced, so it runs while "marsgamescore" still
			// holds the pre-purchase amount.
			commonCashMissionmars ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice0"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}
			// The Mars level is bumped by one and shown as-is. It also forms the suffix of the
			// analytics event name below.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel0")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel0", trmplevel.ToString ());
			marsterritoriesLevel [0].text =PlayerPrefs.GetString ("marsterritoriesLevel0");
			//analytics
			if (PlayerPrefs.GetInt ("T1.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel0")) == 0) {
				Analytics.CustomEvent ("T1.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel0"));
				PlayerPrefs.SetInt ("T1.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel0"), 1);
			}
			// Unlike the Earth methods, the Mars total is read straight from PlayerPrefs rather
			// than from a cached field, so no field needs re-syncing. It still adds the benefit as
			// it stood before this upgrade.
			temptotal = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString("marsterritoriesBenifit0"));
			PlayerPrefs.SetString ("marsterritorytotal", temptotal.ToString ());
			// The Mars label has no boost tiers. Only marsbongBarValue3 from 1 to 4 adds 5% per
			// step, up to 20%, and any other value shows a plain "/Sec".
			if (PlayerPrefs.GetInt ("marsbongBarValue3") == 4) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 20%";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue3") == 3) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 15%";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue3") == 2) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 10%";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue3") == 1) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 5%";
			} else {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec";
			}
			//benifits
			tempbenifit=BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit0")) +BigInteger.Parse ("1");
			// The Mars territory-0 benefit grows by 1 per upgrade. For example, a benefit of 3
			// becomes 4, and the next purchase adds 4 to the total.
			PlayerPrefs.SetString ("marsterritoriesBenifit0",tempbenifit.ToString());
			marsterritoriesBenifit [0].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit0"));
			//price
			tempprice=BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice0")) * BigInteger.Parse ("2");
			// The price doubles, as on Earth. A price of 8 becomes 16, so the cost of each upgrade
			// outgrows its +1 benefit step quickly.
			PlayerPrefs.SetString ("marsterritoriesPrice0",tempprice.ToString()); 
			marsterritoriesPrice [0].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice0"));

			// Called after every Mars value for this purchase has been saved.
			marscommonTerritories ();
			//select the transeperent sprite
			for (int i = 0; i < 29; i++) {
				// Resets highlights on Mars boxes 0 to 28 before enabling box 0. The Mars box
				// array must also hold at least 29 entries.
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [0].gameObject.SetActive (true);
		} else {
			// An unaffordable Mars purchase changes nothing and opens the Mars store popup
			// instead.
			marsstorePopUp.SetActive (true);
		}


	}
	//1 mars 1
	public void marsSanJoseCostaRicaClick(){
		// Same Mars flow for territory 1, using the index-1 keys and label slots.
		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice1"))) {
			commonCashMissionmars ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice1"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel1")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel1", trmplevel.ToString ());
			marsterritoriesLevel [1].text =PlayerPrefs.GetString ("marsterritoriesLevel1");
			//analytics
			if (PlayerPrefs.GetInt ("T2.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel1")) == 0) {
				Analytics.CustomEvent ("T2.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel1"));
				PlayerPrefs.SetInt ("T2.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel1"), 1);
			}
			// The total takes the index-1 benefit before that benefit is raised.
			temptotal = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString("marsterritoriesBenifit1"));
			PlayerPrefs.SetString ("marsterritorytotal", temptotal.ToString ());
			if (PlayerPrefs.GetInt ("marsbongBarValue3") == 4) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 20%";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue3") == 3) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 15%";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue3") == 2) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 10%";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue3") == 1) {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec + 5%";
			} else {
				marsterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsterritorytotal")) + "/Sec";
			}
			//benifits
			tempbenifit=BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit1")) + BigInteger.Parse ("2");
			// The territory-1 benefit grows by 2 per upgrade. For example, 6 becomes 8, twice the
			// step of territory 0.
			PlayerPrefs.SetString ("marsterritoriesBenifit1",tempbenifit.ToString());
			marsterritoriesBenifit [1].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit1"));
			//price
			tempprice=BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice1")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice1",tempprice.ToString()); 
			marsterritoriesPrice [1].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice1"));

			marscommonTerritories ();
			//select the transeperent sprite
			for (int i = 0; i < 29; i++) {
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// After the reset loop, only Mars box 1 stays active to mark the territory just
			// bought.
			marsterritoriesTransperntBox [1].gameObject.SetActive (true);
		} else {
			marsstorePopUp.SetActive (true);
		}


	}
}
