/*
 * Handles two Earth-screen in-app purchases through the Prime31 IAP wrapper, each bought as a
 * non-consumable product whose result arrives later in a callback. On success, the first grant per
 * product adds a score bonus whose size depends on which band the saved score falls in, rewrites
 * the "gamescore" preference, refreshes the score label and shows a confirmation label. A
 * per-product preference then blocks repeat grants. Both purchases also set the no-ads flag and
 * tear down banners, and the second also enables a lifetime auto-clicker on both the Earth and
 * Mars panels.
 */
using Prime31;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager: MonoBehaviour
{
	public void ultraStarterPackClick()
	{
		// Shown before the request so the player waits, and hidden again in both the success and
		// failure branches of the callback.
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("ultrastarterpack.earth");

		string productId = "ultrastarterpackoiltycoonbf";
		// The delegate runs when the store reports back, and productId is captured in it for
		// logging.
		IAP.purchaseNonconsumableProduct(productId, delegate(bool success, string error) {
			Debug.Log("purchasing product " + productId + " result: " + success);
			if (success == true) {
				// Per-product flag, set to 1 at the end of this block, so a repeated or restored
				// purchase skips the bonus and popup but still runs the no-ads steps below.
				if (PlayerPrefs.GetInt ("ultrastarterpackoiltycoonbf") == 0) {
					// Bands are checked in ascending order with inclusive upper bounds. For
					// example, a saved score of 5000000000 falls in the first band and becomes
					// 6000000000. A negative score matches no band and is left unchanged.
					// gamescore must hold a decimal integer string, because BigInteger.Parse
					// throws otherwise and the rest of the callback would not run.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000")) {
						crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000")) {
						crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000")) {
						// Open-ended top band: any score above the previous bound gets the largest
						// bonus.
						crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
					}

					// Scores of six digits or fewer are formatted by CalculationBelow and longer
					// ones by Calculations before being shown in the label.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				specialDealPopUpIAP.SetActive(true);

				// Every label is hidden and then only index 4 is shown, so the array needs at
				// least five entries.
				for (int i = 0; i < specialDealPopUpLabel.Length; i++) 
				{
					specialDealPopUpLabel [i].SetActive (false);
				}
				specialDealPopUpLabel [4].SetActive (true);
				PlayerPrefs.SetInt ("ultrastarterpackoiltycoonbf", 1);
			}
			// Runs on every successful callback, even when the bonus was already granted earlier.
			PlayerPrefs.SetInt ("purchasednoads", 1);
			AdMob.destroyBanner();
			AdViewTest.instance.OnDestroy ();
			storeWaitPopUp.SetActive(false);
			specialDealPopup.SetActive(false);
				Analytics.CustomEvent("ultrastarterpack.earth.success");
		
		}
		// Failure only logs, hides the wait popup and records an event, and changes no
		// preferences.
		if(!success) {
				Debug.Log("purchase error: " + error);
			storeWaitPopUp.SetActive(false);
			Analytics.CustomEvent("ultrastarterpack.earth.unsuccess");
			}
		});
	}

	public void ultraBestDealClick()
	{
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("ultrabestdeal.earth");

		string productId = "ultrabestdealoiltycoonbf";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool success, string error) {
			Debug.Log("purchasing product " + productId + " result: " + success);
			if (success == true) {
				if (PlayerPrefs.GetInt ("ultrabestdealoiltycoonbf") == 0) {
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000")) {
						// Same bands as ultraStarterPackClick but with larger bonuses. For
						// example, 5000000000 becomes 15000000000.
						superCrazyBoost = BigInteger.Parse ("10000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("10000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000")
						&& BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
					}

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
	
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				specialDealPopUpIAP.SetActive(true);

				for (int i = 0; i < specialDealPopUpLabel.Length; i++) 
				{
					specialDealPopUpLabel [i].SetActive (false);
				}
				// Uses index 5 here, so specialDealPopUpLabel needs at least six entries.
				specialDealPopUpLabel [5].SetActive (true);
				PlayerPrefs.SetInt ("ultrabestdealoiltycoonbf", 1);
			}


			// The lifetime auto-clicker flags are set on every successful callback, outside the
			// once-only block, and the store panel is closed.
			PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
			PlayerPrefs.SetInt ("autoclickerlifeon", 1);
			store.SetActive (false);

			// The Earth and Mars copies of the auto-clicker controls are set from the same stored
			// flags, so both screens show the same visibility and On/Off state.
			if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1) {
				autoClickLife.SetActive (true);

				marsautoClickLife.SetActive (true);
			} else {
				autoClickLife.SetActive (false);

				marsautoClickLife.SetActive (false);
			}
			if (PlayerPrefs.GetInt("autoclickerlifeon") == 1) {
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

			PlayerPrefs.SetInt ("purchasednoads", 1);
			AdMob.destroyBanner();
			AdViewTest.instance.OnDestroy ();
			storeWaitPopUp.SetActive(false);
			specialDealPopup.SetActive(false);
				Analytics.CustomEvent("ultrabestdeal.earth.success");
		}
		// As with the starter pack, a failed purchase leaves the score and flags untouched and
		// only clears the wait popup.
		if(!success) {
				Debug.Log("purchase error: " + error);
			storeWaitPopUp.SetActive(false);
			Analytics.CustomEvent("ultrabestdeal.earth.unsuccess");
			}
		});
	}

}
