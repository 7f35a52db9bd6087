/*
 * Handles the purchase of one non-consumable in-app product and grants its reward. The click
 * handler shows a wait popup, logs an analytics event and passes a callback to the IAP plugin. On
 * success, a one-time block guarded by a PlayerPrefs flag adds a tiered bonus to the score,
 * doubles every stored territory benefit, the territory total and three production values,
 * refreshes labels and shows a special-deal popup. Every success also records the no-ads state,
 * removes the banner and hides the store popups, and a failure only hides the wait popup and logs.
 * All game values are decimal strings in PlayerPrefs that are parsed into BigInteger, changed and
 * written back.
 */
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Text;
using System.Linq.Expressions;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	public void bestDealNoAutoClickerClick()
	{

		// Shown before the request so the player waits for the result. Each of the two callback
		// branches hides it again.
		storeWaitPopUp.SetActive(true);
		// Logged on click, before the outcome is known. The success and failure events further
		// down record the result.
		Analytics.CustomEvent ("bestdealnoautoclicker.earth");
		// The same string is also the PlayerPrefs key that guards the one-time reward inside the
		// success branch.
		var productId = "bestdealnoautoclickeroiltycoon";
		// The lambda receives a success flag and an error value. It reads and writes GameManager
		// fields such as crazyBoost and territorytotal, so it depends on this instance still being
		// alive when the store answers.
		IAP.purchaseNonconsumableProduct (productId, (didSucceed, error) => {
			// Logs the outcome of every attempt, whichever branch runs next.
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

			// Success path. The reward block just below runs only while the product's PlayerPrefs
			// int is 0, and PlayerGetInt returns 0 for a missing key, so the first success grants
			// it. Later successes skip it but still apply the no-ads and popup steps that follow
			// it.
			if (didSucceed == true) {

				// set your reward for the purchased item here

				if (PlayerPrefs.GetInt ("bestdealnoautoclickeroiltycoon") == 0) {


					// Picks one bonus tier from the current score and adds it. The tiers are [0,
					// 2e10] adds 1e9, (2e10, 2e16] adds 1e15, (2e16, 2e22] adds 1e20, (2e22, 2e28]
					// adds 1e26, and above 2e28 adds 1e32. A negative score matches no branch and
					// stays unchanged. Example: a score of 5000000000 falls in the first tier and
					// becomes 6000000000.
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")) {
						// crazyBoost is a shared field. It holds the new score here and is written
						// back as a plain decimal string.
						crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());

					} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")) {
						// Second tier, which starts just above 2e10. Example: 30000000000 plus
						// 1e15 gives 1000030000000000.
						crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());

					} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))  {
						// The boundaries are inclusive at the top. A score of exactly 2e16 was
						// already caught by the previous tier and gets 1e15, not 1e20.
						crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());

					} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) {
						// Fourth tier, for scores above 2e22 up to and including 2e28, which get
						// 1e26 added.
						crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());

					} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")) {
						// The last tier has no upper bound, so any score above 2e28 gets 1e32
						// added.
						crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());

					}


					// Chooses the label formatter by character count of the stored score. Six
					// characters or fewer go to CalculationBelow and anything longer to
					// Calculations. Example: "999999" uses the first and "1000000" the second. The
					// label is rebuilt from PlayerPrefs, so it shows the score just written.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					// Writes 1 to this key. The same write is repeated after the territory block
					// and after the production block.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);


					//territories money per sec start


					BigInteger territoriesBenifit1val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0")) ;
					// Doubles the value by adding it to itself and writes it back under the same
					// key. Example: "150" becomes "300". The keys run from territoriesBenifit0 to
					// territoriesBenifit28, 29 in all, and each local variable's number is one
					// higher than the key it updates.
					PlayerPrefs.SetString ("territoriesBenifit0", territoriesBenifit1val.ToString());

					BigInteger territoriesBenifit2val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1"));
					// Same doubling for key 1. Each step only reads and writes its own key, so the
					// order of these steps does not change the result.
					PlayerPrefs.SetString ("territoriesBenifit1", territoriesBenifit2val.ToString());

					BigInteger territoriesBenifit3val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"));
					PlayerPrefs.SetString ("territoriesBenifit2", territoriesBenifit3val.ToString());

					BigInteger territoriesBenifit4val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3"));
					PlayerPrefs.SetString ("territoriesBenifit3", territoriesBenifit4val.ToString());

					BigInteger territoriesBenifit5val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"));
					PlayerPrefs.SetString ("territoriesBenifit4", territoriesBenifit5val.ToString());

					BigInteger territoriesBenifit6val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"));
					PlayerPrefs.SetString ("territoriesBenifit5", territoriesBenifit6val.ToString());

					BigInteger territoriesBenifit7val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
					PlayerPrefs.SetString ("territoriesBenifit6", territoriesBenifit7val.ToString());

					BigInteger territoriesBenifit8val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
					PlayerPrefs.SetString ("territoriesBenifit7", territoriesBenifit8val.ToString());

					BigInteger territoriesBenifit9val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"));
					PlayerPrefs.SetString ("territoriesBenifit8", territoriesBenifit9val.ToString());

					BigInteger territoriesBenifit10val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"));
					PlayerPrefs.SetString ("territoriesBenifit9", territoriesBenifit10val.ToString());

					BigInteger territoriesBenifit11val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"));
					PlayerPrefs.SetString ("territoriesBenifit10", territoriesBenifit11val.ToString());

					BigInteger territoriesBenifit12val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
					PlayerPrefs.SetString ("territoriesBenifit11", territoriesBenifit12val.ToString());

					BigInteger territoriesBenifit13val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
					PlayerPrefs.SetString ("territoriesBenifit12", territoriesBenifit13val.ToString());

					BigInteger territoriesBenifit14val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
					PlayerPrefs.SetString ("territoriesBenifit13", territoriesBenifit14val.ToString());

					BigInteger territoriesBenifit15val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"));
					PlayerPrefs.SetString ("territoriesBenifit14", territoriesBenifit15val.ToString());

					BigInteger territoriesBenifit16val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"));
					PlayerPrefs.SetString ("territoriesBenifit15", territoriesBenifit16val.ToString());

					BigInteger territoriesBenifit17val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"));
					PlayerPrefs.SetString ("territoriesBenifit16", territoriesBenifit17val.ToString());

					BigInteger territoriesBenifit18val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
					PlayerPrefs.SetString ("territoriesBenifit17", territoriesBenifit18val.ToString());

					BigInteger territoriesBenifit19val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) ;
					PlayerPrefs.SetString ("territoriesBenifit18", territoriesBenifit19val.ToString());

					BigInteger territoriesBenifit20val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) ;
					// Keys 18 to 28 follow exactly the same add-to-itself pattern. Any key added
					// to the territory set would need its own pair of lines here to be doubled as
					// well.
					PlayerPrefs.SetString ("territoriesBenifit19", territoriesBenifit20val.ToString());

					BigInteger territoriesBenifit21val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) ;
					PlayerPrefs.SetString ("territoriesBenifit20", territoriesBenifit21val.ToString());

					BigInteger territoriesBenifit22val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) ;
					PlayerPrefs.SetString ("territoriesBenifit21", territoriesBenifit22val.ToString());

					BigInteger territoriesBenifit23val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) ;
					PlayerPrefs.SetString ("territoriesBenifit22", territoriesBenifit23val.ToString());

					BigInteger territoriesBenifit24val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23")) ;
					PlayerPrefs.SetString ("territoriesBenifit23", territoriesBenifit24val.ToString());

					BigInteger territoriesBenifit25val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) ;
					PlayerPrefs.SetString ("territoriesBenifit24", territoriesBenifit25val.ToString());

					BigInteger territoriesBenifit26val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) ;
					PlayerPrefs.SetString ("territoriesBenifit25", territoriesBenifit26val.ToString());

					BigInteger territoriesBenifit27val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) ;
					PlayerPrefs.SetString ("territoriesBenifit26", territoriesBenifit27val.ToString());

					BigInteger territoriesBenifit28val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) ;
					PlayerPrefs.SetString ("territoriesBenifit27", territoriesBenifit28val.ToString());

					BigInteger territoriesBenifit29val = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28"))+ BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) ;
					PlayerPrefs.SetString ("territoriesBenifit28", territoriesBenifit29val.ToString());

					// The second set, doubleterritoriesBenifit0 through
					// doubleterritoriesBenifit28, is doubled by multiplying by 2. This gives the
					// same result as adding the value to itself, for example "75" becomes "150".
					BigInteger doubleterritoriesBenifit1val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit0"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit0", doubleterritoriesBenifit1val.ToString());

					// Same multiply-by-2 step for key 1, again only touching its own key.
					BigInteger doubleterritoriesBenifit2val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit1"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit1", doubleterritoriesBenifit2val.ToString());

					BigInteger doubleterritoriesBenifit3val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit2"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit2", doubleterritoriesBenifit3val.ToString());

					BigInteger doubleterritoriesBenifit4val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit3"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit3", doubleterritoriesBenifit4val.ToString());

					BigInteger doubleterritoriesBenifit5val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit4"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit4", doubleterritoriesBenifit5val.ToString());

					BigInteger doubleterritoriesBenifit6val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit5"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit5", doubleterritoriesBenifit6val.ToString());

					BigInteger doubleterritoriesBenifit7val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit6"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit6", doubleterritoriesBenifit7val.ToString());

					BigInteger doubleterritoriesBenifit8val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit7"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit7", doubleterritoriesBenifit8val.ToString());

					BigInteger doubleterritoriesBenifit9val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit8"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit8", doubleterritoriesBenifit9val.ToString());

					BigInteger doubleterritoriesBenifit10val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit9"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit9", doubleterritoriesBenifit10val.ToString());

					BigInteger doubleterritoriesBenifit11val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit10"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit10", doubleterritoriesBenifit11val.ToString());

					BigInteger doubleterritoriesBenifit12val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit11"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit11", doubleterritoriesBenifit12val.ToString());

					BigInteger doubleterritoriesBenifit13val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit12"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit12", doubleterritoriesBenifit13val.ToString());

					BigInteger doubleterritoriesBenifit14val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit13"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit13", doubleterritoriesBenifit14val.ToString());

					BigInteger doubleterritoriesBenifit15val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit14"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit14", doubleterritoriesBenifit15val.ToString());

					BigInteger doubleterritoriesBenifit16val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit15"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit15", doubleterritoriesBenifit16val.ToString());

					BigInteger doubleterritoriesBenifit17val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit16"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit16", doubleterritoriesBenifit17val.ToString());

					BigInteger doubleterritoriesBenifit18val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit17"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit17", doubleterritoriesBenifit18val.ToString());

					BigInteger doubleterritoriesBenifit19val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit18"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit18", doubleterritoriesBenifit19val.ToString());

					BigInteger doubleterritoriesBenifit20val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit19"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit19", doubleterritoriesBenifit20val.ToString());

					BigInteger doubleterritoriesBenifit21val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit20"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit20", doubleterritoriesBenifit21val.ToString());

					BigInteger doubleterritoriesBenifit22val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit21"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit21", doubleterritoriesBenifit22val.ToString());

					BigInteger doubleterritoriesBenifit23val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit22"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit22", doubleterritoriesBenifit23val.ToString());

					BigInteger doubleterritoriesBenifit24val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit23"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit23", doubleterritoriesBenifit24val.ToString());

					BigInteger doubleterritoriesBenifit25val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit24"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit24", doubleterritoriesBenifit25val.ToString());

					BigInteger doubleterritoriesBenifit26val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit25"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit25", doubleterritoriesBenifit26val.ToString());

					BigInteger doubleterritoriesBenifit27val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit26"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit26", doubleterritoriesBenifit27val.ToString());

					BigInteger doubleterritoriesBenifit28val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit27"))*(BigInteger.Parse("2"));
					PlayerPrefs.SetString ("doubleterritoriesBenifit27", doubleterritoriesBenifit28val.ToString());

					BigInteger doubleterritoriesBenifit29val = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit28"))*(BigInteger.Parse("2"));
					// Last entry of the doubled set. Both sets hold 29 keys, indices 0 through 28.
					PlayerPrefs.SetString ("doubleterritoriesBenifit28", doubleterritoriesBenifit29val.ToString());

					// Doubles the territorytotal field, not the PlayerPrefs value, then stores the
					// result under the "territorytotal" key.
					doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
					PlayerPrefs.SetString ("territorytotal", doubleMoneyPerSecond.ToString());

					// Reads the key back into the field, so the field and PlayerPrefs hold the
					// same string from here on.
					territorytotal = PlayerPrefs.GetString ("territorytotal");



					// Called only after every territory key and the total are updated, so anything
					// it reads from them sees the doubled values.
					commonlabelterritoryvalues ();
					// Repeats the same flag write as before the territory block.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);


					//territories money per sec end		


					//pump jack start


					doublefarmproductionPerSecond = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"))+ BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")); 
					// Doubles "totalcapacity" by adding it to itself and stores it back. The
					// result is also kept in the doublefarmproductionPerSecond field.
					PlayerPrefs.SetString ("totalcapacity",doublefarmproductionPerSecond.ToString());

					doublefarmproductioncapacity = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"))+ BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
					// Doubles "totalhrs" the same way and keeps it in
					// doublefarmproductioncapacity.
					PlayerPrefs.SetString ("totalhrs",doublefarmproductioncapacity.ToString());

					doublefarmproductionearnedvalue = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"))+ BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
					// Doubles "earnedvalue" and keeps it in doublefarmproductionearnedvalue.
					// Example: "40" becomes "80".
					PlayerPrefs.SetString ("earnedvalue",doublefarmproductionearnedvalue.ToString());

					// Third write of the same flag, after the production values.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

					// Refreshes the production labels after all three production values are
					// written, so it sees the doubled numbers.
					commonlabeloperationvalues ();
					//pump jack end


					specialDealPopUpIAP.SetActive (true);

					// Hides every special-deal label first so only one remains visible once the
					// next step runs.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {

						// Deactivates each entry in turn, whatever its earlier state.
						specialDealPopUpLabel [i].SetActive (false);

					}

					// Shows only the fourth label. The array must hold at least four entries, or
					// this index throws IndexOutOfRangeException.
					specialDealPopUpLabel [3].SetActive (true);

					// Set only after all grants have been applied, which closes the one-time block
					// for every later successful callback.
					PlayerPrefs.SetInt ("bestdealnoautoclickeroiltycoon", 1);

				}

				// Outside the one-time guard, so every successful purchase records the no-ads
				// state, even a repeat one.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				// Removes the AdMob banner right away instead of waiting for another code path to
				// check the flag.
				AdMob.destroyBanner ();
				// Calls OnDestroy directly on the shared AdViewTest instance. This runs the
				// teardown as an ordinary method call without destroying the component.
				AdViewTest.instance.OnDestroy ();


				// Hides the wait popup shown at click time, closing the success path's UI wait.
				storeWaitPopUp.SetActive (false);	

				// Closes the special-deal popup on every success. The IAP popup opened inside the
				// one-time block stays as it is.
				specialDealPopup.SetActive (false);	

				// Success event for analytics, sent on every successful callback, not only the
				// first.
				Analytics.CustomEvent ("bestdealnoautoclicker.earth.success");
				// Marks the deal as bought on every success, separately from the one-time reward
				// flag.
				PlayerPrefs.SetInt("bestdealBrought",1);
			}

			// Written as a separate if, not an else. Since didSucceed is a plain bool, exactly one
			// of the two branches runs.
			if (didSucceed == false) {

				// The error is only logged. No retry is made and no player-facing message is
				// shown.
				Debug.Log ("purchase error: " + error);

				// Hides the wait popup so the player can use the store again after a failed
				// attempt.
				storeWaitPopUp.SetActive (false);	

				// Failure event for analytics. Nothing in PlayerPrefs is changed on this path.
				Analytics.CustomEvent ("bestdealnoautoclicker.earth.unsuccess");
			}


		});
	}

}
