/*
 * Handles two in-app purchase buttons for the earth screen: an "ultra double deal" that doubles
 * the saved balance, per-territory values and production totals, and a starter pack that adds a
 * cash boost whose size depends on the current balance. Each click shows a wait popup, fires an
 * analytics event and starts a non-consumable purchase through IAP, and all real work happens
 * later in the purchase callback. Game state is shared through PlayerPrefs keys that hold big
 * integers as decimal strings, plus GameManager fields such as territorytotal and the score label.
 * The grant runs only while the product's own PlayerPrefs flag is 0. Removing ads and closing the
 * popups happen on every successful callback.
 */
using UnityEngine;

using Prime31;
using System.Numerics;
using System.Text;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
	//ultra deal // ultradoubledealoiltycoonbf

	public void ultraDoubleDealClick()
	{
		// The wait popup is shown before the purchase starts and is hidden in both the success and
		// failure branches of the callback, so any new exit path from the callback must also hide
		// it.
		storeWaitPopUp.SetActive(true);

		// Each purchase logs one event on click and, in the callback, a matching ".success" or
		// ".unsuccess" event, so clicks can be compared with outcomes.
		Analytics.CustomEvent("ultradoubledeal.earth");

		var productId = "ultradoubledealoiltycoonbf";
		// The purchase is asynchronous: this method returns at once and the lambda runs later with
		// the result flag and an error value.
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				if (PlayerPrefs.GetInt("ultradoubledealoiltycoonbf") == 0)
				{
					// The balance is read from PlayerPrefs rather than a field and written
					// straight back. BigInteger.Parse throws if the stored text is not a decimal
					// integer, which would end the callback before the product flag is set.
					doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", doubleBalance.ToString());

					// The label formatter is chosen by digit count. For example, "999999" (6
					// characters) goes to CalculationBelow, while "1000000" (7 characters) goes to
					// Calculations. The same rule is repeated in the starter pack.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);

					// Each of the 29 keys territoriesBenifit0 to territoriesBenifit28 is doubled
					// by adding the stored value to itself; for example, "150" becomes "300".
					// Adding a territory index means adding a line pair here and another in the
					// doubleterritoriesBenifit block below.
					BigInteger dt0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
					PlayerPrefs.SetString("territoriesBenifit0", dt0.ToString());
					BigInteger dt1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
					PlayerPrefs.SetString("territoriesBenifit1", dt1.ToString());
					BigInteger dt2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
					PlayerPrefs.SetString("territoriesBenifit2", dt2.ToString());
					BigInteger dt3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
					PlayerPrefs.SetString("territoriesBenifit3", dt3.ToString());
					BigInteger dt4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
					PlayerPrefs.SetString("territoriesBenifit4", dt4.ToString());
					BigInteger dt5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
					PlayerPrefs.SetString("territoriesBenifit5", dt5.ToString());
					BigInteger dt6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
					PlayerPrefs.SetString("territoriesBenifit6", dt6.ToString());
					BigInteger dt7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
					PlayerPrefs.SetString("territoriesBenifit7", dt7.ToString());
					BigInteger dt8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
					PlayerPrefs.SetString("territoriesBenifit8", dt8.ToString());
					BigInteger dt9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
					PlayerPrefs.SetString("territoriesBenifit9", dt9.ToString());
					BigInteger dt10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
					PlayerPrefs.SetString("territoriesBenifit10", dt10.ToString());
					BigInteger dt11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
					PlayerPrefs.SetString("territoriesBenifit11", dt11.ToString());
					BigInteger dt12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
					PlayerPrefs.SetString("territoriesBenifit12", dt12.ToString());
					BigInteger dt13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
					PlayerPrefs.SetString("territoriesBenifit13", dt13.ToString());
					BigInteger dt14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
					PlayerPrefs.SetString("territoriesBenifit14", dt14.ToString());
					BigInteger dt15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
					PlayerPrefs.SetString("territoriesBenifit15", dt15.ToString());
					BigInteger dt16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
					PlayerPrefs.SetString("territoriesBenifit16", dt16.ToString());
					BigInteger dt17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
					PlayerPrefs.SetString("territoriesBenifit17", dt17.ToString());
					BigInteger dt18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
					PlayerPrefs.SetString("territoriesBenifit18", dt18.ToString());
					BigInteger dt19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
					PlayerPrefs.SetString("territoriesBenifit19", dt19.ToString());
					BigInteger dt20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
					PlayerPrefs.SetString("territoriesBenifit20", dt20.ToString());
					BigInteger dt21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
					PlayerPrefs.SetString("territoriesBenifit21", dt21.ToString());
					BigInteger dt22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
					PlayerPrefs.SetString("territoriesBenifit22", dt22.ToString());
					BigInteger dt23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
					PlayerPrefs.SetString("territoriesBenifit23", dt23.ToString());
					BigInteger dt24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
					PlayerPrefs.SetString("territoriesBenifit24", dt24.ToString());
					BigInteger dt25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
					PlayerPrefs.SetString("territoriesBenifit25", dt25.ToString());
					BigInteger dt26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
					PlayerPrefs.SetString("territoriesBenifit26", dt26.ToString());
					BigInteger dt27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
					PlayerPrefs.SetString("territoriesBenifit27", dt27.ToString());
					BigInteger dt28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
					PlayerPrefs.SetString("territoriesBenifit28", dt28.ToString());

					// The doubleterritoriesBenifit0 to 28 keys are doubled by multiplying by 2
					// instead of adding the value to itself, which gives the same result; for
					// example, "75" becomes "150". Every key must already hold a parseable
					// integer.
					BigInteger ptdt0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit0", ptdt0.ToString());
					BigInteger ptdt1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2"); ;
					PlayerPrefs.SetString("doubleterritoriesBenifit1", ptdt1.ToString());
					BigInteger ptdt2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2"); ;
					PlayerPrefs.SetString("doubleterritoriesBenifit2", ptdt2.ToString());
					BigInteger ptdt3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit3", ptdt3.ToString());
					BigInteger ptdt4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit4", ptdt4.ToString());
					BigInteger ptdt5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit5", ptdt5.ToString());
					BigInteger ptdt6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit6", ptdt6.ToString());
					BigInteger ptdt7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit7", ptdt7.ToString());
					BigInteger ptdt8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit8", ptdt8.ToString());
					BigInteger ptdt9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit9", ptdt9.ToString());
					BigInteger ptdt10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit10", ptdt10.ToString());
					BigInteger ptdt11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit11", ptdt11.ToString());
					BigInteger ptdt12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit12", ptdt12.ToString());
					BigInteger ptdt13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit13", ptdt13.ToString());
					BigInteger ptdt14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit14", ptdt14.ToString());
					BigInteger ptdt15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit15", ptdt15.ToString());
					BigInteger ptdt16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit16", ptdt16.ToString());
					BigInteger ptdt17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit17", ptdt17.ToString());
					BigInteger ptdt18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit18", ptdt18.ToString());
					BigInteger ptdt19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit19", ptdt19.ToString());
					BigInteger ptdt20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit20", ptdt20.ToString());
					BigInteger ptdt21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit21", ptdt21.ToString());
					BigInteger ptdt22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit22", ptdt22.ToString());
					BigInteger ptdt23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit23", ptdt23.ToString());
					BigInteger ptdt24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit24", ptdt24.ToString());
					BigInteger ptdt25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit25", ptdt25.ToString());
					BigInteger ptdt26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit26", ptdt26.ToString());
					BigInteger ptdt27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit27", ptdt27.ToString());
					BigInteger ptdt28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit28", ptdt28.ToString());

					// This step doubles the territorytotal field, not a PlayerPrefs read. The
					// result is saved and the field is then reloaded from PlayerPrefs, so the
					// field and the stored string agree before commonlabelterritoryvalues runs.
					doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
					PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
                    territorytotal = PlayerPrefs.GetString("territorytotal");
					commonlabelterritoryvalues();
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);

					// totalcapacity, totalhrs and earnedvalue are each doubled the same way. The
					// results are also kept in the doublefarmproduction fields, and
					// commonlabeloperationvalues is called only after all three are saved.
					doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
					PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());

					doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
					PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());

					doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);
					commonlabeloperationvalues();
					// All special-deal labels are hidden first, then only index 6 is shown, which
					// is the ultra deal's text. The array needs at least 7 entries or this line
					// throws.
					specialDealPopUpIAP.SetActive(true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);

					}
					specialDealPopUpLabel[6].SetActive(true);

					// The product flag is written only after every value above, so a grant that
					// throws partway leaves the flag at 0.
					PlayerPrefs.SetInt("ultradoubledealoiltycoonbf", 1);
				}
				// These steps sit outside the flag check and run on every successful callback.
				// They set purchasednoads, destroy the AdMob banner, call
				// AdViewTest.instance.OnDestroy directly, and close both the wait popup and the
				// special deal popup.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				AdViewTest.instance.OnDestroy();
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				Analytics.CustomEvent("ultradoubledeal.earth.success");

			}
			// This is a separate if rather than an else; because didSucceed is a bool, exactly one
			// of the two branches runs per callback.
			if (!didSucceed)
			{
				// On failure the error is only logged and the wait popup is closed. No PlayerPrefs
				// value changes, so the button can be tried again.
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("ultradoubledeal.earth.unsuccess");

			}
		});

	}

	//starter pack no autoclicker // starterpacknoautoclickeroiltycoon
	public void starterPackNoAutoClickerClick()
	{
		// Same flow as the ultra deal: show the wait popup, log the click and start the purchase,
		// with all state changes in the callback.
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("starterpacknoautoclicker.earth");

		var productId = "starterpacknoautoclickeroiltycoon";
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				
				// The flag check follows the same rule as the ultra deal: GetInt returns 0 for a
				// missing key, so the boost is added once and later successes skip straight to the
				// ad-removal steps.
				if (PlayerPrefs.GetInt("starterpacknoautoclickeroiltycoon") == 0)
				{
					// The boost is chosen by which range the current score falls in, with
					// inclusive upper bounds. For example, a score of 5,000,000 gets +6,000,000
					// and becomes 11,000,000, and exactly 20,000,000,000 still counts as this
					// first tier. A negative score matches no branch and is left unchanged. The
					// score is re-parsed from PlayerPrefs in every comparison.
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=  BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=  BigInteger.Parse("20000000000")) {
						extraBoost = BigInteger.Parse ("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());

					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=  BigInteger.Parse("20000000000000000")) {
						// The second tier covers scores from 20,000,000,001 up to 2e16. For
						// example, a score of 1,000,000,000,000 gains 600,000,000,000 and becomes
						// 1,600,000,000,000.
						extraBoost =BigInteger.Parse ("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=  BigInteger.Parse("20000000000000000000000")) {
						// The third tier covers scores above 2e16 up to 2e22 and adds 6e17.
						extraBoost = BigInteger.Parse ("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=  BigInteger.Parse("20000000000000000000000000000")) {
						// The fourth tier covers scores above 2e22 up to 2e28 and adds 6e23.
						extraBoost =BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >  BigInteger.Parse("20000000000000000000000000000")) {
						// The top tier has no upper bound: any score above 2e28 gets 6e29 added.
						extraBoost =BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
						// The label is refreshed using the same 6-digit rule as the ultra deal.
						// This runs even when no tier matched, so the label always reflects the
						// stored score.
						if (PlayerPrefs.GetString("gamescore").Length <= 6)
						{
							gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
						}
						// noFbiOnpurchase is set here, after the boost and the label update.
						PlayerPrefs.SetInt("noFbiOnpurchase", 1);


						// Like the ultra deal, every label is hidden before one is shown; index 2
						// is the starter pack's text, so the array needs at least 3 entries.
						specialDealPopUpIAP.SetActive(true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);

					}
					specialDealPopUpLabel[2].SetActive(true);

					// The flag is set last, after the score write and the popup setup.
					PlayerPrefs.SetInt("starterpacknoautoclickeroiltycoon", 1);
				}
				// As in the ultra deal, ad removal and popup closing run on every successful
				// callback, outside the flag check.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				AdViewTest.instance.OnDestroy();
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				Analytics.CustomEvent("starterpacknoautoclicker.earth.success");
				// starterpackBrought is also set outside the flag check, so it becomes 1 on every
				// successful callback, including ones where no boost was added.
				PlayerPrefs.SetInt("starterpackBrought", 1);
			}
			// On failure only the log, the popup close and the analytics event happen; the score
			// and the flags are not touched.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("starterpacknoautoclicker.earth.unsuccess");

			}
		});
	}
}
