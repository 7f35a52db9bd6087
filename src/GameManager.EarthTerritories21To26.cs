/*
 * Sells one more level of territories 21 to 26, each through its own public click handler that
 * runs the same sequence over PlayerPrefs values stored as decimal strings. A click compares the
 * saved balance with the territory's price. If the balance covers it, the handler deducts the
 * price, raises the level and checks the mission steps tied to that level. It then logs a one-time
 * analytics event per level reached and adds the territory's benefit to the shared territory total
 * before raising that benefit and doubling the price. The fields mynumber, trmplevel, temptotal,
 * tempbenifit, tempprice and territorytotal carry values between these steps and into the common
 * refresh methods. If the balance falls short, the store popup opens instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys a level of territory slot 21, whose benefit grows by 21600000000000000 per level.
	/// </summary>
	public void KarachiPakistanClick()
	{
		// Both keys must already hold decimal integer strings, because BigInteger.Parse throws on
		// anything else, including the empty string PlayerPrefs.GetString returns for a missing
		// key. Equality counts as affordable, so the balance can end at exactly zero.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))
		{
			// Runs while gamescore still holds the balance from before the purchase.
			commonCashMission ();
			// Cannot go negative, since this branch is only entered when balance >= price.
			mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice21"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			// Tests the digit count of the stored string: a balance up to 999999 (six characters)
			// goes through CalculationBelow, and one from 1000000 upward goes through
			// Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level stays a string in PlayerPrefs and is parsed, raised by one and written
			// back, so "4" becomes "5". The label shows the raw string.
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel21", trmplevel.ToString());
			territoriesLevel [21].text = PlayerPrefs.GetString ("territoriesLevel21");

			// Needs mission 20 marked done, the new level at or above the int target (widened to
			// BigInteger; a missing key reads as 0), the once-flag completed60 still 0 and a
			// mission cooldown at or below zero. Setting completed60 inside the block keeps this
			// step from firing again.
			if(PlayerPrefs.GetInt("completedmission20")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= PlayerPrefs.GetInt("missiontocomplete211") && PlayerPrefs.GetInt("completed60")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission21task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Cape Town,\nSouth Africa by 3 \nmore levels";
				// The popup is hidden again by the coroutine after 3 seconds.
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed60",1);
			}

			// The flag key includes the level string, so each level reached sends its event once
			// per saved game. The event prefix number is one above the array index 21.
			if(PlayerPrefs.GetInt("T22.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel21"))==0){
				Analytics.CustomEvent("T22.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel21"));
				PlayerPrefs.SetInt("T22.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel21"),1);
			}

			// Adds the benefit as it was before this upgrade's increase further down. If the
			// increase ran first, the total would gain the new level's amount instead.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString());
			// Re-reads the field from PlayerPrefs so the field and the stored copy agree before
			// commonlabelterritoryvalues runs.
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Fixed step per level. Three upgrades raise the benefit by 3 × 21600000000000000 =
			// 64800000000000000.
			tempbenifit=BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse("21600000000000000");
			PlayerPrefs.SetString ("territoriesBenifit21", tempbenifit.ToString());
			territoriesBenifit [21].text = Calculations (PlayerPrefs.GetString("territoriesBenifit21"));
			// Each purchase doubles the price, so a price of 1000 becomes 2000 and then 4000.
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice21",tempprice.ToString());
			territoriesPrice [21].text = Calculations (PlayerPrefs.GetString("territoriesPrice21"));
			// Runs only after the new price and benefit are saved and shown.
			commonTerritories();
			// territoriesTransperntBox needs at least 29 entries. Only this territory's box stays
			// active afterwards.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [21].gameObject.SetActive (true);

		}
		else
		{
			// On a short balance nothing is deducted or saved; the store popup opens.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same purchase sequence for slot 22, with a benefit step of 29200000000000000.
	/// </summary>
	public void GranadaSpainClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")))
		{
			commonCashMission ();
			mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice22"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel22", trmplevel.ToString());
			territoriesLevel [22].text = PlayerPrefs.GetString ("territoriesLevel22");

			// Mission step gated on mission 21, target missiontocomplete223 and the once-flag
			// completed65.
			if(PlayerPrefs.GetInt("completedmission21")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= PlayerPrefs.GetInt("missiontocomplete223") && PlayerPrefs.GetInt("completed65")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission22task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Jakarta, \nIndonesia 5 more levels";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed65",1);
			}

			// Per-level analytics marker, named with prefix T23 for index 22.
			if(PlayerPrefs.GetInt("T23.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel22"))==0){
				Analytics.CustomEvent("T23.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel22"));
				PlayerPrefs.SetInt("T23.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel22"),1);
			}

			// Uses the benefit from before the increase below.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Two upgrades add 2 × 29200000000000000 = 58400000000000000 to the benefit.
			tempbenifit=BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse("29200000000000000");
			PlayerPrefs.SetString ("territoriesBenifit22", tempbenifit.ToString());
			territoriesBenifit [22].text = Calculations (PlayerPrefs.GetString("territoriesBenifit22"));
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice22",tempprice.ToString());
			territoriesPrice [22].text = Calculations (PlayerPrefs.GetString("territoriesPrice22"));
			commonTerritories();
			// Leaves only box 22 visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [22].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same purchase sequence for slot 23, with a benefit step of 70700000000000000.
	/// </summary>
	public void PhuketThailandClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
		{
			commonCashMission ();
			mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice23"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel23", trmplevel.ToString());
			territoriesLevel [23].text = PlayerPrefs.GetString ("territoriesLevel23");

			// Gated on mission 22, target missiontocomplete233 and the once-flag completed68.
			if(PlayerPrefs.GetInt("completedmission22")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= PlayerPrefs.GetInt("missiontocomplete233") && PlayerPrefs.GetInt("completed68")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission23task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Istanbul, \nTurkey Territory";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed68",1);
			}

			// The T24 prefix pairs with index 23.
			if(PlayerPrefs.GetInt("T24.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel23"))==0){
				Analytics.CustomEvent("T24.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel23"));
				PlayerPrefs.SetInt("T24.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel23"),1);
			}

			// Adds the benefit from before the increase below.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// After four upgrades the benefit has grown by 282800000000000000.
			tempbenifit=BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000");
			PlayerPrefs.SetString ("territoriesBenifit23", tempbenifit.ToString());
			territoriesBenifit [23].text = Calculations (PlayerPrefs.GetString("territoriesBenifit23"));
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice23",tempprice.ToString());
			territoriesPrice [23].text = Calculations (PlayerPrefs.GetString("territoriesPrice23"));
			commonTerritories();
			// Leaves only box 23 visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [23].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same purchase sequence for slot 24, with a benefit step of 184000000000000000. Three
	/// separate mission steps can be met here.
	/// </summary>
	public void CairoEgyptClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
		{
			commonCashMission ();
			mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice24"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel24", trmplevel.ToString());
			territoriesLevel [24].text = PlayerPrefs.GetString ("territoriesLevel24");

			// Gated on mission 23, target missiontocomplete242 and the once-flag completed70.
			if(PlayerPrefs.GetInt("completedmission23")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete242") && PlayerPrefs.GetInt("completed70")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission24task2",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Lahore, Pakistan \nby 3 more levels";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed70",1);
			}

			// Independent of the step above. If both pass in one click, the label ends with this
			// text and two close coroutines run.
			if(PlayerPrefs.GetInt("completedmission25")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete261") && PlayerPrefs.GetInt("completed75")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission26task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Lahore, \nPakistan 3 more levels";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed75",1);
			}

			// Gated on mission 29, target missiontocomplete303 and the once-flag completed89. Like
			// the others, it has its own flag, so each step fires at most once.
			if(PlayerPrefs.GetInt("completedmission29")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete303") && PlayerPrefs.GetInt("completed89")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission30task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Lahore, Pakistan \nby 3 more levels";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed89",1);
			}

			// The T25 prefix pairs with index 24.
			if(PlayerPrefs.GetInt("T25.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel24"))==0){
				Analytics.CustomEvent("T25.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel24"));
				PlayerPrefs.SetInt("T25.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel24"),1);
			}

			// Adds the benefit from before this upgrade's increase.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Two upgrades raise the benefit by 368000000000000000.
			tempbenifit=BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse("184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit24", tempbenifit.ToString());
			territoriesBenifit [24].text = Calculations (PlayerPrefs.GetString("territoriesBenifit24"));
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice24",tempprice.ToString());
			territoriesPrice [24].text = Calculations (PlayerPrefs.GetString("territoriesPrice24"));
			commonTerritories();
			// Leaves only box 24 visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [24].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same purchase sequence for slot 25, with a benefit step of 861000000000000000.
	/// </summary>
	public void CavitePhillipinesClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
		{
			commonCashMission ();
			mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice25"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel25", trmplevel.ToString());
			territoriesLevel [25].text = PlayerPrefs.GetString ("territoriesLevel25");

			// Has no level target. The first purchase made while completed88 is 0 and no cooldown
			// runs marks task 2 of mission 30 done.
			if(PlayerPrefs.GetInt("completed88")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission30task2",1);
				// The popup appears only when missions 1 through 29 are all flagged done and
				// mission 30 is not.
				if(PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
				{
					
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Stockholm, Sweden";
					StartCoroutine (missionPopupClose (3.0f));
				}
				// Set whether or not the popup was shown, so this block runs at most once.
				PlayerPrefs.SetInt("completed88",1);
			}

			// The T26 prefix pairs with index 25.
			if(PlayerPrefs.GetInt("T26.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel25"))==0){
				Analytics.CustomEvent("T26.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel25"));
				PlayerPrefs.SetInt("T26.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel25"),1);
			}

			// Adds the benefit from before this upgrade's increase.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Two upgrades add 1722000000000000000.
			tempbenifit=BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse("861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit25", tempbenifit.ToString());
			territoriesBenifit [25].text = Calculations (PlayerPrefs.GetString("territoriesBenifit25"));
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice25",tempprice.ToString());
			territoriesPrice [25].text = Calculations (PlayerPrefs.GetString("territoriesPrice25"));
			commonTerritories();
			// Leaves only box 25 visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [25].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same purchase sequence for slot 26, with a benefit step of 1100000000000000000.
	/// </summary>
	public void CaracasVenezuelaClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
		{
			commonCashMission ();
			mynumber=BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("territoriesPrice26"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel26", trmplevel.ToString());
			territoriesLevel [26].text = PlayerPrefs.GetString ("territoriesLevel26");

			// Gated on mission 36, target missiontocomplete373 and the once-flag completed110.
			if(PlayerPrefs.GetInt("completedmission36")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= PlayerPrefs.GetInt("missiontocomplete373") && PlayerPrefs.GetInt("completed110")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
			{
				PlayerPrefs.SetInt("completedmission37task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = "Upgrade Rio De Janeiro, \nBrazil by 3 more levels";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt("completed110",1);
			}

			// The T27 prefix pairs with index 26.
			if(PlayerPrefs.GetInt("T27.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel26"))==0){
				Analytics.CustomEvent("T27.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel26"));
				PlayerPrefs.SetInt("T27.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel26"),1);
			}

			// Adds the benefit from before this upgrade's increase.
			temptotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();

			// Nine steps reach 9900000000000000000, which is above long.MaxValue
			// (9223372036854775807). BigInteger holds it without overflow.
			tempbenifit=BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse("1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit26", tempbenifit.ToString());
			territoriesBenifit [26].text = Calculations (PlayerPrefs.GetString("territoriesBenifit26"));
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice26",tempprice.ToString());
			territoriesPrice [26].text = Calculations (PlayerPrefs.GetString("territoriesPrice26"));
			commonTerritories();
			// Leaves only box 26 visible.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [26].gameObject.SetActive (true);

		}
		else
		{
			storePopUp.SetActive (true);
		}
	}
}
