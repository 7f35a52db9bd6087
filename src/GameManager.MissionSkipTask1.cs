/*
 * Spends the saved score to mark the first task of one mission done, picking the mission by
 * testing PlayerPrefs int flags for missions 1 to 37 in order. The game's persistent state is read
 * and written entirely through PlayerPrefs. "gamescore" and "missionrewardtext1" hold decimal
 * strings that are parsed as BigInteger, and each mission has a task flag, a completion flag and a
 * one-time guard key. Every branch follows the same sequence: check that the score covers the
 * price, deduct it, refresh gameScoreLabel, and, if the guard is still 0, set the task flag and
 * the guard and possibly show missionPopup. Because commonMissions is called last, it sees every
 * write the chosen branch made.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{


	/// <summary>
	/// Handles the skip button for the current mission's first task. Only one mission is handled
	/// per click: the first of missions 1 to 37 whose "task1" flag and "mission" flag are both
	/// still 0 and, from mission 2 on, whose previous mission is complete.
	/// If a branch matches, the cost is either taken from the score or the store is
	/// opened. commonMissions runs after the chain in every case, including when no branch matches.
	/// </summary>
	void missions1skipbuttonclick ()
	{
		// Mission 1 has no earlier mission, so unlike every later branch it tests only its own two
		// flags. PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh save
		// this first test matches and the rest of the chain is never evaluated on that click.
		if (PlayerPrefs.GetInt ("completedmission1task1") == 0 && PlayerPrefs.GetInt ("completedmission1") == 0) {
			// Score and price are kept as decimal strings and compared as BigInteger, so values
			// far past the range of long still compare exactly. If either key holds text that is
			// not a valid integer, BigInteger.Parse throws and the handler stops here, so
			// commonMissions at the end is not reached. Every one of the 37 branches reads its
			// price from this same key, missionrewardtext1, so the amount charged is whatever that
			// key holds at the moment of the click, whichever mission is chosen.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				// The >= test above guarantees the difference is zero or positive. Example:
				// gamescore "1500" and price "500" give 1000 here. The result goes into the class
				// field mynumber, which every branch overwrites before writing it back, so it only
				// ever holds the score left after the latest charge.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				// The score is written back as the plain decimal string that BigInteger.ToString
				// produces, the same form the Parse calls expect on the next click. PlayerPrefs
				// keeps the change in memory, and nothing in this method calls PlayerPrefs.Save.
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// The display path depends on the character count of the stored string. Up to six
				// characters go through CalculationBelow and seven or more through Calculations.
				// Example: "999999" has six characters and takes the first path, while "1000000"
				// has seven and takes the second. In every branch the label text starts with "$ ".
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// completed0 is this mission's one-time guard. The score has already been deducted
				// before this test, so if the guard is already 1 the click still charges but sets
				// no flag and shows no popup. Guard keys rise by three per mission: mission N uses
				// "completed" followed by 3 × (N − 1), so mission 1 gets 0 and mission 37 gets
				// 108.
				if (PlayerPrefs.GetInt ("completed0") == 0) {
					// With task1 at 1, this branch's outer test fails on later clicks, so the same
					// task cannot be charged twice. The next click then falls through to the
					// mission 2 test, which also needs completedmission1 to be 1.
					PlayerPrefs.SetInt ("completedmission1task1", 1);
					// The outer test already required completedmission1 to be 0, and this method
					// writes nothing to that key in between, so for mission 1 the popup test only
					// repeats it. Later branches add more conditions here than their outer tests
					// have.
					if (PlayerPrefs.GetInt ("completedmission1") == 0) {
						// The popup is made active before its label is changed, but both happen
						// within this call, so the new text is in place before the next frame is
						// drawn.
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 50 times in 60 seconds";
						// StartCoroutine runs missionPopupClose only up to its first yield and
						// then returns. So the rest of this method, including commonMissions, runs
						// before the coroutine resumes. Every branch passes the same 3.0f.
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// The guard is written last in the block, after the task flag and the popup.
					// Once it is 1, this block cannot run again while the key keeps that value,
					// even if the branch itself matches.
					PlayerPrefs.SetInt ("completed0", 1);
				}

			} else {
				// A score below the price writes nothing: no deduction, no flags and no popup,
				// only storePopUp becomes active. The branch has still been taken, so no later
				// mission is tried on this click.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission2task1") == 0 && PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1) {
			// This branch is reached only once mission 1 is complete. So if mission 1's first
			// task is already done but the mission is not, no branch matches and nothing is
			// charged.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				// Mission 2 uses the same deduction as mission 1, with the same price key.
				// Example: a score of "800" against a price of "800" passes the >= test and leaves
				// 0, which is stored as "0".
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// A score that drops to 0 is stored as "0", a single character, so it is shown
				// through CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 2's guard is completed3, three above mission 1's completed0. The
				// deduction above has already happened whatever this key holds.
				if (PlayerPrefs.GetInt ("completed3") == 0) {
					PlayerPrefs.SetInt ("completedmission2task1", 1);
					// The announcement needs mission 1 to be complete. Without that, task1 and
					// the guard are still set but no popup is shown.
					if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 100 times in 2 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Branch 2 sets its guard only inside this block, so a click that fails the
					// guard test leaves completed3 untouched as well as the task flag.
					PlayerPrefs.SetInt ("completed3", 1);
				}

			} else {
				// As in branch 1, a short score only opens storePopUp and leaves every PlayerPrefs
				// key unchanged.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission3task1") == 0 && PlayerPrefs.GetInt ("completedmission3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 1) {
			// The outer test for mission 3 checks only that mission 2 is complete, not mission 1.
			// Once the price is covered, a save with mission 2 marked complete and mission 1 not
			// reaches this branch and is charged.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 3's guard is completed6, that is 3 × (3 − 1).
				if (PlayerPrefs.GetInt ("completed6") == 0) {
					PlayerPrefs.SetInt ("completedmission3task1", 1);
					// The popup test rechecks this mission and both earlier ones, three keys in
					// all. Example: completedmission2 = 1 but completedmission1 = 0 passes the
					// outer test and is charged, and task1 and completed6 are set, but no popup
					// appears.
					if (PlayerPrefs.GetInt ("completedmission3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 200 times in 4 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// The guard write does not depend on the popup test above, so completed6
					// becomes 1 even when the popup was skipped.
					PlayerPrefs.SetInt ("completed6", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission4task1") == 0 && PlayerPrefs.GetInt ("completedmission4") == 0 && PlayerPrefs.GetInt ("completedmission3") == 1) {
			// The deduction for mission 4 parses gamescore twice, once for the comparison and once
			// for the subtraction. Both parses read the same unchanged string, so they give the
			// same value.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 4's guard key is completed9.
				if (PlayerPrefs.GetInt ("completed9") == 0) {
					PlayerPrefs.SetInt ("completedmission4task1", 1);
					// For mission N the popup test reads N keys: the mission's own completion flag
					// must be 0 and every earlier one must be 1. Here that is four lookups, one
					// more than the check for mission 3.
					if (PlayerPrefs.GetInt ("completedmission4") == 0 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The "\n" in the label splits the message over two lines. The text is a
						// fixed literal, and nothing is substituted into it.
						missionPopupLabel.text = "Upgrade Mumbai, India \nto level 5";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					PlayerPrefs.SetInt ("completed9", 1);
				}

			} else {
				// Opening the store here changes no flag, so clicking again after the score has
				// grown reaches this same branch.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission5task1") == 0 && PlayerPrefs.GetInt ("completedmission5") == 0 && PlayerPrefs.GetInt ("completedmission4") == 1) {
			// The mission 5 branch needs completedmission4 to be 1. Any branch earlier in the
			// chain that also matches wins first, because the chain is an else-if sequence and
			// only the first match runs.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key for mission 5: completed12.
				if (PlayerPrefs.GetInt ("completed12") == 0) {
					PlayerPrefs.SetInt ("completedmission5task1", 1);
					// Five conditions here, for missions 5 down to 1. All of them must hold for
					// the popup, while the flag writes around this test do not depend on it.
					if (PlayerPrefs.GetInt ("completedmission5") == 0 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 300 times in 5 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Setting completed12 closes this one-time block. completedmission5 itself is
					// never written in this method, so that mission stays open here.
					PlayerPrefs.SetInt ("completed12", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission6task1") == 0 && PlayerPrefs.GetInt ("completedmission6") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1) {
			// The mission 6 branch is entered only while completedmission6task1 and
			// completedmission6 are both 0, so a save that already finished mission 6 skips
			// straight on to mission 7.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 6's guard is completed15, three above mission 5's completed12.
				if (PlayerPrefs.GetInt ("completed15") == 0) {
					PlayerPrefs.SetInt ("completedmission6task1", 1);
					if (PlayerPrefs.GetInt ("completedmission6") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The label is set to the literal "Get 125K" with no line break. The popup
						// does not read the score, so its text does not change when the score
						// does.
						missionPopupLabel.text = "Get 125K";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					PlayerPrefs.SetInt ("completed15", 1);
				}

			} else {
				// An unaffordable skip for mission 6 only opens the store.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission7task1") == 0 && PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1) {
			// The mission 7 branch charges the same price key as every other mission. If another
			// branch has changed missionrewardtext1 between clicks, the new value is what gets
			// charged.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 7's guard: completed18, that is 3 × 6.
				if (PlayerPrefs.GetInt ("completed18") == 0) {
					PlayerPrefs.SetInt ("completedmission7task1", 1);
					// Seven conditions: this mission must be open and missions 1 to 6 must each
					// equal exactly 1. A flag holding any other value, such as 2, also stops the
					// popup.
					if (PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The "\n" in this label breaks the message into two lines.
						missionPopupLabel.text = "Upgrade Rome, Italy \nTerritory by 1 more level";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed18 is set after the popup logic, whether or not the popup was
					// shown.
					PlayerPrefs.SetInt ("completed18", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission8task1") == 0 && PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1) {
			// Mission 8's branch compares strings only after parsing them. Example: "95" against
			// "100" compares as 95 < 100 and so opens the store, and leading zeros in a stored
			// string are ignored by the parse.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed21 belongs to mission 8.
				if (PlayerPrefs.GetInt ("completed21") == 0) {
					PlayerPrefs.SetInt ("completedmission8task1", 1);
					// The mission 8 popup needs eight flags: its own at 0 and missions 1 to 7 at
					// 1.
					if (PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade London, UK \nTerritory by 1 more level";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Once completed21 is 1, a later click that reaches this branch with the task
					// flag cleared would still be charged but skip this block.
					PlayerPrefs.SetInt ("completed21", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission9task1") == 0 && PlayerPrefs.GetInt ("completedmission9") == 0 && PlayerPrefs.GetInt ("completedmission8") == 1) {
			// From mission 9 on, the else-if lines start on their own line after the closing
			// brace. This is layout only and does not change the order in which branches are
			// tried.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 9's guard: completed24.
				if (PlayerPrefs.GetInt ("completed24") == 0) {
					PlayerPrefs.SetInt ("completedmission9task1", 1);
					// Nine key lookups for the popup test. With the outer test, the condition
					// block and this test, a click that reaches mission 9 makes many PlayerPrefs
					// reads, and the number grows with every later mission.
					if (PlayerPrefs.GetInt ("completedmission9") == 0 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Two "\n" sequences split this label into three lines.
						missionPopupLabel.text = "Upgrade Amsterdam, \nNetherlands Territory \nby 1 more level";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					PlayerPrefs.SetInt ("completed24", 1);
				}

			} else {
				// As in every branch, the store opens only when the parsed score is strictly less
				// than the parsed price.
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission10task1") == 0 && PlayerPrefs.GetInt ("completedmission10") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1) {
			// The mission 10 outer test reads three keys. Earlier else-if tests in the chain have
			// already been evaluated and failed before this one is reached.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// completed27 guards mission 10's block, that is 3 × 9.
				if (PlayerPrefs.GetInt ("completed27") == 0) {
					PlayerPrefs.SetInt ("completedmission10task1", 1);
					// Ten conditions for the mission 10 popup, covering missions 10 down to 1.
					if (PlayerPrefs.GetInt ("completedmission10") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The label is the fixed literal "Get $25B". It is not produced by
						// CalculationBelow or Calculations, which are used only for
						// gameScoreLabel.
						missionPopupLabel.text = "Get $25B";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Writing completed27 closes mission 10's block for as long as the key stays
					// 1.
					PlayerPrefs.SetInt ("completed27", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission11task1") == 0 && PlayerPrefs.GetInt ("completedmission11") == 0 && PlayerPrefs.GetInt ("completedmission10") == 1) {
			// Mission 11 follows the same pattern: its own task flag and completion flag at 0, and
			// mission 10 at 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed30, that is 3 × (11 − 1).
				if (PlayerPrefs.GetInt ("completed30") == 0) {
					PlayerPrefs.SetInt ("completedmission11task1", 1);
					// Eleven lookups decide whether mission 11 shows its popup.
					if (PlayerPrefs.GetInt ("completedmission11") == 0 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// This label is a separate literal from mission 9's, even though the two
						// look alike. Changing one does not affect the other.
						missionPopupLabel.text = "Upgrade Amsterdam, \nNetherlands Territory \nby 3 more levels";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed30 is written even if the eleven-key popup test failed.
					PlayerPrefs.SetInt ("completed30", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission12task1") == 0 && PlayerPrefs.GetInt ("completedmission12") == 0 && PlayerPrefs.GetInt ("completedmission11") == 1) {
			// Mission 12's price check uses the same parse-and-compare as every branch. A price
			// stored as "0" lets any non-negative score pass, and 0 is then deducted.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 12's guard: completed33.
				if (PlayerPrefs.GetInt ("completed33") == 0) {
					PlayerPrefs.SetInt ("completedmission12task1", 1);
					// Twelve conditions, from completedmission12 == 0 down to completedmission1 ==
					// 1.
					if (PlayerPrefs.GetInt ("completedmission12") == 0 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// This label has no "\n", so it shows as one line.
						missionPopupLabel.text = "Click 60 times in 30 seconds";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Setting completed33 here ends mission 12's one-time block.
					PlayerPrefs.SetInt ("completed33", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission13task1") == 0 && PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1) {
			// Mission 13 is entered when mission 12 is complete and mission 13's own flags are
			// both 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed36 for mission 13.
				if (PlayerPrefs.GetInt ("completed36") == 0) {
					PlayerPrefs.SetInt ("completedmission13task1", 1);
					// Thirteen conditions must all hold for this popup.
					if (PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The popup only shows text. This method makes no advertisement call, and
						// the handler ends the same way here as in the other branches.
						missionPopupLabel.text = "Watch an Ad for Reward";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					PlayerPrefs.SetInt ("completed36", 1);
				}

			} else {
				// The store opens without touching mission 13's flags.
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission14task1") == 0 && PlayerPrefs.GetInt ("completedmission14") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1) {
			// The mission 14 branch parses gamescore and missionrewardtext1 again, just as the
			// branches before it do. No parsed value is carried from one click to the next except
			// through the stored strings.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 14's guard: completed39.
				if (PlayerPrefs.GetInt ("completed39") == 0) {
					PlayerPrefs.SetInt ("completedmission14task1", 1);
					// Fourteen key tests for mission 14's popup.
					if (PlayerPrefs.GetInt ("completedmission14") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The "\n" splits the text over two lines. The "$ 10T" inside it is
						// literal label text.
						missionPopupLabel.text = "Collect $ 10T from \nOil Wells";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed39 becomes 1 whether or not the popup showed.
					PlayerPrefs.SetInt ("completed39", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission15task1") == 0 && PlayerPrefs.GetInt ("completedmission15") == 0 && PlayerPrefs.GetInt ("completedmission14") == 1) {
			// Mission 15's outer test reads completedmission14 as its only prerequisite.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed42, that is 3 × 14.
				if (PlayerPrefs.GetInt ("completed42") == 0) {
					PlayerPrefs.SetInt ("completedmission15task1", 1);
					// Fifteen conditions for mission 15's popup.
					if (PlayerPrefs.GetInt ("completedmission15") == 0 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get Foreign Investments";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Writing completed42 closes the block for mission 15.
					PlayerPrefs.SetInt ("completed42", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission16task1") == 0 && PlayerPrefs.GetInt ("completedmission16") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1) {
			// The mission 16 branch writes the reduced score back before any flag is touched. So
			// if a later line in the branch threw, the deduction would already be in PlayerPrefs.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 16's guard: completed45.
				if (PlayerPrefs.GetInt ("completed45") == 0) {
					PlayerPrefs.SetInt ("completedmission16task1", 1);
					// Sixteen conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission16") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 240 times in 2 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed45 is set last in mission 16's block.
					PlayerPrefs.SetInt ("completed45", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission17task1") == 0 && PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1) {
			// Mission 17 is reached only after all sixteen earlier else-if tests in the chain have
			// failed.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed48 for mission 17.
				if (PlayerPrefs.GetInt ("completed48") == 0) {
					PlayerPrefs.SetInt ("completedmission17task1", 1);
					// Seventeen lookups: mission 17 open and missions 1 to 16 complete.
					if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade Athens, Greece \nby 3 more levels";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed48 becomes 1 here, so mission 17's task block runs at most once
					// while the key keeps that value.
					PlayerPrefs.SetInt ("completed48", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission18task1") == 0 && PlayerPrefs.GetInt ("completedmission18") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1) {
			// The mission 18 deduction. Example: score "3000000", price "1000000" leaves 2000000,
			// which has seven characters, so gameScoreLabel is formatted by Calculations.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 18's guard: completed51, that is 3 × 17.
				if (PlayerPrefs.GetInt ("completed51") == 0) {
					PlayerPrefs.SetInt ("completedmission18task1", 1);
					// Eighteen conditions must all hold before the popup opens.
					if (PlayerPrefs.GetInt ("completedmission18") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The suffix in this literal is label text and is not computed from the
						// score.
						missionPopupLabel.text = "Collect $10AA from \nOil Wells at once";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// The guard for mission 18 is written even when its popup stays hidden.
					PlayerPrefs.SetInt ("completed51", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission19task1") == 0 && PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1) {
			// Mission 19 requires completedmission18 to be 1 in its outer test.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed54 for mission 19.
				if (PlayerPrefs.GetInt ("completed54") == 0) {
					PlayerPrefs.SetInt ("completedmission19task1", 1);
					// Nineteen conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get a Local Politician \nReputation";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Setting completed54 closes mission 19's block.
					PlayerPrefs.SetInt ("completed54", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission20task1") == 0 && PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1) {
			// Mission 20 follows the same deduction. If the score string is exactly equal to the
			// price string, the result is 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 20's guard: completed57.
				if (PlayerPrefs.GetInt ("completed57") == 0) {
					PlayerPrefs.SetInt ("completedmission20task1", 1);
					// Twenty conditions for mission 20's popup.
					if (PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get a Petroleum Engineer \nReputation";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed57 is written after the popup test.
					PlayerPrefs.SetInt ("completed57", 1);
				}
			}
			else {
				// From here the else keyword sits on its own line. This is layout only: the store
				// still opens exactly when the score is below the price.
				storePopUp.SetActive (true);
			}
		}

		else if (PlayerPrefs.GetInt ("completedmission21task1") == 0 && PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1) {
			// Mission 21's branch requires mission 20 complete and mission 21's task and
			// completion flags at 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed60, that is 3 × 20.
				if (PlayerPrefs.GetInt ("completed60") == 0) {
					PlayerPrefs.SetInt ("completedmission21task1", 1);
					// Twenty-one lookups decide whether the popup opens.
					if (PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The two literals are joined at compile time into one string, which
						// contains a space just before the second "\n".
						missionPopupLabel.text = "Upgrade Cape Town,\nSouth Africa by 3 " +
							"\nmore levels";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed60 ends mission 21's one-time block.
					PlayerPrefs.SetInt ("completed60", 1);
				}
			}
			else {
				// A short score opens the store and leaves mission 21 selectable on the next
				// click.
				storePopUp.SetActive (true);
			}

		}
		else if (PlayerPrefs.GetInt ("completedmission22task1") == 0 && PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1) {
			// Mission 22's price is read from missionrewardtext1, the same key as all other
			// missions.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 22's guard: completed63.
				if (PlayerPrefs.GetInt ("completed63") == 0) {
					PlayerPrefs.SetInt ("completedmission22task1", 1);
					// Twenty-two conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get $1AB from \nOil Wells at once";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Writing completed63 closes mission 22's block.
					PlayerPrefs.SetInt ("completed63", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission23task1") == 0 && PlayerPrefs.GetInt ("completedmission23") == 0 && PlayerPrefs.GetInt ("completedmission22") == 1) {
			// Mission 23 needs mission 22 complete.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed66 for mission 23.
				if (PlayerPrefs.GetInt ("completed66") == 0) {
					PlayerPrefs.SetInt ("completedmission23task1", 1);
					// Twenty-three conditions: mission 23 open and missions 1 to 22 each equal to
					// 1.
					if (PlayerPrefs.GetInt ("completedmission23") == 0 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The "\n" puts the time limit on a second line.
						missionPopupLabel.text = "Click 180 times in \n45 seconds";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed66 is set whether or not the popup was shown.
					PlayerPrefs.SetInt ("completed66", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission24task1") == 0 && PlayerPrefs.GetInt ("completedmission24") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1) {
			// Mission 24's deduction leaves mynumber at the new score, which the field keeps until
			// the next charge by any branch.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 24's guard: completed69, that is 3 × 23.
				if (PlayerPrefs.GetInt ("completed69") == 0) {
					PlayerPrefs.SetInt ("completedmission24task1", 1);
					// Twenty-four conditions for this popup.
					if (PlayerPrefs.GetInt ("completedmission24") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get $100AC";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed69 closes mission 24's block.
					PlayerPrefs.SetInt ("completed69", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission25task1") == 0 && PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1) {
			// Mission 25 is entered once mission 24 is complete.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed72 for mission 25.
				if (PlayerPrefs.GetInt ("completed72") == 0) {
					PlayerPrefs.SetInt ("completedmission25task1", 1);
					// Twenty-five lookups for the popup test.
					if (PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade Titanium \nDrill Bit";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Writing completed72 ends mission 25's block.
					PlayerPrefs.SetInt ("completed72", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission26task1") == 0 && PlayerPrefs.GetInt ("completedmission26") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1) {
			// Mission 26's branch, like all the others, sets completedmission26task1 but never
			// completedmission26 itself. Completion flags are only read in this method.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 26's guard: completed75.
				if (PlayerPrefs.GetInt ("completed75") == 0) {
					PlayerPrefs.SetInt ("completedmission26task1", 1);
					// Twenty-six conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission26") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade Lahore, \nPakistan 3 more levels";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed75 becomes 1 here.
					PlayerPrefs.SetInt ("completed75", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission27task1") == 0 && PlayerPrefs.GetInt ("completedmission27") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1) {
			// Mission 27 requires completedmission26 to be 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed78, that is 3 × 26.
				if (PlayerPrefs.GetInt ("completed78") == 0) {
					PlayerPrefs.SetInt ("completedmission27task1", 1);
					// Twenty-seven conditions for mission 27's popup.
					if (PlayerPrefs.GetInt ("completedmission27") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The two literals form one string at compile time. The trailing space
						// before "\n" stays part of the label.
						missionPopupLabel.text = "Click 220 times in " +
							"\n2 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed78 closes mission 27's block.
					PlayerPrefs.SetInt ("completed78", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission28task1") == 0 && PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1) {
			// Mission 28's deduction and label refresh are the same as in every branch.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 28's guard: completed81.
				if (PlayerPrefs.GetInt ("completed81") == 0) {
					PlayerPrefs.SetInt ("completedmission28task1", 1);
					// Twenty-eight lookups decide the popup.
					if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The literals join into a single two-line label at compile time.
						missionPopupLabel.text = "Upgrade Titanium Drill " +
							"\nBit by 3 more levels";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed81 is written whether or not the popup was shown.
					PlayerPrefs.SetInt ("completed81", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission29task1") == 0 && PlayerPrefs.GetInt ("completedmission29") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1) {
			// Mission 29 is entered only when mission 28 is complete.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed84 for mission 29.
				if (PlayerPrefs.GetInt ("completed84") == 0) {
					PlayerPrefs.SetInt ("completedmission29task1", 1);
					// Twenty-nine conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission29") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 240 times in " +
							"\n45 seconds";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Setting completed84 ends mission 29's one-time block.
					PlayerPrefs.SetInt ("completed84", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission30task1") == 0 && PlayerPrefs.GetInt ("completedmission30") == 0 && PlayerPrefs.GetInt ("completedmission29") == 1) {
			// Mission 30 uses the same price key and the same BigInteger comparison.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 30's guard: completed87, that is 3 × 29.
				if (PlayerPrefs.GetInt ("completed87") == 0) {
					PlayerPrefs.SetInt ("completedmission30task1", 1);
					// Thirty conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission30") == 0 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get $50AC from \nOil Wells at once";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed87 closes mission 30's block.
					PlayerPrefs.SetInt ("completed87", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission31task1") == 0 && PlayerPrefs.GetInt ("completedmission31") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1) {
			// Mission 31 requires completedmission30 to be 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed90 for mission 31.
				if (PlayerPrefs.GetInt ("completed90") == 0) {
					PlayerPrefs.SetInt ("completedmission31task1", 1);
					// Thirty-one lookups must all succeed for the popup.
					if (PlayerPrefs.GetInt ("completedmission31") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get $1AD";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed90 is written after the popup test.
					PlayerPrefs.SetInt ("completed90", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission32task1") == 0 && PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1) {
			// Mission 32's branch is tried only after the thirty-one branches before it have all
			// failed their outer tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 32's guard: completed93.
				if (PlayerPrefs.GetInt ("completed93") == 0) {
					PlayerPrefs.SetInt ("completedmission32task1", 1);
					// Thirty-two conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 600 times in \n4 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed93 ends mission 32's block.
					PlayerPrefs.SetInt ("completed93", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission33task1") == 0 && PlayerPrefs.GetInt ("completedmission33") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1) {
			// Mission 33 needs mission 32 complete.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed96, that is 3 × 32.
				if (PlayerPrefs.GetInt ("completed96") == 0) {
					PlayerPrefs.SetInt ("completedmission33task1", 1);
					// Thirty-three conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission33") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Click 300 times in " +
							"\n2 minutes";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// Writing completed96 closes mission 33's block.
					PlayerPrefs.SetInt ("completed96", 1);
				}
			}
			else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission34task1") == 0 && PlayerPrefs.GetInt ("completedmission34") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1) {
			// Mission 34's deduction. Example: score "250", price "300" fails the >= test, so the
			// store opens and the score stays "250".
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 34's guard: completed99.
				if (PlayerPrefs.GetInt ("completed99") == 0) {
					PlayerPrefs.SetInt ("completedmission34task1", 1);
					// Thirty-four conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission34") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get $1AF";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed99 becomes 1 whether or not the popup was shown.
					PlayerPrefs.SetInt ("completed99", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission35task1") == 0 && PlayerPrefs.GetInt ("completedmission35") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1) {
			// Mission 35 requires completedmission34 to be 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Guard key completed102 for mission 35.
				if (PlayerPrefs.GetInt ("completed102") == 0) {
					PlayerPrefs.SetInt ("completedmission35task1", 1);
					// Thirty-five lookups for the popup.
					if (PlayerPrefs.GetInt ("completedmission35") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Get $250AF";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed102 closes mission 35's block.
					PlayerPrefs.SetInt ("completed102", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission36task1") == 0 && PlayerPrefs.GetInt ("completedmission36") == 0 && PlayerPrefs.GetInt ("completedmission35") == 1) {
			// Mission 36 is entered once mission 35 is complete.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 36's guard: completed105, that is 3 × 35.
				if (PlayerPrefs.GetInt ("completed105") == 0) {
					PlayerPrefs.SetInt ("completedmission36task1", 1);
					// Thirty-six conditions for the popup.
					if (PlayerPrefs.GetInt ("completedmission36") == 0 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade Jerusalem, " +
							"\nIsrael by 3 more levels";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed105 ends mission 36's block.
					PlayerPrefs.SetInt ("completed105", 1);
				}

			} else {
				storePopUp.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("completedmission37task1") == 0 && PlayerPrefs.GetInt ("completedmission37") == 0 && PlayerPrefs.GetInt ("completedmission36") == 1) {
			// Mission 37 is the last branch in the chain. If its task flag is already 1 or the
			// mission is complete, no branch matches, nothing is charged, and control goes
			// straight to commonMissions.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"))) {
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				else
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// Mission 37's guard is completed108, the highest guard key this method uses.
				if (PlayerPrefs.GetInt ("completed108") == 0) {
					PlayerPrefs.SetInt ("completedmission37task1", 1);
					// Thirty-seven conditions: mission 37 open and every mission from 1 to 36
					// equal to 1.
					if (PlayerPrefs.GetInt ("completedmission37") == 0 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade Lisbon, " +
							"\nPortugal 3 times";
						StartCoroutine (this.missionPopupClose (3.0f));
					}
					// completed108 closes the final mission's block.
					PlayerPrefs.SetInt ("completed108", 1);
				}
			} else {
				// An unaffordable skip on the last mission opens the store, as in every other
				// branch.
				storePopUp.SetActive (true);
			}


		}


		// This call runs after whichever path was taken: a charge, the store popup, or no match at
		// all. It does not run if a BigInteger.Parse call above has thrown, because that exception
		// leaves the method first.
		commonMissions ();


	}
}
