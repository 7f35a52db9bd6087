/*
 * Handles three store purchases, and each one doubles some saved game values: the cash balance,
 * the per-territory earnings with their total, or three farm figures. Each click handler shows a
 * wait popup, sends an analytics event and asks the IAP wrapper to buy a consumable product. It
 * then leaves one storeTransperntBox entry as the only active one. The purchase result arrives in
 * a callback. On success it rewrites PlayerPrefs strings as BigInteger values, refreshes labels,
 * shows the shared IAP popup with one label picked by index, sets the no-ads flags and removes the
 * banner. On failure it only logs and hides the wait popup.
 */
using System.Numerics;
using Prime31;
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Doubles the saved cash balance held under gamescore. The stored string must hold a decimal
	/// integer when the callback runs.
	/// </summary>
	public void doubleBalanceClick(){


		// Shown before the request and hidden in both callback branches, so it covers the whole
		// wait for a result.
		storeWaitPopUp.SetActive (true);
		// Each product sends three analytics events: this one on click, then a .success or
		// .unsuccess event from the callback.
		UnityEngine.Analytics.Analytics.CustomEvent("doublebalance.earth");
		string productId = "doublebalanceoiltycoon";

		// purchase is consumable so it can be purchased again
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				// productId is captured by the lambda, so the log names the product this handler
				// asked for. The two ifs below test opposite conditions, so exactly one branch
				// runs per callback.
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				if(didSucceed)
				{

					// The balance is stored as a decimal string because PlayerPrefs has no
					// BigInteger type, and BigInteger keeps doubling from overflowing. Parse
					// throws FormatException if the stored text is not an integer, which stops the
					// callback before anything is written. Example: "450" becomes 900 and is saved
					// back as "900".
					doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore")); 
					PlayerPrefs.SetString("gamescore",doubleBalance.ToString());

								
					// Picks the label formatter by the character count of the new balance. For
					// example, "123456" doubles to "246912", still six characters, so
					// CalculationBelow is used. "600000" doubles to "1200000", seven characters,
					// so Calculations is used.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
									
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					}
					else{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));

					}

					// Hidden only after the new balance is saved and shown on the label.
					storeWaitPopUp.SetActive (false);

					// Set on every successful purchase in this file, together with purchasednoads
					// further down.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					// Shows the shared result popup with exactly one label: every label is hidden
					// first and then index 5 is turned on. commonIAPPopupLables therefore needs at
					// least six entries.
					commonIAPPopup.SetActive (true);
					for (int k = 0; k < commonIAPPopupLables.Length; k++) {
						commonIAPPopupLables [k].SetActive (false);
					}
					commonIAPPopupLables [5].SetActive (true);

					// Any successful purchase here sets purchasednoads and removes the banner.
					// AdViewTest.instance must already be set, or the call throws inside the
					// callback after the balance has been saved.
					PlayerPrefs.SetInt("purchasednoads", 1);
					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy ();
					UnityEngine.Analytics.Analytics.CustomEvent("doublebalance.earth.success");
				}

				// Failure leaves PlayerPrefs and all labels untouched. It only logs the error and
				// closes the wait popup.
				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error);
					storeWaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent("doublebalance.earth.unsuccess");

				}
	
			});


		// This block sits outside the callback, so it runs once purchaseConsumableProduct returns,
		// whatever the purchase result. It hides every storeTransperntBox and reactivates index 6,
		// so the array needs at least seven entries.
		for (int k = 0; k < storeTransperntBox.Length; k++) {
			storeTransperntBox [k].gameObject.SetActive (false);
		}
		storeTransperntBox [6].gameObject.SetActive (true);
	}

	/// <summary>
	/// Doubles every territory earnings entry in both key families and the territory total, then
	/// calls commonlabelterritoryvalues.
	/// </summary>
	public void doubleMoneyPerSecondClick(){



		storeWaitPopUp.SetActive (true);
		UnityEngine.Analytics.Analytics.CustomEvent("doublemoneysec.earth");

		string productId = "doublemoneypersecondoiltycoon";

		// purchase is consumable so it can be purchased again
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				if(didSucceed)
				{

					// Keys territoriesBenifit0 through territoriesBenifit28, 29 in all, are each
					// doubled by adding the value to itself; for example, "150" becomes "300".
					// Each write happens before the next key is parsed. If one Parse throws, the
					// callback stops midway, and the earlier keys stay doubled while the later
					// ones do not.
					BigInteger updateTotalValue0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")); 
					PlayerPrefs.SetString("territoriesBenifit0",updateTotalValue0.ToString());

					BigInteger updateTotalValue1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")); 
					PlayerPrefs.SetString("territoriesBenifit1",updateTotalValue1.ToString());

					BigInteger updateTotalValue2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")); 
					PlayerPrefs.SetString("territoriesBenifit2",updateTotalValue2.ToString());

					BigInteger updateTotalValue3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")); 
					PlayerPrefs.SetString("territoriesBenifit3",updateTotalValue3.ToString());

					BigInteger updateTotalValue4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")); 
					PlayerPrefs.SetString("territoriesBenifit4",updateTotalValue4.ToString());

					BigInteger updateTotalValue5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")); 
					PlayerPrefs.SetString("territoriesBenifit5",updateTotalValue5.ToString());

					BigInteger updateTotalValue6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")); 
					PlayerPrefs.SetString("territoriesBenifit6",updateTotalValue6.ToString());

					BigInteger updateTotalValue7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")); 
					PlayerPrefs.SetString("territoriesBenifit7",updateTotalValue7.ToString());

					BigInteger updateTotalValue8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")); 
					PlayerPrefs.SetString("territoriesBenifit8",updateTotalValue8.ToString());

					BigInteger updateTotalValue9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")); 
					PlayerPrefs.SetString("territoriesBenifit9",updateTotalValue9.ToString());

					BigInteger updateTotalValue10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")); 
					PlayerPrefs.SetString("territoriesBenifit10",updateTotalValue10.ToString());

					BigInteger updateTotalValue11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")); 
					PlayerPrefs.SetString("territoriesBenifit11",updateTotalValue11.ToString());

					BigInteger updateTotalValue12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")); 
					PlayerPrefs.SetString("territoriesBenifit12",updateTotalValue12.ToString());	

					BigInteger updateTotalValue13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")); 
					PlayerPrefs.SetString("territoriesBenifit13",updateTotalValue13.ToString());

					BigInteger updateTotalValue14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")); 
					PlayerPrefs.SetString("territoriesBenifit14",updateTotalValue14.ToString());

					BigInteger updateTotalValue15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")); 
					PlayerPrefs.SetString("territoriesBenifit15",updateTotalValue15.ToString());

					BigInteger updateTotalValue16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")); 
					PlayerPrefs.SetString("territoriesBenifit16",updateTotalValue16.ToString());

					BigInteger updateTotalValue17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")); 
					PlayerPrefs.SetString("territoriesBenifit17",updateTotalValue17.ToString());

					BigInteger updateTotalValue18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")); 
					PlayerPrefs.SetString("territoriesBenifit18",updateTotalValue18.ToString());

					BigInteger updateTotalValue19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")); 
					PlayerPrefs.SetString("territoriesBenifit19",updateTotalValue19.ToString());

					BigInteger updateTotalValue20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")); 
					PlayerPrefs.SetString("territoriesBenifit20",updateTotalValue20.ToString());

					BigInteger updateTotalValue21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")); 
					PlayerPrefs.SetString("territoriesBenifit21",updateTotalValue21.ToString());

					BigInteger updateTotalValue22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")); 
					PlayerPrefs.SetString("territoriesBenifit22",updateTotalValue22.ToString());

					BigInteger updateTotalValue23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")); 
					PlayerPrefs.SetString("territoriesBenifit23",updateTotalValue23.ToString());

					BigInteger updateTotalValue24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")); 
					PlayerPrefs.SetString("territoriesBenifit24",updateTotalValue24.ToString());

					BigInteger updateTotalValue25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")); 
					PlayerPrefs.SetString("territoriesBenifit25",updateTotalValue25.ToString());

					BigInteger updateTotalValue26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")); 
					PlayerPrefs.SetString("territoriesBenifit26",updateTotalValue26.ToString());

					BigInteger updateTotalValue27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")); 
					PlayerPrefs.SetString("territoriesBenifit27",updateTotalValue27.ToString());

					BigInteger updateTotalValue28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")); 
					PlayerPrefs.SetString("territoriesBenifit28",updateTotalValue28.ToString());

					// The doubleterritoriesBenifit keys, also 0 through 28, are doubled by
					// multiplying by 2. This gives the same result as the addition used above; for
					// example, "75" becomes "150".
					BigInteger doubleTotalValue0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit0",doubleTotalValue0.ToString());

					BigInteger doubleTotalValue1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit1",doubleTotalValue1.ToString());

					BigInteger doubleTotalValue2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit2",doubleTotalValue2.ToString());

					BigInteger doubleTotalValue3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit3",doubleTotalValue3.ToString());

					BigInteger doubleTotalValue4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit4",doubleTotalValue4.ToString());

					BigInteger doubleTotalValue5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit5",doubleTotalValue5.ToString());

					BigInteger doubleTotalValue6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit6",doubleTotalValue6.ToString());

					BigInteger doubleTotalValue7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit7",doubleTotalValue7.ToString());

					BigInteger doubleTotalValue8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit8",doubleTotalValue8.ToString());

					BigInteger doubleTotalValue9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit9",doubleTotalValue9.ToString());

					BigInteger doubleTotalValue10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit10",doubleTotalValue10.ToString());

					BigInteger doubleTotalValue11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit11",doubleTotalValue11.ToString());

					BigInteger doubleTotalValue12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit12",doubleTotalValue12.ToString());

					BigInteger doubleTotalValue13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit13",doubleTotalValue13.ToString());

					BigInteger doubleTotalValue14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit14",doubleTotalValue14.ToString());

					BigInteger doubleTotalValue15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit15",doubleTotalValue15.ToString());

					BigInteger doubleTotalValue16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit16",doubleTotalValue16.ToString());

					BigInteger doubleTotalValue17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit17",doubleTotalValue17.ToString());

					BigInteger doubleTotalValue18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit18",doubleTotalValue18.ToString());

					BigInteger doubleTotalValue19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit19",doubleTotalValue19.ToString());

					BigInteger doubleTotalValue20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit20",doubleTotalValue20.ToString());

					BigInteger doubleTotalValue21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit21",doubleTotalValue21.ToString());

					BigInteger doubleTotalValue22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit22",doubleTotalValue22.ToString());

					BigInteger doubleTotalValue23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit23",doubleTotalValue23.ToString());

					BigInteger doubleTotalValue24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit24",doubleTotalValue24.ToString());

					BigInteger doubleTotalValue25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit25",doubleTotalValue25.ToString());

					BigInteger doubleTotalValue26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit26",doubleTotalValue26.ToString());

					BigInteger doubleTotalValue27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit27",doubleTotalValue27.ToString());

					BigInteger doubleTotalValue28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28"))*BigInteger.Parse("2"); 
					PlayerPrefs.SetString("doubleterritoriesBenifit28",doubleTotalValue28.ToString());

					// Doubles the in-memory territorytotal string, not the saved key, and writes
					// the result; for example, "1000" becomes "2000". If the field and the saved
					// key differed before, the saved value now follows the field.
					doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
					PlayerPrefs.SetString("territorytotal",doubleMoneyPerSecond.ToString());

					// Reloads the field from PlayerPrefs so the field and the saved key hold the
					// same string. This happens before commonlabelterritoryvalues is called, after
					// every territory write.
					territorytotal = PlayerPrefs.GetString("territorytotal");
					commonlabelterritoryvalues ();
										
					// Same success tail as doubleBalanceClick, except the wait popup is hidden
					// before the result popup opens.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					storeWaitPopUp.SetActive (false);
					// Only label index 6 is left visible, so commonIAPPopupLables needs at least
					// seven entries.
					commonIAPPopup.SetActive (true);
					for (int k = 0; k < commonIAPPopupLables.Length; k++) {
						commonIAPPopupLables [k].SetActive (false);
					}
					commonIAPPopupLables [6].SetActive (true);

					// Same no-ads flag and banner teardown as the balance purchase.
					// AdViewTest.instance must be set when the callback runs.
					PlayerPrefs.SetInt("purchasednoads", 1);
					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy ();
					UnityEngine.Analytics.Analytics.CustomEvent("doublemoneysec.earth.success");
				}

				// Failure changes no saved values. It only logs and closes the wait popup, and the
				// territory keys keep their earlier values.
				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error);
					storeWaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent("doublemoneysec.earth.unsuccess");

				}

			});

		// Runs without depending on the purchase result, like the block in doubleBalanceClick.
		// Index 7 is left active, so storeTransperntBox needs at least eight entries.
		for (int k = 0; k < storeTransperntBox.Length; k++) {
			storeTransperntBox [k].gameObject.SetActive (false);
		}
		storeTransperntBox [7].gameObject.SetActive (true);
	}



	/// <summary>
	/// Doubles the three saved farm values totalcapacity, totalhrs and earnedvalue, keeps each
	/// result in a field, and refreshes the operation labels.
	/// </summary>
	public void doublefarmproductionoiltycoonClick(){


		storeWaitPopUp.SetActive (true);
		UnityEngine.Analytics.Analytics.CustomEvent("doublefarmproduction.earth");
		string productId = "doublefarmproductionoiltycoon";

		// purchase is consumable so it can be purchased again
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				if(didSucceed)
				{

					// Each key is doubled by adding it to itself; for example, "40" becomes "80".
					// doublefarmproductionPerSecond receives the doubled totalcapacity,
					// doublefarmproductioncapacity the doubled totalhrs, and
					// doublefarmproductionearnedvalue the doubled earnedvalue. A failed Parse
					// stops the callback with only the earlier keys written.
					doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")); 
					PlayerPrefs.SetString("totalcapacity",doublefarmproductionPerSecond.ToString());
					doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("totalhrs")); 
					PlayerPrefs.SetString("totalhrs",doublefarmproductioncapacity.ToString());
					doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")); 
					PlayerPrefs.SetString("earnedvalue",doublefarmproductionearnedvalue.ToString());


					// The wait popup is hidden here, before the labels refresh, unlike the balance
					// purchase, which hides it after its label update.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					storeWaitPopUp.SetActive (false);
					// Called only after all three keys have been written, so it runs after the
					// doubled values are saved.
					commonlabeloperationvalues ();

					// Only label index 7 stays visible, so commonIAPPopupLables needs at least
					// eight entries.
					commonIAPPopup.SetActive (true);
					for (int k = 0; k < commonIAPPopupLables.Length; k++) {
						commonIAPPopupLables [k].SetActive (false);
					}
					commonIAPPopupLables [7].SetActive (true);

					// Same no-ads flag and banner teardown as the other two purchases.
					// AdViewTest.instance must already be set.
					PlayerPrefs.SetInt("purchasednoads", 1);
					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy ();

					UnityEngine.Analytics.Analytics.CustomEvent("doublefarmproduction.earth.success");
				}

				// On failure, the three farm keys and their fields keep their earlier values. Only
				// the error is logged and the wait popup closed.
				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error);
					storeWaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent("doublefarmproduction.earth.unsuccess");

				}

			});

		// Runs once the purchase call returns, whatever the outcome. Index 12 is left active, so
		// storeTransperntBox needs at least thirteen entries.
		for (int k = 0; k < storeTransperntBox.Length; k++) {
			storeTransperntBox [k].gameObject.SetActive (false);
		}
		storeTransperntBox [12].gameObject.SetActive (true);


	}

}
