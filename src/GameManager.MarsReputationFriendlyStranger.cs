/*
 * Handles a tap on the thirteenth Mars reputation entry, taking it through three paid levels whose
 * state lives entirely in PlayerPrefs. A saved stage counter picks the branch. Each branch checks
 * the saved Mars score against the saved price, deducts the price, and refreshes the score, level,
 * price and benefit labels. It also sends an analytics event once per level and advances the
 * counter. If the score is too low, a store pop-up opens instead; the third purchase marks the
 * entry completed and unlocks and seeds entry 14.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless lock flag 13 is 1, and nothing happens once the stage counter reaches
    /// 3, so taps after completion are ignored. PlayerPrefs.GetInt returns 0 for a missing key, so
    /// an entry that has just been unlocked starts at stage 0.
    /// </summary>
    public void marsFriendlyStrangerClick()
		{
			if (PlayerPrefs.GetInt ("marsreputationlock13") == 1) {
				if (PlayerPrefs.GetInt ("marsFriendlyStrangerClick") == 0) 
				{
				// The score and the price are stored as decimal strings and compared as
				// BigInteger, so their size is not capped by a fixed-width type. BigInteger.Parse
				// throws if either stored value is not a valid integer. The comparison is >=, so a
				// score exactly equal to the price still buys the level.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"))) {
					
					// This call runs before the deduction, so it sees the saved score as it was
					// before the purchase.
					commonCashMissionmars ();
					// The shared field mynumber holds the new balance, which cannot go below zero
					// because of the check above.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					// Scores of up to six characters (at most 999999) are formatted with
					// CalculationBelow, and longer ones with Calculations. For example, "250000"
					// uses CalculationBelow and "1250000" uses Calculations.
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}
					PlayerPrefs.SetString ("marsreputationLevel13", "1");
					marsreputationLevel[13].text =PlayerPrefs.GetString("marsreputationLevel13");
					// The flag key matches the event name, so each level's event is sent only once
					// for as long as the saved flag stays set, even if the level is bought again
					// after a reset.
					if (PlayerPrefs.GetInt ("R14.mars.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R14.mars.lvl_1");
						PlayerPrefs.SetInt ("R14.mars.lvl_1",1);
					}
					// The next price is the old price doubled, for example 1000 becomes 2000. It
					// is read from PlayerPrefs before the new value is written back.
					PlayerPrefs.SetString ("marsreputationPrice13",(BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"))*2).ToString ());
					marsreputationPrice[13].text=Calculations(PlayerPrefs.GetString("marsreputationPrice13"));
					// Because the benefit was just set to a value without "Completed", the
					// Contains checks below take their else branches at this stage.
					PlayerPrefs.SetString ("marsreputationBenifit13", "24T");
					// The suffix depends on marsbongBarValue0: 4 adds +20 %, 3 adds +15 %, 2 adds
					// +10 %, 1 adds +5 %, and any other value shows no bonus. Only the label text
					// changes here.
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 20 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 15 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 10 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + "\n /click";
						}
					}		
					// All 29 highlight boxes are hidden before entry 13's box is shown, so exactly
					// one box stays highlighted. The array needs at least 29 elements, or the loop
					// throws.
					for (int l = 0; l < 29; l++) {
						marsreputationTransperntBox[l].gameObject.SetActive (false);
					}
					marsreputationTransperntBox[13].gameObject.SetActive (true);
					// The total is a fixed literal for each stage and is not added to any earlier
					// value, so it depends only on the stage just reached.
					PlayerPrefs.SetString ("marstatalreput", "12000000000000");
					PlayerPrefs.SetInt ("marsFriendlyStrangerClick", 1);
					// marscommonReputation runs after the new level, price, benefit and total are
					// saved, and before the territory label reads the total.
					marscommonReputation ();
					marsterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marstatalreput"));
					}
					else
					{
						// When the score is too low, no PlayerPrefs value is changed; only the
						// store pop-up is opened.
						marsstorePopUp.SetActive(true);
					}
			} else if (PlayerPrefs.GetInt ("marsFriendlyStrangerClick") == 1) {
				// This second purchase follows the same steps as stage 0, with level 2, a
				// different price growth and a larger benefit.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"))) {
					commonCashMissionmars ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}
					PlayerPrefs.SetString ("marsreputationLevel13", "2");
					marsreputationLevel[13].text =PlayerPrefs.GetString("marsreputationLevel13");
					if (PlayerPrefs.GetInt ("R14.mars.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R14.mars.lvl_2");
						PlayerPrefs.SetInt ("R14.mars.lvl_2",1);
					}
					// The price grows by a factor of 2.5 using integer maths, multiplying by 25
					// and then dividing by 10 with truncation. For example, 2000 becomes 5000 and
					// 3 becomes 7.
					PlayerPrefs.SetString ("marsreputationPrice13", ((BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13")), BigInteger.Parse("25")))/BigInteger.Parse("10")).ToString ());
					marsreputationPrice[13].text=Calculations(PlayerPrefs.GetString("marsreputationPrice13"));
					PlayerPrefs.SetString ("marsreputationBenifit13", "60T");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 20 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 15 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 10 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + "\n /click";
						}
					}		
					for (int s = 0; s < 29; s++) {
						marsreputationTransperntBox[s].gameObject.SetActive (false);
					}
					marsreputationTransperntBox[13].gameObject.SetActive (true);
					// The total for stage 2 is again a fixed literal.
					PlayerPrefs.SetString ("marstatalreput", "24000000000000");
					PlayerPrefs.SetInt ("marsFriendlyStrangerClick", 2);
					marscommonReputation ();
					marsterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marstatalreput"));
			}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("marsFriendlyStrangerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"))) {
					commonCashMissionmars ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}
					PlayerPrefs.SetString ("marsreputationLevel13", "3");
					marsreputationLevel[13].text =PlayerPrefs.GetString("marsreputationLevel13");
					if (PlayerPrefs.GetInt ("R14.mars.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R14.mars.lvl_3");
						PlayerPrefs.SetInt ("R14.mars.lvl_3",1);
					}
					// The final price is the text "-", shown as is rather than through
					// Calculations. Because the counter moves to 3, no branch here parses this
					// value again.
					PlayerPrefs.SetString ("marsreputationPrice13", "-");
					marsreputationPrice[13].text=PlayerPrefs.GetString("marsreputationPrice13");
					// Since the benefit is now "Completed", every bonus branch below shows
					// "Completed" whatever the bar value is.
					PlayerPrefs.SetString ("marsreputationBenifit13", "Completed");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 20 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 15 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 10 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text = "Completed";
						} else {
							marsreputationBenifit[13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + "\n /click";
						}
					}		
					for (int k = 0; k < 29; k++) {
						marsreputationTransperntBox[k].gameObject.SetActive (false);
					}
					// After the final purchase, the highlight moves to entry 14 instead of staying
					// on 13.
					marsreputationTransperntBox[14].gameObject.SetActive (true);
					PlayerPrefs.SetString ("marstatalreput", "60000000000000");
					PlayerPrefs.SetInt ("marsFriendlyStrangerClick", 3);
					// This sets lock flag 14 to 1, the same kind of flag that gates this method
					// for entry 13.
					PlayerPrefs.SetInt ("marsreputationlock14", 1);
					// At this stage the territory label is refreshed before marscommonReputation
					// runs, whereas the earlier stages call it first.
					marsterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marstatalreput"));
					// Entry 14 starts at level "0".
					PlayerPrefs.SetString ("marsreputationLevel14", "0");
					marsreputationLevel[14].text =PlayerPrefs.GetString("marsreputationLevel14");
					// The saved price for entry 14 is parsed and written back, which rewrites it
					// in BigInteger's own form, for example "007" becomes "7". This throws if the
					// key does not hold a valid integer.
					PlayerPrefs.SetString ("marsreputationPrice14",BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")).ToString());
					marsreputationPrice[14].text=Calculations(PlayerPrefs.GetString("marsreputationPrice14"));
					// The starting benefit for entry 14 is set here, and the same bar-value suffix
					// rules are applied to entry 14's label below.
					PlayerPrefs.SetString ("marsreputationBenifit14", "120T");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit14").Contains ("Completed")) {
							marsreputationBenifit [14].text = "Completed";
						} else {
							marsreputationBenifit[14].text = PlayerPrefs.GetString ("marsreputationBenifit14") + " + 20 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit14").Contains ("Completed")) {
							marsreputationBenifit [14].text = "Completed";
						} else {
							marsreputationBenifit[14].text = PlayerPrefs.GetString ("marsreputationBenifit14") + " + 15 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit14").Contains ("Completed")) {
							marsreputationBenifit [14].text = "Completed";
						} else {
							marsreputationBenifit[14].text = PlayerPrefs.GetString ("marsreputationBenifit14") + " + 10 % \n /click";
						}

					} else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit14").Contains ("Completed")) {
							marsreputationBenifit [14].text = "Completed";
						} else {
							marsreputationBenifit[14].text = PlayerPrefs.GetString ("marsreputationBenifit14") + " + 5 % \n /click";
						}
					} else {
						if (PlayerPrefs.GetString ("marsreputationBenifit14").Contains ("Completed")) {
							marsreputationBenifit [14].text = "Completed";
						} else {
							marsreputationBenifit[14].text = PlayerPrefs.GetString ("marsreputationBenifit14") + "\n /click";
						}
					}		
					// Entry 14's lock overlay is hidden and its benefit label is shown, so the
					// newly unlocked entry shows its details.
					marsreputationLock [14].gameObject.SetActive (false);
					marsreputationBenifit [14].gameObject.SetActive (true);
					// marscommonReputation runs last, after entry 14 has been seeded, so it sees
					// both entries' saved values.
					marscommonReputation ();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
			}
}}
