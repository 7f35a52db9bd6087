/*
 * Purchase handlers for the Earth store. Each one shows a wait popup, logs an analytics event and
 * asks the IAP plugin to buy a fixed product ID, passing a callback that runs when the store
 * answers. On success the callback writes unlock flags and the score to PlayerPrefs, refreshes
 * labels and popups, sets "purchasednoads" and tears down the banner ad. On failure it only hides
 * the wait popup and logs a failure event. The score lives in PlayerPrefs as a decimal string
 * under "gamescore" and is parsed as a BigInteger each time, so grants never overflow a fixed-size
 * integer.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys the consumable "cheat death" product, which grants a prestige restart without losing
	/// the run's prestige reward. The restart slot whose popup is active decides how many bongs are
	/// added and which "finalprestigebongvalueN" amount is added to the score.
	/// </summary>
	public void CheatDeathClick()
	{
		// The wait popup stays up until the callback runs. Both the success and failure branches
		// hide it, so any new branch must hide it too.
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cheatrestart.earth");
		string productId = "cheatdeathoiltycoon";
		// The callback runs later, when the store replies, so everything below depends on the
		// state at that moment, not at the click.
		IAP.purchaseConsumableProduct(
			productId,
			(didSucceed, error ) =>
			{          
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if(didSucceed)
				{

					// Each slot check is a separate if, not else-if, so every active slot pays
					// out. Slot index i writes "restart(i+1)Click". For example, index 0 writes
					// "restart1Click", adds 60 bongs and adds "finalprestigebongvalue35" to the
					// score.
					if (restartGameActive [0].activeSelf == true) {

						PlayerPrefs.SetInt ("restart1Click", 1);
						// PlayerPrefs.GetInt returns 0 for a missing key, so the first grant
						// starts from 0 bongs.
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 60);
						BongsEarnedCheatDeathLabel.text = "60";
						// The earned-coins label is always formatted with Calculations, whatever
						// the value's length.
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));
						// Both "finalprestigebongvalue35" and "gamescore" must already hold
						// decimal integer strings, otherwise BigInteger.Parse throws inside the
						// callback. The sum is written back as a string, so the stored score stays
						// in the same format.
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue35")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

						// The choice of formatter depends on digit count. "999999" has 6
						// characters and uses CalculationBelow; "1000000" has 7 and uses
						// Calculations. The same rule repeats after every score change in this
						// file.
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}
					// Slot index 1 gives 50 bongs and adds "finalprestigebongvalue30".
					if (restartGameActive [1].activeSelf == true) {

						PlayerPrefs.SetInt ("restart2Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 50);
						BongsEarnedCheatDeathLabel.text = "50";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue30")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}
					// The remaining slots follow the same pattern with their own pairs. Index 4
					// gives 20 bongs and value15, index 10 gives 30 and value21, and index 16
					// gives 45 and value27.
					if (restartGameActive [4].activeSelf == true) {

						PlayerPrefs.SetInt ("restart5Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 20);
						BongsEarnedCheatDeathLabel.text = "20";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue15")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}
					if (restartGameActive [10].activeSelf == true) {

						PlayerPrefs.SetInt ("restart11Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 30);
						BongsEarnedCheatDeathLabel.text = "30";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue21")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}
					if (restartGameActive [16].activeSelf == true) {

						PlayerPrefs.SetInt ("restart17Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 45);
						BongsEarnedCheatDeathLabel.text = "45";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue27")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}
					// Index 19 gives 15 bongs and value12, index 22 gives 55 and value33, index 25
					// gives 25 and value18, index 31 gives 40 and value24, and index 34 gives 10
					// and value9.
					if (restartGameActive [19].activeSelf == true) {
						PlayerPrefs.SetInt ("restart20Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 15);
						BongsEarnedCheatDeathLabel.text = "15";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue12")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}


					if (restartGameActive [22].activeSelf == true) {

						PlayerPrefs.SetInt ("restart23Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 55);
						BongsEarnedCheatDeathLabel.text = "55";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue33")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}

					if (restartGameActive [25].activeSelf == true) {
						PlayerPrefs.SetInt ("restart26Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 25);
						BongsEarnedCheatDeathLabel.text = "25";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue18")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}

					if (restartGameActive [31].activeSelf == true) {
						PlayerPrefs.SetInt ("restart32Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 40);
						BongsEarnedCheatDeathLabel.text = "40";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue24")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}
					if (restartGameActive [34].activeSelf == true) {
						PlayerPrefs.SetInt ("restart35Click", 1);
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 10);
						BongsEarnedCheatDeathLabel.text = "10";
						BongsCoinsEarnedCheatDeathLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));
						bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue9")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					}

					// The prestige level goes up by exactly one per successful purchase, however
					// many slots paid out above. It also goes up when no slot was active.
					PlayerPrefs.SetInt ("prestigelevel", PlayerPrefs.GetInt ("prestigelevel") + 1);
					PlayerPrefs.SetInt ("firstRestart", 1);

					// Swaps the prestige popup for the cheat-death result popup, which shows the
					// bong and coin labels set above.
					presstigePopUP.SetActive (false);
					resetgameCheatdeathpopUp.SetActive (true);
					storeWaitPopUp.SetActive (false);
					// Every successful purchase in this file sets this flag and destroys the
					// banner, so any paid product also removes ads.
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					Analytics.CustomEvent ("cheatrestart.earth.success");

				}

				// Checked as a second if rather than else. The two conditions are exclusive, so
				// exactly one branch runs per callback.
				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent ("cheatrestart.earth.unsuccess");
				}

			});
	}

	/// <summary>
	/// Buys the non-consumable lifetime autoclicker and then shows its toggle, switched on, in both
	/// the Earth and Mars UIs.
	/// </summary>
	public void autoclickerlifeClick()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("autoclicker.forever.earth");
		string productId = "autoclickerlifeoiltycoon";
		// Non-consumable, so the store treats the product as owned once bought. The callback
		// grants it again on every success it reports.
		IAP.purchaseNonconsumableProduct(
			productId,
			(didSucceed, error ) =>
			{          
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if(didSucceed)
				{
					// "autoclickerlifeonce" marks ownership and "autoclickerlifeon" marks the
					// toggle state. Both are read right below to set the visible controls.
					PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
					PlayerPrefs.SetInt ("autoclickerlifeon", 1);

					store.SetActive (false); 
					storeWaitPopUp.SetActive (false);

					// Ownership decides whether the autoclicker control is shown at all, in both
					// the Earth and Mars panels.
					if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
						autoClickLife.SetActive (true);
						marsautoClickLife.SetActive (true);
					}

					else {
						autoClickLife.SetActive (false);
						marsautoClickLife.SetActive (false);
					}

					// The On and Off objects are kept mutually exclusive for each planet, so
					// exactly one of the pair is visible.
					if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
						autoClickLifeOn.SetActive (true);
						autoClickLifeOff.SetActive (false);

						marsautoClickLifeOn.SetActive (true);
						marsautoClickLifeOff.SetActive (false);

					} else {
						autoClickLifeOn.SetActive (false);
						autoClickLifeOff.SetActive (true);

						marsautoClickLifeOn.SetActive (false);
						marsautoClickLifeOff.SetActive (true);
					}

					// The shared purchase popup shows one label per product. All labels are hidden
					// first, then only index 8 is enabled. This file uses index 8 for the
					// autoclicker, 9 for unlock-all and 10 for remove-ads.
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables [i].SetActive (false);
					}
					commonIAPPopupLables [8].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					Analytics.CustomEvent ("autoclicker.forever.earth.success");

				}

				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent ("autoclicker.forever.earth.unsuccess");
				}

			});
		// This runs straight after the purchase request, before the callback, so the store
		// highlight moves to box 11 whether or not the purchase succeeds.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [11].gameObject.SetActive (true);
	}

	/// <summary>
	/// Buys the non-consumable that unlocks every level and customisation at once, then reuses the
	/// reward-claim flow to show the result.
	/// </summary>
	public void unlockAllAccessoriesClick()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("unlockbuildings.earth");
		string productId = "unlockallaccessoriesoiltycoon";
		IAP.purchaseNonconsumableProduct(
			productId,
			(didSucceed, error ) =>
			{          
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if(didSucceed)
				{
					// Writes 1 to "currentlevel1" through "currentlevel30", which is 30 keys.
					// Index 0 is not touched.
					for (int i = 1; i < 31; i++) {
						PlayerPrefs.SetInt ("currentlevel" + i, 1);
					}

					// Writes 1 to "tempCustBtn0" through "tempCustBtn20", which is 21 keys.
					for (int i = 0; i < 21; i++) {
						PlayerPrefs.SetInt ("tempCustBtn" + i, 1);
					}

					// Hides every object in customizeShowAdObjects, since those items no longer
					// need to be unlocked another way.
					for (int i = 0; i < customizeShowAdObjects.Length; i++) {
						customizeShowAdObjects [i].SetActive (false);
					}

					// Runs after the prefs above are written, so earthPropObjects reads the
					// unlocked values.
					earthPropObjects ();

					for (int i = 0; i < claimgiftLabel.Length; i++) {
						claimgiftLabel [i].gameObject.SetActive (false);
					}
					// Shows only claim label 21 and hides every benefit label before
					// commonClaimReward runs, so the claim popup shows the unlock-all text and no
					// benefit line.
					claimgiftLabel [21].gameObject.SetActive (true);
					for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
						claimgiftBenifitLabel [i].gameObject.SetActive (false);
					}
					// "dontreset" is set to 1 before commonClaimReward is called, so that call
					// sees the flag already set.
					PlayerPrefs.SetInt ("dontreset", 1);
					commonClaimReward ();
					storeWaitPopUp.SetActive (false);
					// The props bonus is activated after the unlock loops and the earthPropObjects
					// refresh, so it runs on the unlocked state.
					earthPropsBonusActivate ();
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables [i].SetActive (false);
					}
					commonIAPPopupLables [9].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					Analytics.CustomEvent ("unlockbuildings.earth.success");

				}

				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent ("unlockbuildings.earth.unsuccess");
				}

			});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Like the other store buttons, box 4 is highlighted at request time, not on success.
		storeTransperntBox [4].gameObject.SetActive (true);
	}

	/// <summary>
	/// Buys the non-consumable ad removal. It grants only what the other products also grant on
	/// success: the "purchasednoads" flag and banner teardown, plus its own popup label.
	/// </summary>
	public void removeAdsClick()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("removeads.earth");
		string productId = "com.vallavex.sheikhoiltycoon.removeads";
		IAP.purchaseNonconsumableProduct(
			productId,
			(didSucceed, error ) =>
			{          
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if(didSucceed)
				{
					// The flag is set before the banner is destroyed, so it is already stored in
					// the same callback.
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					storeWaitPopUp.SetActive (false);
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables [i].SetActive (false);
					}
					commonIAPPopupLables [10].SetActive (true);
					Analytics.CustomEvent ("removeads.earth.success");
				}

				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent ("removeads.earth.unsuccess");
				}

			});

		// Box 8 is highlighted before the store has answered.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [8].gameObject.SetActive (true);
	}

	/// <summary>
	/// Buys the starter pack. A one-time score boost, sized to the current score, is paid only the
	/// first time; ad removal runs on every success.
	/// </summary>
	public void Deal1Click()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("starterpack.earth");
		string productId = "starterpackoiltycoon";
		IAP.purchaseNonconsumableProduct(
			productId,
			(didSucceed, error ) =>
			{          
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if(didSucceed)
				{
					// Guarded by its own pref key rather than the store's ownership state. A later
					// success reported for this product skips the boost and popups but still runs
					// the ad teardown below.
					if (PlayerPrefs.GetInt ("starterpackoiltycoon") == 0) {

						// The tier is picked by the current score, and each tier adds a fixed
						// amount. Scores from 0 to 2e10 add 6e6, up to 2e16 add 6e11, up to 2e22
						// add 6e17, up to 2e28 add 6e23, and above that add 6e29. For example,
						// 5,000,000 becomes 11,000,000, and 3e10 becomes 3e10 + 6e11 = 6.3e11. A
						// negative score matches no tier and gets nothing.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {

							extraBoost = BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
						} 

						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {

							extraBoost = BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
						} 

						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {

							extraBoost = BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
						} 
						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {

							extraBoost = BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
						}

						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {

							extraBoost = BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
						}
						// The label is refreshed after the boost. If no tier matched, it shows the
						// unchanged score.
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						// "noFbiOnpurchase" is set to 1 before both popups open. The second write
						// repeats the same value.
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						// Only the starter pack opens autoclickerPopUp alongside the special-deal
						// popup. The special-deal popup shows only label 0, and the best-deal pack
						// uses label 1.
						autoclickerPopUp.SetActive (true);
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						specialDealPopUpIAP.SetActive (true);
						for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
							specialDealPopUpLabel [i].SetActive (false);
						}
						specialDealPopUpLabel [0].SetActive (true);

						// Set last inside the guard, so a throw from BigInteger.Parse above leaves
						// the boost still available.
						PlayerPrefs.SetInt ("starterpackoiltycoon", 1);
					}

					// These steps run on every success, even when the guard above skipped the
					// boost.
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					specialDealPopup.SetActive (false);
					storeWaitPopUp.SetActive (false);

					Analytics.CustomEvent ("starterpack.earth.success");
					// "starterpackBrought" is written on every success. It is separate from the
					// "starterpackoiltycoon" guard key.
					PlayerPrefs.SetInt ("starterpackBrought", 1);
				}

				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent ("starterpack.earth.unsuccess");
				}

			});
	}

	/// <summary>
	/// Buys the best-deal pack. This works like the starter pack but with larger tiered boosts, and
	/// it also grants the lifetime autoclicker flags.
	/// </summary>
	public void Deal2Click()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent ("bestdeal.earth");
		string productId = "bestdealpackoiltycoon";
		IAP.purchaseNonconsumableProduct(
			productId,
			(didSucceed, error ) =>
			{          
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if(didSucceed)
				{
					// The one-time boost is keyed on "bestdealpackoiltycoon", separately from the
					// starter pack, so buying both pays both boosts.
					if (PlayerPrefs.GetInt ("bestdealpackoiltycoon") == 0) {

						// Same tier boundaries as the starter pack, with larger grants. Scores
						// from 0 to 2e10 add 1e9, up to 2e16 add 1e15, up to 2e22 add 1e20, up to
						// 2e28 add 1e26, and above that add 1e32. For example, 1e10 becomes
						// 1.1e10, and 3e10 becomes 3e10 + 1e15.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {


							crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {

							crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {

							crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						} 
						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {

							crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						}

						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {

							crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
						}
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}

						// Unlike the starter pack, this opens only the special-deal popup, with
						// label 1.
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						specialDealPopUpIAP.SetActive (true);
						for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
							specialDealPopUpLabel [i].SetActive (false);
						}
						specialDealPopUpLabel [1].SetActive (true);
						PlayerPrefs.SetInt ("bestdealpackoiltycoon", 1);
					}

					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					// The autoclicker flags are written outside the one-time guard, so every
					// success grants them. The autoclicker toggle objects are not refreshed here;
					// only the prefs change.
					PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
					PlayerPrefs.SetInt ("autoclickerlifeon", 1);
					specialDealPopup.SetActive (false);
					storeWaitPopUp.SetActive (false);

					Analytics.CustomEvent ("bestdeal.earth.success");
					// "bestdealBrought" records the purchase separately from the guard key,
					// mirroring "starterpackBrought".
					PlayerPrefs.SetInt ("bestdealBrought", 1);
				}

				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent ("bestdeal.earth.unsuccess");
				}

			});
	}
}
