/*
 * Handles upgrade purchases for territories 14 through 20, with one public handler per territory,
 * each following the same sequence on values saved as decimal strings in PlayerPrefs. A handler
 * compares the saved cash against that territory's saved price. When the cash suffices, it deducts
 * the price, raises the level, may flag a mission task and sends a first-time analytics event for
 * the new level. It then adds the territory's current benefit to the running territory total,
 * raises the benefit by a fixed step and doubles the price. Shared BigInteger scratch fields and
 * the territorytotal string field carry values between steps, and helpers elsewhere in GameManager
 * refresh labels and common state; when cash falls short, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Upgrade handler for slot 14. The other six handlers repeat these steps in this order with a
	/// different index, benefit step and mission checks, so a change to the flow has to be made in
	/// all seven.
	/// </summary>
	public void ChristianiaDenmarkClick ()
	{
		// Every key read here must already hold a decimal integer string, because BigInteger.Parse
		// throws on an empty or non-numeric value. Equality counts as affordable: cash 500 against
		// price 500 buys the upgrade and leaves 0.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice14"))) {
			// commonCashMission runs before the price is deducted, so it sees the cash as it stood
			// before this purchase.
			commonCashMission ();
			// Given the check above, the result stays at or above zero as long as the stored price
			// is not negative. mynumber is a shared field that every handler overwrites.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice14"));
			// The label below reads back the saved string, so it always shows exactly what was
			// stored.
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			// The branch goes by digit count of the saved string: up to six digits uses
			// CalculationBelow, so 999999 takes the first branch and 1000000 takes the second.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The level is kept as a string and re-read from PlayerPrefs for the label at index 14
			// of territoriesLevel.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel14")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel14", trmplevel.ToString ());
			territoriesLevel [14].text = PlayerPrefs.GetString ("territoriesLevel14");


			// This task is flagged only when four conditions hold: mission 13 is complete, the new
			// level is at or above the stored target, the once-only flag completed41 is still zero
			// and the mission timer buffer is not positive. Setting completed41 at the end keeps
			// this popup from appearing on later upgrades.
			if (PlayerPrefs.GetInt ("completedmission13") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel14")) >= PlayerPrefs.GetInt ("missiontocomplete143") && PlayerPrefs.GetInt ("completed41") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission14task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Taipei, Taiwan \nby 3 more levels";
				// The popup is made visible before the missionPopupClose coroutine is started with
				// 3.0f.
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed41", 1);
			}

			// This second check is independent of the first, with its own target key and once-only
			// flag completed43. Both blocks can fire on the same click, and the later one's label
			// text is the one left showing.
			if (PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= PlayerPrefs.GetInt("missiontocomplete152") && PlayerPrefs.GetInt("completed43") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission15task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Taipei, Taiwan \nby 3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed43", 1);
			}

			// The analytics key prefix is one higher than the slot index (T15 for slot 14) and
			// ends with the new level, so reaching level 7 uses T15.earth.lvl_7. The PlayerPrefs
			// flag under that same key limits each level's event to one send per saved profile.
			if (PlayerPrefs.GetInt ("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14")) == 0) {
				Analytics.CustomEvent ("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14"));
				PlayerPrefs.SetInt ("T15.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel14"), 1);
			}

			// The total grows by the benefit as stored before the increment below. With benefit
			// 13330000000 and total 0, the total becomes 13330000000 and the benefit then becomes
			// 26660000000; moving the increment above this line would change the amount added.
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			// The field is refreshed from the saved value so that commonlabelterritoryvalues and
			// later handlers work from the new total.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The benefit rises by a fixed step for this slot, so after n upgrades it equals the
			// starting value plus n times 13330000000.
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse ("13330000000");
			PlayerPrefs.SetString ("territoriesBenifit14", tempbenifit.ToString ());
			// Calculations formats the benefit whatever its length, unlike the cash label, which
			// switches helpers by digit count.
			territoriesBenifit [14].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit14"));

			// The price doubles on each upgrade: 1000 becomes 2000, then 4000, so after n upgrades
			// it equals the starting price times 2 to the n.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice14")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice14", tempprice.ToString ());
			territoriesPrice [14].text = Calculations (PlayerPrefs.GetString ("territoriesPrice14"));

			commonTerritories ();
			// The loop needs territoriesTransperntBox to hold at least 29 entries. Clearing all of
			// them first leaves only this slot's box active.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [14].gameObject.SetActive (true);

		} else {
			// Nothing is saved or changed on this path.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Handler for slot 15. It follows the same flow as slot 14, with a benefit step of 55550000000
	/// and a single mission check.
	/// </summary>
	public void TarijaBoliviaClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice15"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice15"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel15")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel15", trmplevel.ToString ());
			territoriesLevel [15].text = PlayerPrefs.GetString ("territoriesLevel15");


			// Flags task 2 of mission 14 once, when mission 13 is complete and this level reaches
			// the stored target; completed40 guards against repeats.
			if (PlayerPrefs.GetInt ("completedmission13") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel15")) >= PlayerPrefs.GetInt ("missiontocomplete142") && PlayerPrefs.GetInt ("completed40") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission14task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Toronto, Canada \nby 3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed40", 1);
			}


			if (PlayerPrefs.GetInt ("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15")) == 0) {
				Analytics.CustomEvent ("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15"));
				PlayerPrefs.SetInt ("T16.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel15"), 1);
			}

			// The pre-increment benefit is added to the total, as in every handler here.
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse ("55550000000");
			PlayerPrefs.SetString ("territoriesBenifit15", tempbenifit.ToString ());
			territoriesBenifit [15].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit15"));

			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice15")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice15", tempprice.ToString ());
			territoriesPrice [15].text = Calculations (PlayerPrefs.GetString ("territoriesPrice15"));

			commonTerritories ();
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [15].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Handler for slot 16, with a benefit step of 122220000000 and one mission check tied to
	/// mission 14.
	/// </summary>
	public void HelsinkiFinlandClick  ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice16"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice16"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel16")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel16", trmplevel.ToString ());
			territoriesLevel [16].text = PlayerPrefs.GetString ("territoriesLevel16");


			// This check shares the mission 14 prerequisite with the slot 14 handler's second
			// check, but it uses its own target key and once-only flag completed44, so the two
			// tasks complete separately.
			if (PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= PlayerPrefs.GetInt("missiontocomplete153") && PlayerPrefs.GetInt("completed44") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission15task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Brussels, Belgium \nby 2 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed44", 1);
			}


			if (PlayerPrefs.GetInt ("T17.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel16")) == 0) {
				Analytics.CustomEvent ("T17.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel16"));
				PlayerPrefs.SetInt ("T17.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel16"), 1);
			}

			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse ("122220000000");
			PlayerPrefs.SetString ("territoriesBenifit16", tempbenifit.ToString ());
			territoriesBenifit [16].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit16"));

			// BigInteger does not overflow, so repeated doubling stays exact at any size.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice16")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice16", tempprice.ToString ());
			territoriesPrice [16].text = Calculations (PlayerPrefs.GetString ("territoriesPrice16"));


			// commonTerritories is called before the boxes are reset, so the loop overrides any
			// box state it sets.
			commonTerritories ();
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [16].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// Handler for slot 17, with a benefit step of 13050000000000.
	/// </summary>
	public void DhakaBangladeshClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel17")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel17", trmplevel.ToString ());
			territoriesLevel [17].text = PlayerPrefs.GetString ("territoriesLevel17");


			// Requires mission 16 to be complete; the flag completed48 stops a second popup.
			if (PlayerPrefs.GetInt("completedmission16") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= PlayerPrefs.GetInt("missiontocomplete171") && PlayerPrefs.GetInt("completed48") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission17task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Athens, Greece \nby 3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed48", 1);
			}


			if (PlayerPrefs.GetInt ("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17")) == 0) {
				Analytics.CustomEvent ("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17"));
				PlayerPrefs.SetInt ("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17"), 1);
			}

			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The step is applied after the total was updated, so the next purchase of this slot
			// adds the raised benefit.
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse ("13050000000000");
			PlayerPrefs.SetString ("territoriesBenifit17", tempbenifit.ToString ());
			territoriesBenifit [17].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit17"));

			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice17", tempprice.ToString ());
			territoriesPrice [17].text = Calculations (PlayerPrefs.GetString ("territoriesPrice17"));

			commonTerritories ();
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [17].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Handler for slot 18. It has no mission check, so an upgrade here flags no mission task
	/// directly, though commonCashMission still runs.
	/// </summary>
	public void RomeItalyClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel18")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel18", trmplevel.ToString ());
			territoriesLevel [18].text = PlayerPrefs.GetString ("territoriesLevel18");


			if (PlayerPrefs.GetInt ("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18")) == 0) {
				Analytics.CustomEvent ("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18"));
				PlayerPrefs.SetInt ("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18"), 1);
			}

			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// Benefit step for this slot is 94400000000000 per level.
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse ("94400000000000");
			PlayerPrefs.SetString ("territoriesBenifit18", tempbenifit.ToString ());
			territoriesBenifit [18].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit18"));

			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice18", tempprice.ToString ());
			territoriesPrice [18].text = Calculations (PlayerPrefs.GetString ("territoriesPrice18"));

			commonTerritories ();
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [18].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Handler for slot 19, with a benefit step of 237000000000000.
	/// </summary>
	public void TijuanaMexicoClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel19")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel19", trmplevel.ToString ());
			territoriesLevel [19].text = PlayerPrefs.GetString ("territoriesLevel19");


			// Requires mission 18 to be complete, guarded by completed55.
			if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= PlayerPrefs.GetInt("missiontocomplete192") && PlayerPrefs.GetInt("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission19task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Sydney, Australia \nby 3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed55", 1);
			}


			// The key prefix T20 for slot 19 follows the one-higher pattern.
			if (PlayerPrefs.GetInt ("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19")) == 0) {
				Analytics.CustomEvent ("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19"));
				PlayerPrefs.SetInt ("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19"), 1);
			}


			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse ("237000000000000");
			PlayerPrefs.SetString ("territoriesBenifit19", tempbenifit.ToString ());
			territoriesBenifit [19].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit19"));

			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice19", tempprice.ToString ());
			territoriesPrice [19].text = Calculations (PlayerPrefs.GetString ("territoriesPrice19"));

			commonTerritories ();
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [19].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Handler for slot 20, the highest index in this file, with a benefit step of
	/// 12800000000000000.
	/// </summary>
	public void KathmanduNepalClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel20")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel20", trmplevel.ToString ());
			territoriesLevel [20].text = PlayerPrefs.GetString ("territoriesLevel20");


			// Requires mission 19 to be complete, guarded by completed58.
			if (PlayerPrefs.GetInt("completedmission19") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= PlayerPrefs.GetInt("missiontocomplete202") && PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission20task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Minsk, Belarus\nby 3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed58", 1);
			}


			if (PlayerPrefs.GetInt ("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20")) == 0) {
				Analytics.CustomEvent ("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20"));
				PlayerPrefs.SetInt ("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20"), 1);
			}


			// Same pre-increment order: the 12800000000000000 step counts toward the total only on
			// the next purchase of this slot.
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			tempbenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse ("12800000000000000");
			PlayerPrefs.SetString ("territoriesBenifit20", tempbenifit.ToString ());
			territoriesBenifit [20].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit20"));

			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice20", tempprice.ToString ());
			territoriesPrice [20].text = Calculations (PlayerPrefs.GetString ("territoriesPrice20"));

			commonTerritories ();
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// Index 20 lies within the 29 boxes that the loop above clears.
			territoriesTransperntBox [20].gameObject.SetActive (true);

		} else {
			// The store popup opens when cash is below the price, and the levels, price and total
			// stay unchanged.
			storePopUp.SetActive (true);
		}
	}

}
