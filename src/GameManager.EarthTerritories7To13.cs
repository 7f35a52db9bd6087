/*
 * Handles the upgrade buttons for territory slots 7 to 13, with one handler per slot and each
 * following the same sequence. A handler compares the score stored as a decimal string in
 * PlayerPrefs with the slot's stored price, and opens the store popup if the score is too low.
 * Otherwise it deducts the price, raises the level, checks mission tasks and logs a first-time
 * analytics event for the new level. It then adds the slot's current benefit to the running
 * territory total, raises the benefit by a fixed step, doubles the price, refreshes the shared
 * labels and highlights only this slot's box. The handlers share the fields mynumber, trmplevel,
 * temptotal, tempbenifit, tempprice and territorytotal, and the order matters: the total always
 * receives the benefit as it was before this upgrade.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Upgrade handler for slot 7. Its benefit step is 3050, and it checks two mission tasks, gated
	/// by completed18 and completed22.
	/// </summary>
	public void VancouverCanadaClick(){

		// Every value read here is a decimal string parsed as BigInteger, so scores and prices can
		// exceed long without overflow. A missing key yields an empty string, and Parse throws on
		// that, so these keys must be seeded before any click.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"))){

			// Runs once per successful purchase, before this handler changes any stored value.
			commonCashMission();

			// The gate above keeps the result at zero or more. For example, a score of 1500 and a
			// price of 1000 leave 500 stored under gamescore.
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			// A digit count of six or fewer (values up to 999999) is formatted with
			// CalculationBelow, and longer values with Calculations. The gate keeps a minus sign
			// out of the count.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The level is stored as a string and rewritten before the mission and analytics
			// checks, so those checks see the level after the upgrade.
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel7",trmplevel.ToString());
			territoriesLevel[7].text=PlayerPrefs.GetString("territoriesLevel7");


			// The task fires only if the earlier mission flag is 1, the new level reaches the
			// stored threshold, its own completed flag is still 0 and missionNexttimerbuffer is
			// zero or less. GetInt returns 0 for a missing key, so an unset threshold is met by
			// any level.
			if(PlayerPrefs.GetInt("completedmission6")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7"))>=PlayerPrefs.GetInt("missiontocomplete71") && PlayerPrefs.GetInt("completed18")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission7task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Rome, Italy \nTerritory by 1 more level";
				StartCoroutine (missionPopupClose (3f));
				// Setting the completed flag last latches the task, so later clicks skip this
				// block even while the level keeps rising.
				PlayerPrefs.SetInt ("completed18", 1);
			}
			// This block does not depend on the one above. If both match on the same click, two
			// coroutines start and the label ends up showing this second text.
			if (PlayerPrefs.GetInt ("completedmission7") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) >= PlayerPrefs.GetInt ("missiontocomplete82") && PlayerPrefs.GetInt ("completed22") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission8task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Rome, Italy \nby 3 more levels";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed22", 1);
			}


			// The PlayerPrefs int is a per-level marker, so each level reached sends its analytics
			// event once across sessions. The key prefix is one higher than the slot index (T8 for
			// slot 7).
			if(PlayerPrefs.GetInt ("T8.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel7"))==0){
				Analytics.CustomEvent ("T8.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel7"));
				PlayerPrefs.SetInt ("T8.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel7"),1);
				
			}

			// The running total is parsed from the cached territorytotal field, not from
			// PlayerPrefs. That field must match the stored value, or the sum starts from a stale
			// base.
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			// Re-reading the field straight after the write keeps the cache and the stored key
			// equal for the next handler.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			// Called only after the field has been refreshed, so it runs with the new total.
			commonlabelterritoryvalues ();
			// The benefit is raised after it has been added to the total. With a benefit of 5000
			// and a total of 20000, the total becomes 25000 and the benefit becomes 8050, so the
			// extra 3050 first reaches the total on the next upgrade.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit7"))+BigInteger.Parse("3050");
			PlayerPrefs.SetString("territoriesBenifit7",tempbenifit.ToString());
			territoriesBenifit[7].text=Calculations(PlayerPrefs.GetString("territoriesBenifit7"));


			// The price doubles on every upgrade, so a price of 1000 becomes 2000, then 4000, then
			// 8000. BigInteger keeps this growth from overflowing.
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice7",tempprice.ToString());
			territoriesPrice[7].text=Calculations(PlayerPrefs.GetString("territoriesPrice7"));

			// Called after score, level, total, benefit and price are all stored, so it works on
			// fully updated values.
			commonTerritories ();

			// Hides boxes 0 to 28, so territoriesTransperntBox must hold at least 29 entries or
			// the loop throws. The line after it then shows only this slot's box.
			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[7].gameObject.SetActive(true);
		}else{

			// Shown whenever the score is below the price, and nothing stored is changed in that
			// case.
			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// Upgrade handler for slot 8. Its benefit step is 10550, and it checks one mission task, gated
	/// by completed20.
	/// </summary>
	public void KingstonJamaicaClick(){

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"))){

			commonCashMission();

			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel8",trmplevel.ToString());
			territoriesLevel[8].text=PlayerPrefs.GetString("territoriesLevel8");



			// Needs mission 6 to be complete and compares the slot 8 level with
			// missiontocomplete73. It sets task 3 of mission 7, which is separate from the task 1
			// set by the slot 7 handler.
			if(PlayerPrefs.GetInt("completedmission6")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"))>=PlayerPrefs.GetInt("missiontocomplete73") && PlayerPrefs.GetInt("completed20")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission7task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Madrid, Spain \nTerritory by 1 more level";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed20", 1);
			}



			// Uses the T9 prefix for slot 8, with the same once-per-level marker.
			if(PlayerPrefs.GetInt ("T9.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel8"))==0){
				Analytics.CustomEvent ("T9.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel8"));
				PlayerPrefs.SetInt ("T9.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel8"),1);

			}
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			// The step of 10550 is added after the old benefit has gone into the total. For
			// example, a benefit of 20000 adds 20000 to the total and then becomes 30550.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit8"))+BigInteger.Parse("10550");
			PlayerPrefs.SetString("territoriesBenifit8",tempbenifit.ToString());
			territoriesBenifit[8].text=Calculations(PlayerPrefs.GetString("territoriesBenifit8"));


			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice8",tempprice.ToString());
			territoriesPrice[8].text=Calculations(PlayerPrefs.GetString("territoriesPrice8"));

			commonTerritories ();

			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[8].gameObject.SetActive(true);
		}else{

			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// Upgrade handler for slot 9. Its benefit step is 27770, and it checks one mission task, gated
	/// by completed21 and requiring mission 7 to be complete.
	/// </summary>
	public void DublinIrelandClick(){

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"))){

			commonCashMission();
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel9",trmplevel.ToString());
			territoriesLevel[9].text=PlayerPrefs.GetString("territoriesLevel9");


			// The slot 9 level is compared with missiontocomplete81. A match sets task 1 of
			// mission 8 and latches completed21.
			if(PlayerPrefs.GetInt("completedmission7")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9"))>=PlayerPrefs.GetInt("missiontocomplete81") && PlayerPrefs.GetInt("completed21")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission8task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade London, UK \nTerritory by 1 more level";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed21", 1);
			}

			// Analytics events for slot 9 use the T10 prefix.
			if(PlayerPrefs.GetInt ("T10.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel9"))==0){
				Analytics.CustomEvent ("T10.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel9"));
				PlayerPrefs.SetInt ("T10.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel9"),1);

			}
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			// The slot 9 benefit grows by 27770 per upgrade. Since the price doubles while this
			// step stays fixed, the price rises faster than the return.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit9"))+BigInteger.Parse("27770");
			PlayerPrefs.SetString("territoriesBenifit9",tempbenifit.ToString());
			territoriesBenifit[9].text=Calculations(PlayerPrefs.GetString("territoriesBenifit9"));


			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice9",tempprice.ToString());
			territoriesPrice[9].text=Calculations(PlayerPrefs.GetString("territoriesPrice9"));

			commonTerritories ();

			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[9].gameObject.SetActive(true);
		}else{

			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// Upgrade handler for slot 10. Its benefit step is 72220, and it checks two tasks that belong
	/// to different missions.
	/// </summary>
	public void BronxNewYorkClick(){

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"))){

			commonCashMission();
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel10",trmplevel.ToString());
			territoriesLevel[10].text=PlayerPrefs.GetString("territoriesLevel10");

			// Requires mission 8 to be complete, and sets task 1 of mission 9 once, latched by
			// completed24.
			if(PlayerPrefs.GetInt("completedmission8")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10"))>=PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission9task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Amsterdam, \nNetherlands Territory \nby 1 more level";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed24", 1);
			}

			// Requires mission 10 to be complete and compares the same level with
			// missiontocomplete111. This task is latched separately by completed30, so it can fire
			// on a later click than the one above.
			if(PlayerPrefs.GetInt("completedmission10")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10"))>=PlayerPrefs.GetInt("missiontocomplete111") && PlayerPrefs.GetInt("completed30")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission11task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Amsterdam, \nNetherlands Territory \nby 3 more levels";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed30", 1);
			}

			// Analytics events for slot 10 use the T11 prefix.
			if(PlayerPrefs.GetInt ("T11.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel10"))==0){
				Analytics.CustomEvent ("T11.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel10"));
				PlayerPrefs.SetInt ("T11.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel10"),1);

			}
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			// The step of 72220 is applied after the total has taken the old benefit.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit10"))+BigInteger.Parse("72220");
			PlayerPrefs.SetString("territoriesBenifit10",tempbenifit.ToString());
			territoriesBenifit[10].text=Calculations(PlayerPrefs.GetString("territoriesBenifit10"));


			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice10",tempprice.ToString());
			territoriesPrice[10].text=Calculations(PlayerPrefs.GetString("territoriesPrice10"));

			commonTerritories ();

			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[10].gameObject.SetActive(true);
		}else{

			storePopUp.SetActive (true);
		}

	}	

	/// <summary>
	/// Upgrade handler for slot 11. Its benefit step is 2250000, and it checks one mission task,
	/// gated by completed26.
	/// </summary>
	public void NewDelhiIndiaClick(){

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"))){

			commonCashMission();
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel11",trmplevel.ToString());
			territoriesLevel[11].text=PlayerPrefs.GetString("territoriesLevel11");


			// Requires mission 8 to be complete and uses threshold missiontocomplete93, setting
			// task 3 of mission 9.
			if(PlayerPrefs.GetInt("completedmission8")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11"))>=PlayerPrefs.GetInt("missiontocomplete93") && PlayerPrefs.GetInt("completed26")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission9task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Paris, France \nTerritory by 1 more level";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed26", 1);
			}

			// Analytics events for slot 11 use the T12 prefix.
			if(PlayerPrefs.GetInt ("T12.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel11"))==0){
				Analytics.CustomEvent ("T12.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel11"));
				PlayerPrefs.SetInt ("T12.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel11"),1);

			}

			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			// The step jumps to 2250000 here. It still takes effect in the total only on the next
			// upgrade of this slot.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit11"))+BigInteger.Parse("2250000");
			PlayerPrefs.SetString("territoriesBenifit11",tempbenifit.ToString());
			territoriesBenifit[11].text=Calculations(PlayerPrefs.GetString("territoriesBenifit11"));


			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice11",tempprice.ToString());
			territoriesPrice[11].text=Calculations(PlayerPrefs.GetString("territoriesPrice11"));

			commonTerritories ();

			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[11].gameObject.SetActive(true);
		}else{

			storePopUp.SetActive (true);
		}

	}


	/// <summary>
	/// Upgrade handler for slot 12. Its benefit step is 9720000, and it checks one mission task,
	/// gated by completed29.
	/// </summary>
	public void BerlinGermanyClick(){

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"))){

			commonCashMission();
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel12",trmplevel.ToString());
			territoriesLevel[12].text=PlayerPrefs.GetString("territoriesLevel12");


			// Requires mission 9 to be complete and compares with missiontocomplete103, setting
			// task 3 of mission 10 once.
			if(PlayerPrefs.GetInt("completedmission9")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12"))>=PlayerPrefs.GetInt("missiontocomplete103") && PlayerPrefs.GetInt("completed29")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission10task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Singapore, \nSingapore to level 3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed29", 1);
			}

			// Analytics events for slot 12 use the T13 prefix.
			if(PlayerPrefs.GetInt ("T13.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel12"))==0){
				Analytics.CustomEvent ("T13.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel12"));
				PlayerPrefs.SetInt ("T13.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel12"),1);

			}
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// This runs straight after the label refresh. The 9720000 increase shows on the
			// benefit label below, but it is not yet part of the total.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit12"))+BigInteger.Parse("9720000");
			PlayerPrefs.SetString("territoriesBenifit12",tempbenifit.ToString());
			territoriesBenifit[12].text=Calculations(PlayerPrefs.GetString("territoriesBenifit12"));


			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice12",tempprice.ToString());
			territoriesPrice[12].text=Calculations(PlayerPrefs.GetString("territoriesPrice12"));

			commonTerritories ();

			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[12].gameObject.SetActive(true);
		}else{

			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// Upgrade handler for slot 13. Its benefit step is 277770000, and it checks two mission tasks,
	/// gated by completed31 and completed38.
	/// </summary>
	public void BaliIndonesiaClick(){

		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"))){

			commonCashMission();
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel13",trmplevel.ToString());
			territoriesLevel[13].text=PlayerPrefs.GetString("territoriesLevel13");


			// Requires mission 10 to be complete with threshold missiontocomplete112, and sets
			// task 2 of mission 11.
			if(PlayerPrefs.GetInt("completedmission10")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13"))>=PlayerPrefs.GetInt("missiontocomplete112") && PlayerPrefs.GetInt("completed31")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission11task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Bangkok, Thailand \nTerritory by 1 more level";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed31", 1);
			}


			// Requires mission 12 to be complete with threshold missiontocomplete133. It does not
			// depend on the task above, so one click can fire both and leave this text in the
			// label.
			if(PlayerPrefs.GetInt("completedmission12")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13"))>=PlayerPrefs.GetInt("missiontocomplete133") && PlayerPrefs.GetInt("completed38")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission13task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text="Upgrade Bangkok, Thailand \nby 3 more levels";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed38", 1);
			}
			// Analytics events for slot 13 use the T14 prefix, one past the slot index like the
			// other handlers.
			if(PlayerPrefs.GetInt ("T14.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel13"))==0){
				Analytics.CustomEvent ("T14.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel13"));
				PlayerPrefs.SetInt ("T14.earth.lvl_"+PlayerPrefs.GetString ("territoriesLevel13"),1);

			}
			temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The largest fixed step, 277770000. It goes into the stored benefit only after the
			// old value has been added to the total.
			tempbenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit13"))+BigInteger.Parse("277770000");
			PlayerPrefs.SetString("territoriesBenifit13",tempbenifit.ToString());
			territoriesBenifit[13].text=Calculations(PlayerPrefs.GetString("territoriesBenifit13"));


			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice13",tempprice.ToString());
			territoriesPrice[13].text=Calculations(PlayerPrefs.GetString("territoriesPrice13"));

			commonTerritories ();

			// The box range 0 to 28 is fixed in every handler, so any change to the number of
			// territories has to update this bound in each one.
			for(int a=0;a<29;a++){
				territoriesTransperntBox[a].gameObject.SetActive(false);
			}
			territoriesTransperntBox[13].gameObject.SetActive(true);
		}else{

			storePopUp.SetActive (true);
		}

	}



}
