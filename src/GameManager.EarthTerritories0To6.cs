/*
 * Handles the buy-or-upgrade button for seven territory slots, indices 0 through 6. Each method
 * runs the same sequence on values stored as decimal strings in PlayerPrefs. If the score covers
 * the slot's price, the method subtracts the price, raises the level by one, checks mission
 * milestones and a one-time analytics event, adds the slot's current benefit to the running
 * territory total, then grows the benefit by a fixed step and doubles the price. The field
 * territorytotal mirrors the PlayerPrefs key of the same name: each method reads the field and
 * writes the key, so the two must stay in sync. If the score falls short, only the store popup
 * opens.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Upgrades slot 0. Every stored string read here must parse as an integer, because
	/// BigInteger.Parse throws on the empty string that PlayerPrefs.GetString returns for a missing
	/// key.
	/// </summary>
	public void MoscowRussiaClick()
	{
		// The affordability test uses BigInteger, so large scores never overflow. An equal score
		// and price counts as affordable and leaves a score of zero.
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"))
		)
		{

			// Called before the score is reduced, so anything it reads from storage still holds
			// the pre-purchase values.
			commonCashMission ();

			// Example: a score of 500 and a price of 100 leave 400. The result cannot go negative,
			// since this branch requires score >= price.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());

			// Chooses the formatter by the character length of the new score string: six
			// characters or fewer go to CalculationBelow, longer ones to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Levels are stored as strings and rise by exactly one per purchase, so each level
			// number is passed through once per slot unless the stored value is reset.
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel0",trmplevel.ToString());
			territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");

			// Milestone at exactly level 5. The completed4 flag keeps this block from running a
			// second time.
			if(
				BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 5 &&
				PlayerPrefs.GetInt("completed4") == 0 
			)
			{
				// The task flag is recorded whether or not the popup below appears.
				PlayerPrefs.SetInt ("completedmission2task2", 1);
				// The popup needs mission 1 done, mission 2 not yet done, and the timer buffer at
				// zero or below.
				if(
					PlayerPrefs.GetInt("completedmission2") == 0 &&
					PlayerPrefs.GetInt("completedmission1") == 1 &&
					PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade New York, USA " + "\n" + "to level 5";
					// Starts the missionPopupClose coroutine with 3 and leaves the shown popup to
					// it.
					StartCoroutine (missionPopupClose (3));
				}
				// Set after the popup test, so a held-back popup is not retried for this
				// milestone.
				PlayerPrefs.SetInt("completed4",1);

			}

			// Second milestone at exactly level 10, guarded by completed7. Its popup requires
			// missions 1 and 2 done and mission 3 open.
			if(
				BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10 &&
				PlayerPrefs.GetInt("completed7") == 0 
			)
			{
				PlayerPrefs.SetInt ("completedmission3task2", 1);

				if(
					PlayerPrefs.GetInt("completedmission3") == 0 &&
					PlayerPrefs.GetInt("completedmission2") == 1 &&
					PlayerPrefs.GetInt("completedmission1") == 1 &&
					PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade New York, USA " + "\n" + "to level 10";
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt("completed7",1);
			}


			// The analytics key joins the slot prefix T1 with the new level; level 5 gives
			// T1.earth.lvl_5. A PlayerPrefs int under the same key marks the event as sent, so
			// each level is reported at most once while that flag stays stored.
			if(PlayerPrefs.GetInt ("T1.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel0")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T1.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel0"));
				PlayerPrefs.SetInt ("T1.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel0"), 1);
			}
		
			// The total grows by the benefit as it stood before this purchase, because the benefit
			// is raised only afterwards. Example: total 10 and benefit 3 give 13, then the benefit
			// becomes 4.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			// Reloads the field from the key just written, so the in-memory copy matches storage
			// for the next purchase.
			territorytotal = PlayerPrefs.GetString("territorytotal");
			// Runs after the total is saved, so it sees the new value.
			commonlabelterritoryvalues ();
			// Slot 0 gains 1 benefit per level.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesBenifit0",tempbenifit.ToString());
			territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

			// The price doubles each level. From a starting price p, the k-th purchase costs
			// p·2^(k−1); with p = 100 that is 100, 200, 400, and so on.
			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice0",tempprice.ToString());
			territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

			// Called only after all of this slot's values are saved.
			commonTerritories ();
			// Hides all 29 highlight boxes and then shows only this slot's, so exactly one stays
			// active. The array must hold at least 29 entries.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [0].gameObject.SetActive (true);

		}
		else
		{
			// Not enough score: nothing is deducted or saved, and only the store popup opens.
			storePopUp.SetActive(true);
		}
	}


	/// <summary>
	/// Same sequence for slot 1, with a benefit step of 2 and a single milestone at level 5.
	/// </summary>
	public void SanJoseCostaRicaClick()
	{
		// Reads the slot-1 price key; each slot keeps its own price, level and benefit keys,
		// suffixed by its index.
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"))
		)
		{

			commonCashMission ();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel1",trmplevel.ToString());
			territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");

			// Fires once at exactly level 5, guarded by completed8, and counts toward mission 3.
			if(
				BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5 &&
				PlayerPrefs.GetInt("completed8") == 0 
			)
			{
				PlayerPrefs.SetInt ("completedmission3task3", 1);
				// Requires missions 1 and 2 done, mission 3 open and the timer buffer run down.
				// Only the popup depends on this test; the task flag above is already set.
				if(
					PlayerPrefs.GetInt("completedmission3") == 0 &&
					PlayerPrefs.GetInt("completedmission2") == 1 &&
					PlayerPrefs.GetInt("completedmission1") == 1 &&
					PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Beijing, China " + "\n" + "to level 5";
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt("completed8",1);
			}

		
			// Same once-only analytics pattern as slot 0, with the prefix T2.
			if(PlayerPrefs.GetInt ("T2.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel1")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T2.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel1"));
				PlayerPrefs.SetInt ("T2.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel1"), 1);
			}
		
			// Adds the pre-increment benefit. Example: total 13 and benefit 2 give 15.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Step of 2, so the benefit runs 2, 4, 6, … if it starts at 2.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"))+BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifit1",tempbenifit.ToString());
			territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));

			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice1",tempprice.ToString());
			territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));
			commonTerritories ();
			// Clears every highlight before showing slot 1's.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [1].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Same sequence for slot 2, with a benefit step of 3 and a level-5 milestone that counts
	/// toward mission 4.
	/// </summary>
	public void LondonUnitedKingdomClick()
	{
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"))
		)
		{

			commonCashMission ();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel2",trmplevel.ToString());
			territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");

			// Exactly level 5, once only through completed9.
			if(
				BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5 &&
				PlayerPrefs.GetInt("completed9") == 0 
			)
			{
				PlayerPrefs.SetInt ("completedmission4task1", 1);
				// The popup needs missions 1 to 3 done, mission 4 open and the timer buffer at or
				// below zero.
				if(
					PlayerPrefs.GetInt("completedmission4") == 0 &&
					PlayerPrefs.GetInt("completedmission3") == 1 &&
					PlayerPrefs.GetInt("completedmission2") == 1 &&
					PlayerPrefs.GetInt("completedmission1") == 1 &&
					PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Mumbai, India " + "\n" + "to level 5";
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt("completed9",1);
			}
			// The analytics prefix for this slot is T3.
			if(PlayerPrefs.GetInt ("T3.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel2")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T3.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel2"));
				PlayerPrefs.SetInt ("T3.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel2"), 1);
			}
		
			// The total takes the benefit before the +3 step below.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Example: a benefit of 3 becomes 6 after this purchase.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"))+BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifit2",tempbenifit.ToString());
			territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));

			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice2",tempprice.ToString());
			territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));
			commonTerritories ();
			// Leaves only slot 2's highlight visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [2].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Slot 3 follows the same sequence but has no mission milestone. Its benefit step is 16.
	/// </summary>
	public void HavanaCubaClick()
	{
		// A failed check here changes no stored value.
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"))
		)
		{

			commonCashMission ();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel3",trmplevel.ToString());
			territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");


			// The analytics prefix for this slot is T4.
			if(PlayerPrefs.GetInt ("T4.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel3")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T4.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel3"));
				PlayerPrefs.SetInt ("T4.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel3"), 1);
			}
		
			// Adds the benefit held before this purchase; the +16 takes effect from the next
			// upgrade.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Example: a benefit of 16 becomes 32.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"))+BigInteger.Parse("16");
			PlayerPrefs.SetString("territoriesBenifit3",tempbenifit.ToString());
			territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));

			// Price doubling, as in every slot.
			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice3",tempprice.ToString());
			territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));
			commonTerritories ();
			// Leaves only slot 3's highlight visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [3].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Slot 4 has no mission milestone. Its benefit grows by 50 per level.
	/// </summary>
	public void AthensGreeceClick()
	{
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"))
		)
		{

			commonCashMission ();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel4",trmplevel.ToString());
			territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");


			// The analytics prefix for this slot is T5.
			if(PlayerPrefs.GetInt ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4"));
				PlayerPrefs.SetInt ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4"), 1);
			}
		
			// The total gains the current benefit before the step is applied.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Example: a benefit of 50 becomes 100.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"))+BigInteger.Parse("50");
			PlayerPrefs.SetString("territoriesBenifit4",tempbenifit.ToString());
			territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));

			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice4",tempprice.ToString());
			territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));
			commonTerritories ();
			// Leaves only slot 4's highlight visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [4].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Slot 5 has a benefit step of 200 and a mission test that differs in form from the other
	/// slots.
	/// </summary>
	public void TokyoJapanClick()
	{
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"))
		)
		{

			commonCashMission ();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel5",trmplevel.ToString());
			territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");


			// This test compares the level with >= against the stored target missiontocomplete52
			// and puts the timer check in the same condition. So completedmission5task2 and
			// completed13 are set only when the popup shows, and a held-back check runs again on a
			// later upgrade of this slot.
			if(PlayerPrefs.GetInt("completedmission4") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete52") && PlayerPrefs.GetInt("completed13") == 0 &&  PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// Unlike slots 0 to 2, the task flag is set together with the popup.
				PlayerPrefs.SetInt ("completedmission5task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Berlin, Germany " + "\n" + "by 2 more levels";
				StartCoroutine (missionPopupClose (3));
				// After this, the milestone never runs again for this slot.
				PlayerPrefs.SetInt("completed13",1);
			}

			// The analytics prefix for this slot is T6.
			if(PlayerPrefs.GetInt ("T6.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel5")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T6.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel5"));
				PlayerPrefs.SetInt ("T6.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel5"), 1);
			}
		
			// Adds the pre-increment benefit. Example: total 1000 and benefit 200 give 1200.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Example: a benefit of 200 becomes 400.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"))+BigInteger.Parse("200");
			PlayerPrefs.SetString("territoriesBenifit5",tempbenifit.ToString());
			territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));

			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice5",tempprice.ToString());
			territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));
			commonTerritories ();
			// Leaves only slot 5's highlight visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [5].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Slot 6 has no mission milestone and a benefit step of 833.
	/// </summary>
	public void SanFranciscoUSAClick()
	{
		if(
			BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
			BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"))
		)
		{
			// As in every slot, this call comes before the deduction.
			commonCashMission ();

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel6",trmplevel.ToString());
			territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");


			// The analytics prefix for this slot is T7.
			if(PlayerPrefs.GetInt ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6"));
				PlayerPrefs.SetInt ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6"), 1);
			}
		
			// The total takes the benefit held before the +833 step.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
			PlayerPrefs.SetString("territorytotal",temptotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Example: a benefit of 833 becomes 1666.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"))+BigInteger.Parse("833");
			PlayerPrefs.SetString("territoriesBenifit6",tempbenifit.ToString());
			territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));

			// Example: a price of 1000 doubles to 2000 for the next level.
			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice6",tempprice.ToString());
			territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));
			commonTerritories ();
			// Leaves only slot 6's highlight visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [6].gameObject.SetActive (true);

		}
		else
		{
			// Short of the price: only the store popup opens.
			storePopUp.SetActive(true);
		}
	}
}
