/*
 * Runs three purchase handlers and a recurring refresh routine on the shared GameManager, with all
 * numeric state kept in PlayerPrefs as decimal strings that are parsed to BigInteger on read and
 * written back with ToString. Each purchase handler checks the stored score against one slot's
 * stored price, deducts the price, raises the slot's level, adds the slot's current benefit to a
 * running per-second total, then grows that benefit by a fixed step and doubles the price before
 * refreshing labels. gameUpdate reads stored flags and scene objects to toggle icons and popups,
 * fires threshold events that persist a flag so they happen once, and starts repeating invokes
 * guarded by bool fields. It also handles static flags raised by the billing and Facebook
 * listeners, clearing each one after acting on it.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of slot 26. If the score is below the price, only the store popup opens and
	/// no stored value changes.
	/// </summary>
	public void marsCaracasVenezuelaClick(){
		// Both keys must already hold parseable integer strings. BigInteger keeps the comparison
		// exact for values far beyond the range of long.
		if(BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice26"))) {
			// Called before the deduction, so it runs while the stored score still holds its
			// pre-purchase value.
			commonCashMissionmars ();
			// Cannot go negative because of the guard above. Example: score 1000 and price 400
			// leave 600.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice26"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			// A non-negative value of six characters or fewer is below 1,000,000 and goes to
			// CalculationBelow; longer strings such as "1234567" go to Calculations.
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}
			// The level is stored as a string and incremented through BigInteger, so "4" becomes
			// "5".
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel26")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel26", trmplevel.ToString ());
			marsterritoriesLevel [26].text = PlayerPrefs.GetString ("marsterritoriesLevel26");// titles level updating
			// The flag key is built from the new level, so each level's analytics event is sent at
			// most once for as long as the stored flag survives. Slot index 26 reports under the
			// T27 prefix.
			if (PlayerPrefs.GetInt ("T27.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel26")) == 0) {
				Analytics.CustomEvent("T27.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel26"));
				PlayerPrefs.SetInt ("T27.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel26"), 1);
			}

			// The benefit is added before it is raised below, so the total gains the value from
			// before this purchase. Example: total 5 and benefit 2 give a total of 7, and only
			// then does the benefit grow.
			temptotal = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit26"));
			PlayerPrefs.SetString ("marsterritorytotal", temptotal.ToString ());
			// marsbongBarValue3 only picks the suffix shown after the total (1 to 4 give 5% to
			// 20%). Any other value shows no suffix, and the stored total is not multiplied here.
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

			// The benefit grows by a fixed, slot-specific step on every purchase, so it rises
			// linearly with level.
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit26")) + BigInteger.Parse ("1100000000000000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit26", tempbenifit.ToString ());
			marsterritoriesBenifit [26].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit26"));
			// The price doubles on each purchase, so after n purchases it equals the starting
			// price times 2^n. Example: 400, then 800, then 1600.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice26", tempprice.ToString ());
			marsterritoriesPrice [26].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice26"));


		
			// Runs only after all of this slot's stored values have been written.
			marscommonTerritories();
			// Hides all 29 overlay boxes, indices 0 to 28, and then shows only this slot's box.
			// The array therefore needs at least 29 entries.
			for (int i = 0; i < 29; i++) {
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [26].gameObject.SetActive (true);
		} else {
			// A purchase the player cannot afford changes nothing and only opens the store popup.
			marsstorePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys one level of slot 27. The flow matches slot 26, with the T28 analytics prefix and its
	/// own benefit step.
	/// </summary>
	public void marsTunisTunisiaClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice27"))) {
			commonCashMissionmars ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice27"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel27")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel27", trmplevel.ToString ());
			marsterritoriesLevel [27].text = PlayerPrefs.GetString ("marsterritoriesLevel27");// titles level updating
			if (PlayerPrefs.GetInt ("T28.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel27")) == 0) {
				Analytics.CustomEvent("T28.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel27"));
				PlayerPrefs.SetInt ("T28.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel27"), 1);
			}

			temptotal = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit27"));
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

			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit27")) + BigInteger.Parse ("3100000000000000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit27", tempbenifit.ToString ());
			marsterritoriesBenifit [27].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit27"));
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice27", tempprice.ToString ());
			marsterritoriesPrice [27].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice27"));



			marscommonTerritories();
			for (int i = 0; i < 29; i++) {
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [27].gameObject.SetActive (true);
		} else {
			marsstorePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys one level of slot 28, the highest index the overlay loop covers. It also advances an
	/// unlock counter that can reveal the next-planet popup.
	/// </summary>
	public void marsMogadishuSomaliaClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice28"))) {
			commonCashMissionmars ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice28"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel28", trmplevel.ToString ());
			marsterritoriesLevel [28].text = PlayerPrefs.GetString ("marsterritoriesLevel28");// titles level updating
			if (PlayerPrefs.GetInt ("T29.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel28")) == 0) {
				Analytics.CustomEvent("T29.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel28"));
				PlayerPrefs.SetInt ("T29.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel28"), 1);
			}

			// A separate counter from the displayed level, but it is incremented on the same
			// purchase.
			trmplevel1 = BigInteger.Parse (PlayerPrefs.GetString ("UnlockmarsterritoriesLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("UnlockmarsterritoriesLevel28", trmplevel1.ToString ());
			// The popup needs all three unlock counters at 3 or more. The reputation and
			// operations counters are only read here. The stored once-flag stops it from appearing
			// again, even in a later session.
			if (BigInteger.Parse(PlayerPrefs.GetString ("UnlockmarsreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString ("UnlockmarsterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString ("UnlockmarsoperationsLevel28")) >= 3 && PlayerPrefs.GetInt("unlockNextPlanetOnce")== 0) {
				unlockNextPlanet.SetActive (true);
				PlayerPrefs.SetInt ("unlockNextPlanetOnce", 1);
			}

			temptotal = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit28"));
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

			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit28")) + BigInteger.Parse ("9160000000000000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit28", tempbenifit.ToString ());
			marsterritoriesBenifit [28].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit28"));
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice28")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice28", tempprice.ToString ());
			marsterritoriesPrice [28].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice28"));


		
			marscommonTerritories();
			for (int i = 0; i < 29; i++) {
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [28].gameObject.SetActive (true);
		} else {
			marsstorePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Refreshes UI state and fires one-time events from stored flags. Each side-effecting block is
	/// guarded by a stored flag or a bool field, so calling it again does not repeat the side
	/// effect.
	/// </summary>
	void gameUpdate(){
		// The earth icon appears only when both stored flags are 0 and magicbufferbool is false.
		// The mars icon depends on its own flag alone.
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool == false) {
			magicBallIconIcon.SetActive (true);
		} else {
			magicBallIconIcon.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("marsmagicballshow") == 0) {
			marsmagicBallIconIcon.SetActive (true);
		} else {
			marsmagicBallIconIcon.SetActive (false);
		}

		// Once the warp animation has stopped, the object is hidden and the animation is paused.
		if (!warp.GetComponent<UI2DSpriteAnimation> ().isPlaying) {
			warp.gameObject.SetActive (false);
			warp.GetComponent<UI2DSpriteAnimation> ().Pause ();
		}
		if (PlayerPrefs.GetInt ("marsFirstPopUP") == 0) {
			marspopUp.SetActive (true);
		} else {
			marspopUp.SetActive (false);
		}

		if(earthObject.activeSelf){
			// calimGiftOnce makes this a one-shot: tutorial3 opens the first time the gift panel
			// is inactive while earth is shown, and then the field is cleared.
			if(ClaimGift.activeSelf == false && calimGiftOnce == true){
				tutorial3.SetActive (true);
				calimGiftOnce = false;
			}
		}

		if (earthObject.activeSelf==true) {
			
			// There are five independent thresholds, each with its own stored flag. Several can
			// fire in the same call if the score has passed more than one. A nonzero
			// noFbiOnpurchase suppresses all of them.
			if (BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) && PlayerPrefs.GetInt ("fbi1") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);
				// Resets cards 0 to 4 to the same sprite, so fbicards needs at least five entries.
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi1", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) && PlayerPrefs.GetInt ("fbi2") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi2", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) && PlayerPrefs.GetInt ("fbi3") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi3", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) && PlayerPrefs.GetInt ("fbi4") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi4", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) && PlayerPrefs.GetInt ("fbi5") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi5", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}

			// Reads bongBarValue0 through bongBarValue6. A price object stays visible while its
			// value is below 4 and is hidden at 4 or above.
			for (int i = 0; i < 7; i++) {
				if (PlayerPrefs.GetInt ("bongBarValue" + i) < 4) {
					PrestigepriceObjects [i].SetActive (true);
				} else {
					PrestigepriceObjects [i].SetActive (false);
				}
			}
			// The menu is shown only while firstRestart is exactly 1.
			if (PlayerPrefs.GetInt ("firstRestart") == 1) {
				bongMenu.SetActive (true);
			} else {
				bongMenu.SetActive (false);
			}
		}
		if (marsObject.activeSelf == true) {
			// Unlocks the mars operations icon and popup the first time the mars score reaches
			// 400. The stored flag keeps it from firing again.
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse ("400") && (PlayerPrefs.GetInt ("marsoperationsunlock") == 0)) {
				marsfarmIcon.SetActive (true);
				marsfarmUnlockpopup.SetActive (true);
				PlayerPrefs.SetInt ("marsoperationsunlock", 1);
			}

			// The mars thresholds compare against the mars score itself and do not open a wait
			// popup as the earth version does.
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride1")) && PlayerPrefs.GetInt ("marsfbi1") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi1", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride2")) && PlayerPrefs.GetInt ("marsfbi2") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi2", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride3")) && PlayerPrefs.GetInt ("marsfbi3") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi3", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride4")) && PlayerPrefs.GetInt ("marsfbi4") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi4", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride5")) && PlayerPrefs.GetInt ("marsfbi5") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi5", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
		}

		// autoClickerBool is shared by this block and the next one. If both stored flags are 1,
		// only tapautoclicker starts, because the field is already true when the second check
		// runs.
		if (PlayerPrefs.GetInt ("autoclicker") == 1 && autoClickerBool == false) {
			InvokeRepeating ("tapautoclicker", 1.000F, 1.000F);
			autoClickerBool = true;
		}
		if (PlayerPrefs.GetInt ("autoclickerauto") == 1 && autoClickerBool == false) {
			InvokeRepeating ("tapautoclickerauto", 1.000F, 1.000F);
			autoClickerBool = true;
		}
		// ontimeonce is shared in the same way, so these two blocks together start
		// commonclickereffect at most once, repeating every 0.1 seconds.
		if (tapautoclickertimer < 60 && PlayerPrefs.GetInt ("autoclicker") == 1 && ontimeonce == false) {
			InvokeRepeating ("commonclickereffect", 0.1f, 0.1F);
			ontimeonce = true;
		}
		if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt ("autoclickerauto") == 1 && ontimeonce == false) {
			InvokeRepeating ("commonclickereffect", 0.1f, 0.1F);
			ontimeonce = true;
		}
		// This path needs autoclicker at 0, while the block above needs it at 1, so the two cannot
		// both start the effect within the same call. It uses its own ontime field.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt ("autoclicker") == 0 && ontime == false && PlayerPrefs.GetInt ("autoclickerlifeon")==1) {
			InvokeRepeating ("commonclickereffect", 0.1f, 0.1F);
			ontime = true;
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
				autoClickLife.gameObject.SetActive(true);
				marsautoClickLife.gameObject.SetActive(true);
			} else {
				autoClickLife.gameObject.SetActive(false);
				marsautoClickLife.gameObject.SetActive(false);
			}
			// Shows or hides the on and off indicators for earth and mars together, so both scenes
			// stay consistent.
			if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
				autoClickLifeOn.gameObject.SetActive (true);
				autoClickLifeOff.gameObject.SetActive (false);
				marsautoClickLifeOn.gameObject.SetActive (true);
				marsautoClickLifeOff.gameObject.SetActive (false);
			} else {
				autoClickLifeOn.gameObject.SetActive (false);
				autoClickLifeOff.gameObject.SetActive (true);
				marsautoClickLifeOn.gameObject.SetActive (false);
				marsautoClickLifeOff.gameObject.SetActive (true);
			}
		} 

		// The third auto-clicker keeps its own pair of bool fields, so it can run alongside either
		// of the others.
		if (PlayerPrefs.GetInt ("autoclickerthree") == 1 && autoClickerBoolthree == false) {
			InvokeRepeating ("tapautoclickerthree", 1.000F, 1.000F);
			autoClickerBoolthree = true;
		}
		if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt ("autoclickerthree") == 1 && ontimeoncethree == false) {
			InvokeRepeating ("commonclickereffectthree", 0.1f, 0.1F);
			ontimeoncethree = true;
		}

		// Static flag raised by the billing listener. It is cleared at the end, so the unlock runs
		// once each time the flag is set.
		if (GoogleIABEventListener.unlockbuildings) {
			// Sets currentlevel1 through currentlevel30 to 1. The next loop sets tempCustBtn0
			// through tempCustBtn20.
			for (int i = 1; i < 31; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int j = 0; j < 21; j++) {
				PlayerPrefs.SetInt ("tempCustBtn" + j, 1);
			}
			for (int defaultBuildingsUnlock = 0; defaultBuildingsUnlock < customizeShowAdObjects.Length; defaultBuildingsUnlock++) {
				customizeShowAdObjects [defaultBuildingsUnlock].SetActive (false);
			}
			earthPropObjects ();
			for (int j = 0; j < claimgiftLabel.Length; j++) {
				claimgiftLabel [j].gameObject.SetActive (false);
			}
			// All labels are hidden first and then only index 21 is shown, so claimgiftLabel needs
			// at least 22 entries.
			claimgiftLabel [21].gameObject.SetActive (true);
			for (int j = 0; j < claimgiftBenifitLabel.Length; j++) {
				claimgiftBenifitLabel [j].gameObject.SetActive (false);
			}
			PlayerPrefs.SetInt ("dontreset", 1);
			commonClaimReward ();
			earthPropsBonusActivate ();
			GoogleIABEventListener.unlockbuildings = false;
		}

		// Static flag raised by the billing listener. The banner instance's OnDestroy is called
		// once and the flag is cleared.
		if (GoogleIABEventListener.desBanner) {
			AdViewTest.instance.OnDestroy ();
			GoogleIABEventListener.desBanner = false;
		}

		// The earth edit button switches from gray to normal once gamelevel reaches 3. Mars uses
		// marsgamelevel in the same way below.
		if (PlayerPrefs.GetInt ("gamelevel") >= 3) {
			earthEditNormal.SetActive (true);
			earthEditGray.SetActive (false);
		} else {
			earthEditNormal.SetActive (false);
			earthEditGray.SetActive (true);
		}
		// Runs on every call, with no guard.
		commonUpdateMissions ();

		// The mission icon coroutine starts once: the stored missionIcon flag is set immediately
		// after it is launched.
		if (PlayerPrefs.GetInt ("autoclicker") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0 && ClaimGift.activeSelf==false && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt ("missionIcon") == 0) {
			StartCoroutine(missioniconfunction());
			PlayerPrefs.SetInt ("missionIcon", 1);
		}

		if (PlayerPrefs.GetInt ("marsgamelevel") >= 3) {
			marsEditNormal.SetActive (true);
			marsEditGray.SetActive (false);
		} else {
			marsEditNormal.SetActive (false);
			marsEditGray.SetActive (true);
		}


		// The flag is cleared right after the request is issued rather than inside the callback,
		// so each set of the flag sends exactly one getMe request.
		if(FacebookEventListener.fglogin){
			Facebook.instance.getMe( ( error, result ) =>
				{
					// On an error or a null result nothing is stored and the login button stays
					// visible.
					if( error != null )
						return;

					if( result == null )
						return;
					
					_userId = result.id;
					_username = result.name;

					// The id and name are kept both in fields and in PlayerPrefs, and
					// RegisteredUser is called only after both are saved.
					PlayerPrefs.SetString ("userid", _userId);
					PlayerPrefs.SetString ("username", _username);


					RegisteredUser ();
					fbLoginBtn.SetActive (false);
				}
			);
			FacebookEventListener.fglogin = false;
		}
	}
}
