/*
 * Six button handlers for the mars territories at indexes 14 to 19 run the same purchase routine:
 * they compare the saved mars score with the territory's saved price, and if it is high enough
 * they take the price off the score. They then raise the territory level, add the territory's
 * current benefit to the running per-second total, grow that benefit by a fixed step and double
 * the price. All state lives in PlayerPrefs as decimal strings parsed with BigInteger, so values
 * never overflow. The shared class fields mynumber, trmplevel, temptotal, tempbenifit and
 * tempprice are scratch values overwritten on every call. On a failed check the only effect is
 * opening the store popup.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of territory 14. Each PlayerPrefs key read here must already hold decimal
	/// integer text, because BigInteger.Parse throws on anything else and would stop the handler
	/// partway, leaving earlier writes saved and later ones not.
	/// </summary>
	public void marsChristianiaDenmarkClick(){

		// The score may equal the price exactly, which leaves a score of zero. Because of this
		// check the score can never go negative through this method.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice14"))) {

			// Called only on a successful purchase, and before the score is reduced.
			commonCashMissionmars ();
			// Subtracts the old price. It has to happen before the price is doubled further down,
			// or the player would pay the new price. Example: score 1500, price 400 gives a stored
			// score of 1100.
			mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice14"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			// Picks a formatter by digit count. Example: "999999" (6 chars) goes to
			// CalculationBelow, while "1000000" (7 chars) goes to Calculations.
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}



			// The level is kept as a string and bumped by one; the label shows the raw stored
			// text, with no formatting.
			trmplevel = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel14")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel14", trmplevel.ToString ());
			marsterritoriesLevel [14].text = PlayerPrefs.GetString ("marsterritoriesLevel14");

			// The analytics key number is one more than the array index, so territory 14 reports
			// as "T15". The int flag under the same key makes each level send its event only once.
			// Example: reaching level 3 sends "T15.mars.lvl_3" and then sets that flag to 1.
			if (PlayerPrefs.GetInt ("T15.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel14")) == 0) {
				Analytics.CustomEvent ("T15.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel14"));
				PlayerPrefs.SetInt ("T15.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel14"), 1);
			}

			// Adds the benefit as it stood before this purchase; the benefit is only raised
			// afterwards, so the bigger value feeds the total on the next purchase. Example:
			// benefit 100 and total 1000 give a total of 1100.
			temptotal = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit14"));
			PlayerPrefs.SetString ("marsterritorytotal", temptotal.ToString ());
			// The bonus level only changes the label's percent suffix: 4, 3, 2 and 1 show 20%,
			// 15%, 10% and 5%, and any other value shows none. The stored total itself is not
			// scaled here.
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


			// Each level adds the same flat step of 13330000000, so the benefit grows linearly
			// while the price grows geometrically.
			tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit14")) + System.Numerics.BigInteger.Parse ("13330000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit14", tempbenifit.ToString ());
			marsterritoriesBenifit [14].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit14"));

			// Doubling makes the price after n purchases the starting price times 2^n. Example:
			// 400 becomes 800, then 1600.
			tempprice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice14")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice14", tempprice.ToString ());
			marsterritoriesPrice [14].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice14"));
			// Runs only after score, level, total, benefit and price for this territory have all
			// been saved.
			marscommonTerritories ();

			// Hides overlay boxes 0 to 28, so the array must hold at least 29 entries, then shows
			// only the box of the territory just bought.
			for (int a = 0; a < 29; a++) {
				marsterritoriesTransperntBox [a].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [14].gameObject.SetActive (true);

		} else {
			// An unaffordable click changes no saved value and only shows the store popup.
			marsstorePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Same flow as territory 14, using the index-15 keys and labels; its analytics key is "T16".
	/// </summary>
	public void marsTarijaBoliviaClick(){

		// Both sides are parsed fresh from PlayerPrefs on every click, so a score changed
		// elsewhere is picked up without any cached copy.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice15"))) {

			commonCashMissionmars ();
			// Compared with price 15 above, so the subtraction cannot go below zero.
			mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice15"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}


			trmplevel = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel15")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel15", trmplevel.ToString ());
			marsterritoriesLevel [15].text = PlayerPrefs.GetString ("marsterritoriesLevel15");


			// Guarded by a per-level flag, so a repeated level value sends nothing a second time.
			if (PlayerPrefs.GetInt ("T16.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel15")) == 0) {
				Analytics.CustomEvent ("T16.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel15"));
				PlayerPrefs.SetInt ("T16.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel15"), 1);
			}

			// Must come before the benefit update below; swapping them would add the new benefit
			// to the total instead of the old one.
			temptotal = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit15"));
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


			// Step for this territory is 55550000000 per level. Example: a benefit of 55550000000
			// becomes 111100000000 after one more purchase.
			tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit15")) + System.Numerics.BigInteger.Parse ("55550000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit15", tempbenifit.ToString ());
			marsterritoriesBenifit [15].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit15"));

			// Read back after writing, so the label shows exactly the saved doubled value.
			tempprice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice15")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice15", tempprice.ToString ());
			marsterritoriesPrice [15].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice15"));
			marscommonTerritories ();

			// Overlay index 15 is shown last, after the loop has hidden all 29.
			for (int a = 0; a < 29; a++) {
				marsterritoriesTransperntBox [a].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [15].gameObject.SetActive (true);

		} else {
			// Nothing is deducted or saved on this path.
			marsstorePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Territory 16 handler; identical steps, with analytics key "T17" and a benefit step of
	/// 122220000000.
	/// </summary>
	public void marsHelsinkiFinlandClick(){

		// A failed parse of either key throws here, before any state is changed.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice16"))) {


			commonCashMissionmars ();
			// mynumber is a shared field; only its freshly stored string is read afterwards.
			mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice16"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}



			// trmplevel is reused by every territory handler, so only its saved string matters
			// after this line.
			trmplevel = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel16")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel16", trmplevel.ToString ());
			marsterritoriesLevel [16].text = PlayerPrefs.GetString ("marsterritoriesLevel16");


			// Example: moving from level 4 to 5 sends "T17.mars.lvl_5" once and marks it with 1.
			if (PlayerPrefs.GetInt ("T17.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel16")) == 0) {
				Analytics.CustomEvent ("T17.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel16"));
				PlayerPrefs.SetInt ("T17.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel16"), 1);
			}

			// The total sums the benefits of every territory bought so far across these handlers,
			// each contributing its value at the time of purchase.
			temptotal = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit16"));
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



			// Adds 122220000000 per level. Example: 0 becomes 122220000000, then 244440000000.
			tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit16")) + System.Numerics.BigInteger.Parse ("122220000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit16", tempbenifit.ToString ());
			marsterritoriesBenifit [16].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit16"));

			// Example: 1000 becomes 2000; the next purchase of this territory must be compared
			// against that value.
			tempprice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice16")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice16", tempprice.ToString ());
			marsterritoriesPrice [16].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice16"));
			// Called on every successful purchase, after the overlay state has not yet been
			// changed.
			marscommonTerritories ();

			for (int a = 0; a < 29; a++) {
				marsterritoriesTransperntBox [a].gameObject.SetActive (false);
			}
			// Leaves exactly one overlay visible, the one at index 16.
			marsterritoriesTransperntBox [16].gameObject.SetActive (true);

		} else {
			// Shown whenever the saved score is below price 16.
			marsstorePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Territory 17 handler with the same sequence; analytics key "T18".
	/// </summary>
	public void marsDhakaBangladeshClick(){

		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice17"))) {

			commonCashMissionmars ();
			// The result is always zero or positive because of the check above.
			mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice17"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			// The length test counts characters of the stored decimal string, so it only separates
			// values by digit count.
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}



			trmplevel = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel17")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel17", trmplevel.ToString ());
			marsterritoriesLevel [17].text = PlayerPrefs.GetString ("marsterritoriesLevel17");


			// The level string is read three times here; all three reads give the value saved
			// above.
			if (PlayerPrefs.GetInt ("T18.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel17")) == 0) {
				Analytics.CustomEvent ("T18.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel17"));
				PlayerPrefs.SetInt ("T18.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel17"), 1);
			}

			// Uses benefit 17 as stored before the increase a few lines down.
			temptotal = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit17"));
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


			// The step here is 13050000000000 per level.
			tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit17")) + System.Numerics.BigInteger.Parse ("13050000000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit17", tempbenifit.ToString ());
			marsterritoriesBenifit [17].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit17"));

			// Price 17 doubles on each purchase, independent of the other territories' prices.
			tempprice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice17")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice17", tempprice.ToString ());
			marsterritoriesPrice [17].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice17"));
			marscommonTerritories ();

			for (int a = 0; a < 29; a++) {
				marsterritoriesTransperntBox [a].gameObject.SetActive (false);
			}
			// Index 17 is the only overlay left active.
			marsterritoriesTransperntBox [17].gameObject.SetActive (true);

		} else {
			// A failed click leaves level, total, benefit and price untouched.
			marsstorePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Territory 18 handler, same order of steps; analytics key "T19".
	/// </summary>
	public void marsRomeItalyClick(){

		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice18"))) {

			commonCashMissionmars ();
			// Price 18 is read again here instead of reusing the value parsed in the condition, so
			// both reads must stay in step.
			mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice18"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}


			// A level shown as "7" after this line means seven successful purchases, counting up
			// from whatever the saved level was first.
			trmplevel = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel18")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel18", trmplevel.ToString ());
			marsterritoriesLevel [18].text = PlayerPrefs.GetString ("marsterritoriesLevel18");


			// Example: a first purchase from level 0 sends "T19.mars.lvl_1" once.
			if (PlayerPrefs.GetInt ("T19.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel18")) == 0) {
				Analytics.CustomEvent ("T19.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel18"));
				PlayerPrefs.SetInt ("T19.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel18"), 1);
			}

			// The label suffix below is chosen by the same bonus value for all territories.
			temptotal = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit18"));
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
			// Grows by 94400000000000 per level; the new value is only used by the next purchase's
			// total update.
			tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit18")) + System.Numerics.BigInteger.Parse ("94400000000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit18", tempbenifit.ToString ());
			marsterritoriesBenifit [18].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit18"));

			// Example: 5000 becomes 10000.
			tempprice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice18")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice18", tempprice.ToString ());
			marsterritoriesPrice [18].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice18"));
			marscommonTerritories ();

			for (int a = 0; a < 29; a++) {
				marsterritoriesTransperntBox [a].gameObject.SetActive (false);
			}
			// Shows the overlay at index 18 after hiding the rest.
			marsterritoriesTransperntBox [18].gameObject.SetActive (true);

		} else {
			// Opens the store popup when the score is short.
			marsstorePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Territory 19 handler, the last in this group; analytics key "T20".
	/// </summary>
	public void marsTijuanaMexicoClick(){

		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice19"))) {


			commonCashMissionmars ();
			// Deducts price 19 before it is doubled below.
			mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice19"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}


			// Raises the saved level of territory 19 by one.
			trmplevel = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel19")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel19", trmplevel.ToString ());
			marsterritoriesLevel [19].text = PlayerPrefs.GetString ("marsterritoriesLevel19");


			// The flag is an int key per territory and level, so each key is sent only while its
			// flag reads 0.
			if (PlayerPrefs.GetInt ("T20.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel19")) == 0) {
				Analytics.CustomEvent ("T20.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel19"));
				PlayerPrefs.SetInt ("T20.mars.lvl_" + PlayerPrefs.GetString ("marsterritoriesLevel19"), 1);
			}

			// Adds the pre-purchase benefit 19 to the shared total.
			temptotal = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit19"));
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

			// Step of 237000000000000 per level. Example: after three purchases from 0, the stored
			// benefit is 711000000000000.
			tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit19")) + System.Numerics.BigInteger.Parse ("237000000000000");
			PlayerPrefs.SetString ("marsterritoriesBenifit19", tempbenifit.ToString ());
			marsterritoriesBenifit [19].text = Calculations (PlayerPrefs.GetString ("marsterritoriesBenifit19"));

			// Doubled after the deduction, so this purchase cost the old price.
			tempprice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice19")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice19", tempprice.ToString ());
			marsterritoriesPrice [19].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice19"));
			marscommonTerritories ();

			for (int a = 0; a < 29; a++) {
				marsterritoriesTransperntBox [a].gameObject.SetActive (false);
			}
			// Highlights index 19 as the only active overlay.
			marsterritoriesTransperntBox [19].gameObject.SetActive (true);

		} else {
			// Same fallback as the other handlers: no saved value changes.
			marsstorePopUp.SetActive (true);
		}
	}
}
