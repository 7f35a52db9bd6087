/*
 * Buys up to three reputation levels for slot 2 on the Earth reputation screen with the saved game
 * score, and unlocks slot 3 after the last one. All progress lives in PlayerPrefs. The counter
 * "LocalHippyClick" picks the branch for each purchase. Each branch charges "reputationPrice2",
 * refreshes the score, level, price and benefit labels, sets "tatalreput", advances the counter
 * and then calls the shared commonlabelterrotriesvalues and commonReputation refreshers. A failed
 * affordability check only opens the store popup.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Click handler that runs one purchase per call; repeated clicks walk the counter 0 → 1 → 2 →
	/// 3. Once the counter reaches 3, no branch matches and clicks have no effect.
	/// </summary>
	public void LocalHippyClick(){
	// Slot 2 must be unlocked by an earlier slot's purchase; otherwise the click does nothing.
	if(PlayerPrefs.GetInt ("reputationlock2") == 1) {
	//level increasing
			if (PlayerPrefs.GetInt ("LocalHippyClick") == 0 ) {
				// Score and price are stored as decimal strings and compared as BigInteger, so
				// values beyond long range still compare correctly.
				if (BigInteger.Parse ( PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"))) {

					// Runs before the score is reduced, so it sees the balance from before the
					// purchase.
					commonCashMission ();

					// The result cannot be negative because the check above requires score >=
					// price.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// Scores of up to six digits (for example "999999") go to CalculationBelow;
					// longer strings go to Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel2", "1");
					reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");

					// Each level's analytics event is sent only once per save, because the flag is
					// set right after sending.
					if (PlayerPrefs.GetInt("R3.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R3.earth.lvl_1");
						PlayerPrefs.SetInt ("R3.earth.lvl_1", 1);
					}
					// The first purchase doubles the price for the next level, e.g. 1000 becomes
					// 2000.
					BigInteger nextPrice = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")))*2; 
					PlayerPrefs.SetString ("reputationPrice2", nextPrice.ToString());
					reputationPrice [2].text =Calculations (PlayerPrefs.GetString ("reputationPrice2"));

					// The benefit string is stored first and then read back into the label, so the
					// label always matches what is saved.
					PlayerPrefs.SetString ("reputationBenifit2", "200");
					// bongBarValue0 selects the bonus suffix: 4 adds "+ 20 %", 3 adds "+ 15 %", 2
					// adds "+ 10 %", 1 adds "+ 5 %", and any other value adds none. For example, a
					// value of 2 gives "200 + 10 %" followed by a newline and "/click".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
							reputationBenifit [2].text =  "Completed";
						}else{
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 % \n /click";
						}
					
					}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
							reputationBenifit [2].text =  "Completed";
						}else{
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 % \n /click";
						}
						
					}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
							reputationBenifit [2].text =  "Completed";
						}else{
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 % \n /click";
						}
						
					}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
							reputationBenifit [2].text =  "Completed";
						}else{
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 % \n /click";
						}
						
					} else {
						if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
							reputationBenifit [2].text =  "Completed";
						}else{
						reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + "\n /click";
						}
					}
						// The completed14 guard makes the mission-5 task flag and its popup happen
						// on the first slot-2 purchase only.
						if (PlayerPrefs.GetInt ("completed14") == 0) {
							PlayerPrefs.SetInt ("completedmission5task3", 1);
							
							// The popup appears only while missions 1–4 are complete, mission 5 is
							// not, and missionNexttimerbuffer is zero or below.
							if (PlayerPrefs.GetInt ("completedmission5") == 0 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
								missionPopup.SetActive (true);
								missionPopupLabel.text = "Get Rig Freshman \nReputation";
								// The 3-second delay is handed to the missionPopupClose coroutine.
								StartCoroutine (missionPopupClose (3f));
							}
							PlayerPrefs.SetInt ("completed14", 1);
						}
					
					// Hides all 29 highlight boxes and then shows one, so exactly one box stays
					// visible. The array must hold at least 29 entries or this loop throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [2].gameObject.SetActive (true);

					// The total reputation value is written to PlayerPrefs and mirrored into the
					// tatalreput field, so both stay equal.
					PlayerPrefs.SetString ("tatalreput", "100");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter is advanced only after every update above, so a failed
					// affordability check leaves the level unchanged.
					PlayerPrefs.SetInt ("LocalHippyClick", 1);


					commonReputation ();
					commonlabelterrotriesvalues ();

				
					} else {
						// Opened whenever the score is below the current price; nothing is charged
						// or saved.
						storePopUp.SetActive (true);
					}
				
				} else if (PlayerPrefs.GetInt ("LocalHippyClick") == 1 ) {
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"))) {
						commonCashMission ();

						mynumber =BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
						PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}


						PlayerPrefs.SetString ("reputationLevel2", "2");
						reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");

						// Sent at most once, like the level-1 event.
						if (PlayerPrefs.GetInt("R3.earth.lvl_2") == 0) {
							Analytics.CustomEvent ("R3.earth.lvl_2");
							PlayerPrefs.SetInt ("R3.earth.lvl_2", 1);
						}

						// The second purchase multiplies the price by 2.5 using whole-number
						// steps: times 25, then divided by 10. For example, 2000 becomes 5000,
						// while 1001 becomes 25025 / 10 = 2502, because BigInteger.Divide
						// truncates.
						BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")), BigInteger.Parse("25"));
						BigInteger nextPrice = BigInteger.Divide (scaledPrice, BigInteger.Parse("10"));
						PlayerPrefs.SetString ("reputationPrice2", nextPrice.ToString ());
						reputationPrice [2].text = Calculations (PlayerPrefs.GetString ("reputationPrice2"));


						// The level-2 benefit becomes "500", and the same bonus tiers apply.
						PlayerPrefs.SetString ("reputationBenifit2", "500");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 % \n /click";
							}
						}else  if ( PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 % \n /click";
							}
							
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 % \n /click";
							}
							
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 % \n /click";
							}
							
						} else {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + "\n /click";
							}

						}

						// Same single-highlight rule as the first level, still on box 2.
						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						reputationTransperntBox [2].gameObject.SetActive (true);
						PlayerPrefs.SetString ("tatalreput", "200");
						tatalreput = PlayerPrefs.GetString ("tatalreput");
						// With the counter at 2, the next affordable click takes the final branch.
						PlayerPrefs.SetInt ("LocalHippyClick", 2);

						commonReputation ();
						commonlabelterrotriesvalues ();
				
					} else {
						storePopUp.SetActive (true);
					}
				
				} else if (PlayerPrefs.GetInt ("LocalHippyClick") == 2 ) {

						// The final level charges the price computed by the 2.5× step.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"))) {
						commonCashMission ();

						mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
						PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}


						PlayerPrefs.SetString ("reputationLevel2", "3");
						reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");
							
						if (PlayerPrefs.GetInt("R3.earth.lvl_3") == 0) {
							Analytics.CustomEvent ("R3.earth.lvl_3");
							PlayerPrefs.SetInt ("R3.earth.lvl_3", 1);
						}

						// Replacing the price with "-" is safe from BigInteger.Parse, because the
						// counter becomes 3 and no branch parses this key again.
						PlayerPrefs.SetString ("reputationPrice2", "-");
						reputationPrice [2].text = PlayerPrefs.GetString ("reputationPrice2");

						// The benefit becomes "Completed", so every bongBarValue0 case below shows
						// just "Completed".
						PlayerPrefs.SetString ("reputationBenifit2", "Completed");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 % \n /click";
							}
	
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 % \n /click";
							}
							
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 % \n /click";
							}
							
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 % \n /click";
							}
							
						} else {
							if ( PlayerPrefs.GetString ("reputationBenifit2").Contains("Completed")){
								reputationBenifit [2].text =  "Completed";
							}else{
								reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + "\n /click";
							}

						}

						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						// Box 3 is highlighted instead of box 2, moving the focus to the newly
						// unlocked slot.
						reputationTransperntBox [3].gameObject.SetActive (true);

						PlayerPrefs.SetString ("tatalreput", "500");
						tatalreput = PlayerPrefs.GetString ("tatalreput");
						PlayerPrefs.SetInt ("LocalHippyClick", 3);
						PlayerPrefs.SetInt ("reputationlock3", 1);


						// Called before slot 3's labels are set, unlike the earlier branches,
						// which call it after commonReputation.
						commonlabelterrotriesvalues ();
						// Slot 3 starts at level "0", with its price read from whatever
						// "reputationPrice3" already holds.
						PlayerPrefs.SetString ("reputationLevel3", "0");
						reputationLevel [3].text = PlayerPrefs.GetString ("reputationLevel3");
						BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
						PlayerPrefs.SetString ("reputationPrice3", nextPrice.ToString ());
						reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));


						// Slot 3's first benefit is "1K", formatted with the same bonus tiers as
						// slot 2.
						PlayerPrefs.SetString ("reputationBenifit3", "1K");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if ( PlayerPrefs.GetString ("reputationBenifit3").Contains("Completed")){
								reputationBenifit [3].text =  "Completed";
							}else{
								reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % \n /click";
							}
						}else  if ( PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if ( PlayerPrefs.GetString ("reputationBenifit3").Contains("Completed")){
								reputationBenifit [3].text =  "Completed";
							}else{
								reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % \n /click";
							}
							
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if ( PlayerPrefs.GetString ("reputationBenifit3").Contains("Completed")){
								reputationBenifit [3].text =  "Completed";
							}else{
								reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % \n /click";
							}
							
						}else if ( PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if ( PlayerPrefs.GetString ("reputationBenifit3").Contains("Completed")){
								reputationBenifit [3].text =  "Completed";
							}else{
								reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % \n /click";
							}
							
						} else {
							if ( PlayerPrefs.GetString ("reputationBenifit3").Contains("Completed")){
								reputationBenifit [3].text =  "Completed";
							}else{
								reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + "\n /click";
							}

						}
						// Hides slot 3's lock overlay and shows its benefit label, making the slot
						// purchasable on screen.
						reputationLock [3].gameObject.SetActive (false);

						reputationBenifit [3].gameObject.SetActive (true);
						// Runs last, after both slot 2 and slot 3 have been updated.
						commonReputation ();
				
					} else {
						// Same store fallback as the earlier levels; the counter stays at 2.
						storePopUp.SetActive (true);
					}
				}
			}
	}
}
