/*
 * Sells three special-deal in-app products and applies each one's reward to the game state. Each
 * handler shows a wait popup, sends an analytics event and asks the Prime31 IAP plugin to buy a
 * non-consumable product. The rest happens in the purchase callback. On success it changes the
 * saved PlayerPrefs values, which are decimal strings read and written through BigInteger, shows
 * one confirmation label from specialDealPopUpLabel, turns off ads and closes the popups. On
 * failure it only hides the wait popup and logs the error. The ultra double and crazy deals use a
 * PlayerPrefs flag so their rewards are granted only once, while the sweet deal sets auto-clicker
 * flags that are the same on every success.
 */
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys the "ultradoubledealoiltycoon" product. On its first successful purchase it doubles the
	/// saved score, the 29 territory benefit values and the 29 double-territory benefit values, the
	/// territory total and three farm values, then shows confirmation label 7. Every successful
	/// purchase, including later ones, removes ads and sets the bestdealBrought flag.
	/// </summary>
	public void UltraDoubleDealClick()
	{
		// The wait popup stays visible until the store answers. The success branch and the failure
		// branch below both hide it.
		storeWaitPopUp.SetActive(true);
		// Analytics events use the product id plus ".earth". The callback sends the same name with
		// ".success" or ".unsuccess" added, so each attempt can be matched to its result.
		Analytics.CustomEvent("ultradoubledealoiltycoon.earth");
		// The same string serves as the store product id and as the PlayerPrefs key of the
		// one-time reward flag tested below.
		string productId = "ultradoubledealoiltycoon";

		// The store result comes back through this callback, and every change to saved state is
		// made inside it. Nothing is granted before didSucceed is known.
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			// This test and the !didSucceed test below are exact opposites, so each callback runs
			// exactly one of the two branches.
			if (didSucceed)
			{
				// PlayerPrefs.GetInt returns 0 when the key does not exist, so the rewards are
				// applied the first time. The flag is set to 1 only at the end of this block, so a
				// later successful callback for this product skips the doubling and only repeats
				// the ad removal and popup closing.
				if (PlayerPrefs.GetInt("ultradoubledealoiltycoon") == 0)
				{
					//territory benefit
					doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					// The doubled score is kept in the doubleBalance field and saved back as a
					// string. For example, a stored "1500" becomes "3000".
					PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
					// The score string's length decides which formatter is used. A score of up to
					// six characters, such as "999999", goes through CalculationBelow; a longer
					// one, such as "3000000", goes through Calculations. Both results get a "$ "
					// prefix.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Keys territoriesBenifit0 through territoriesBenifit28 are each doubled by
					// adding the value to itself and writing it back, so "250" becomes "500". Each
					// key must already hold a decimal integer string, because BigInteger.Parse
					// throws on text it cannot read.
					BigInteger territoriesBenifitdoubleTerritorie0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
					PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifitdoubleTerritorie0.ToString());
					BigInteger territoriesBenifitdoubleTerritorie1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
					PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifitdoubleTerritorie1.ToString());
					BigInteger territoriesBenifitdoubleTerritorie2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
					PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifitdoubleTerritorie2.ToString());
					BigInteger territoriesBenifitdoubleTerritorie3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
					PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifitdoubleTerritorie3.ToString());
					BigInteger territoriesBenifitdoubleTerritorie4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
					PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifitdoubleTerritorie4.ToString());
					BigInteger territoriesBenifitdoubleTerritorie5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
					PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifitdoubleTerritorie5.ToString());
					BigInteger territoriesBenifitdoubleTerritorie6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
					PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifitdoubleTerritorie6.ToString());
					BigInteger territoriesBenifitdoubleTerritorie7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
					PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifitdoubleTerritorie7.ToString());
					BigInteger territoriesBenifitdoubleTerritorie8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
					PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifitdoubleTerritorie8.ToString());
					BigInteger territoriesBenifitdoubleTerritorie9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
					PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifitdoubleTerritorie9.ToString());
					BigInteger territoriesBenifitdoubleTerritorie10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
					PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifitdoubleTerritorie10.ToString());
					BigInteger territoriesBenifitdoubleTerritorie11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
					PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifitdoubleTerritorie11.ToString());
					BigInteger territoriesBenifitdoubleTerritorie12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
					PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifitdoubleTerritorie12.ToString());
					BigInteger territoriesBenifitdoubleTerritorie13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
					PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifitdoubleTerritorie13.ToString());
					BigInteger territoriesBenifitdoubleTerritorie14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
					PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifitdoubleTerritorie14.ToString());
					BigInteger territoriesBenifitdoubleTerritorie15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
					PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifitdoubleTerritorie15.ToString());
					BigInteger territoriesBenifitdoubleTerritorie16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
					PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifitdoubleTerritorie16.ToString());
					BigInteger territoriesBenifitdoubleTerritorie17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
					PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifitdoubleTerritorie17.ToString());
					BigInteger territoriesBenifitdoubleTerritorie18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
					PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifitdoubleTerritorie18.ToString());
					BigInteger territoriesBenifitdoubleTerritorie19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
					PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifitdoubleTerritorie19.ToString());
					BigInteger territoriesBenifitdoubleTerritorie20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
					PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifitdoubleTerritorie20.ToString());
					BigInteger territoriesBenifitdoubleTerritorie21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
					PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifitdoubleTerritorie21.ToString());
					BigInteger territoriesBenifitdoubleTerritorie22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
					PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifitdoubleTerritorie22.ToString());
					BigInteger territoriesBenifitdoubleTerritorie23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
					PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifitdoubleTerritorie23.ToString());
					BigInteger territoriesBenifitdoubleTerritorie24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
					PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifitdoubleTerritorie24.ToString());
					BigInteger territoriesBenifitdoubleTerritorie25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
					PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifitdoubleTerritorie25.ToString());
					BigInteger territoriesBenifitdoubleTerritorie26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
					PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifitdoubleTerritorie26.ToString());
					BigInteger territoriesBenifitdoubleTerritorie27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
					PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifitdoubleTerritorie27.ToString());
					BigInteger territoriesBenifitdoubleTerritorie28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
					PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifitdoubleTerritorie28.ToString());

					// The second set of keys, doubleterritoriesBenifit0 to 28, is doubled by
					// multiplying by 2 rather than by adding. It gives the same result, so "40"
					// becomes "80".
					BigInteger tboostdoubleterritory0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit0", tboostdoubleterritory0.ToString());
					BigInteger tboostdoubleterritory1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit1", tboostdoubleterritory1.ToString());
					BigInteger tboostdoubleterritory2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit2", tboostdoubleterritory2.ToString());
					BigInteger tboostdoubleterritory3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit3", tboostdoubleterritory3.ToString());
					BigInteger tboostdoubleterritory4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit4", tboostdoubleterritory4.ToString());
					BigInteger tboostdoubleterritory5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit5", tboostdoubleterritory5.ToString());
					BigInteger tboostdoubleterritory6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit6", tboostdoubleterritory6.ToString());
					BigInteger tboostdoubleterritory7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit7", tboostdoubleterritory7.ToString());
					BigInteger tboostdoubleterritory8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit8", tboostdoubleterritory8.ToString());
					BigInteger tboostdoubleterritory9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit9", tboostdoubleterritory9.ToString());
					BigInteger tboostdoubleterritory10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit10", tboostdoubleterritory10.ToString());
					BigInteger tboostdoubleterritory11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit11", tboostdoubleterritory11.ToString());
					BigInteger tboostdoubleterritory12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit12", tboostdoubleterritory12.ToString());
					BigInteger tboostdoubleterritory13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit13", tboostdoubleterritory13.ToString());
					BigInteger tboostdoubleterritory14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit14", tboostdoubleterritory14.ToString());
					BigInteger tboostdoubleterritory15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit15", tboostdoubleterritory15.ToString());
					BigInteger tboostdoubleterritory16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit16", tboostdoubleterritory16.ToString());
					BigInteger tboostdoubleterritory17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit17", tboostdoubleterritory17.ToString());
					BigInteger tboostdoubleterritory18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit18", tboostdoubleterritory18.ToString());
					BigInteger tboostdoubleterritory19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit19", tboostdoubleterritory19.ToString());
					BigInteger tboostdoubleterritory20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit20", tboostdoubleterritory20.ToString());
					BigInteger tboostdoubleterritory21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit21", tboostdoubleterritory21.ToString());
					BigInteger tboostdoubleterritory22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit22", tboostdoubleterritory22.ToString());
					BigInteger tboostdoubleterritory23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit23", tboostdoubleterritory23.ToString());
					BigInteger tboostdoubleterritory24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit24", tboostdoubleterritory24.ToString());
					BigInteger tboostdoubleterritory25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit25", tboostdoubleterritory25.ToString());
					BigInteger tboostdoubleterritory26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit26", tboostdoubleterritory26.ToString());
					BigInteger tboostdoubleterritory27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit27", tboostdoubleterritory27.ToString());
					BigInteger tboostdoubleterritory28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
					PlayerPrefs.SetString("doubleterritoriesBenifit28", tboostdoubleterritory28.ToString());


					// territorytotal is a string field. Its doubled value goes into
					// doubleMoneyPerSecond and is then saved under the "territorytotal" key.
					doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
					PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
					// The field is read back from PlayerPrefs so that the field and the stored key
					// hold the same string before the labels are refreshed.
					territorytotal = PlayerPrefs.GetString("territorytotal");
					// This is called only after all 58 territory keys and territorytotal have been
					// written, so it runs with the doubled values already in place.
					commonlabelterritoryvalues();

					//territory benefit

					PlayerPrefs.SetInt("noFbiOnpurchase",1);
					//farm benefit
					doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
					// The farm reward doubles three saved values, totalcapacity, totalhrs and
					// earnedvalue. Each one is added to itself and kept in its matching doublefarm
					// field before being saved. A stored "12" becomes "24".
					PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
					doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
					PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
					doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
					PlayerPrefs.SetInt("noFbiOnpurchase",1);
					//farm benefit
					commonlabeloperationvalues();


					// The IAP confirmation popup is opened and every label in
					// specialDealPopUpLabel is hidden first, so only the label for this deal stays
					// visible.
					specialDealPopUpIAP.SetActive(true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					// Index 7 is this deal's confirmation text. The array needs at least eight
					// entries, or this line throws IndexOutOfRangeException.
					specialDealPopUpLabel[7].SetActive(true);
					// Setting the flag is the last step of the reward block. If any Parse above
					// throws first, the flag stays 0, and the keys written before the exception
					// keep their new values.
					PlayerPrefs.SetInt("ultradoubledealoiltycoon", 1);

				}

				// This part is outside the one-time guard, so every successful purchase of this
				// product sets purchasednoads, removes the AdMob banner and calls OnDestroy on the
				// AdViewTest singleton directly.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy();
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				Analytics.CustomEvent("ultradoubledealoiltycoon.earth.success");
				// bestdealBrought is set only in this handler's success path, not by the sweet or
				// crazy deals.
				PlayerPrefs.SetInt("bestdealBrought",1);

			}
			// On failure no PlayerPrefs value is changed. Only the wait popup is hidden and the
			// error is logged.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("ultradoubledealoiltycoon.earth.unsuccess");
			}
		});
	}
	/// <summary>
	/// Buys the "sweetdealoiltycoon" product. On success it turns on the lifetime auto-clicker
	/// flags, updates the auto-clicker objects on both the Earth and mars screens, removes ads and
	/// shows confirmation label 8. This deal has no one-time flag, but repeating it only writes the
	/// same values again.
	/// </summary>
	public void SweetDealClick()
	{
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("sweetdealoiltycoon.earth");
		string productId = "sweetdealoiltycoon";

		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// autoclickerlifeonce marks the lifetime auto-clicker as owned, and
				// autoclickerlifeon marks it as switched on. Both are set to 1 before the UI reads
				// them back below.
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
				// The store panel is closed before the confirmation popup opens further down.
				store.SetActive(false);

				// This copies the owned flag onto the Earth and mars auto-clicker objects. Since
				// the flag was just set to 1, both objects are shown here.
				if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
				{
					autoClickLife.SetActive(true);
					marsautoClickLife.SetActive(true);

				}
				else
				{
					autoClickLife.SetActive(false);
					marsautoClickLife.SetActive(false);
				}

				// This copies the on/off flag onto the paired On and Off objects, always showing
				// one of each pair and hiding the other. With the flag at 1, the On objects are
				// shown.
				if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
				{
					autoClickLifeOn.SetActive(true);
					autoClickLifeOff.SetActive(false);
					marsautoClickLifeOn.SetActive(true);
					marsautoClickLifeOff.SetActive(false);
				}
				else
				{
					autoClickLifeOn.SetActive(false);
					autoClickLifeOff.SetActive(true);
					marsautoClickLifeOn.SetActive(false);
					marsautoClickLifeOff.SetActive(true);
				}


				// As in the other deals, a successful purchase also sets purchasednoads and
				// removes the banner.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy();
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);

				// All labels are hidden first, then label 8 is shown, so specialDealPopUpLabel
				// needs at least nine entries.
				specialDealPopUpIAP.SetActive(true);
				for (int i = 0; i < specialDealPopUpLabel.Length; i++)
				{
					specialDealPopUpLabel[i].SetActive(false);
				}
				specialDealPopUpLabel[8].SetActive(true);
				Analytics.CustomEvent("sweetdealoiltycoon.earth.success");

			}
			// On failure the auto-clicker flags and the store panel are left as they were.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("sweetdealoiltycoon.earth.unsuccess");
			}
		});
	}
	/// <summary>
	/// Buys the "crazydealoiltycoon" product. On its first success it adds a fixed bonus to the
	/// saved score, with the bonus chosen by the score's size, then shows confirmation label 9.
	/// Every success removes ads and closes the deal popup.
	/// </summary>
	public void CrazyDealClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("crazydealoiltycoon.earth");
		string productId = "crazydealoiltycoon";

		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// A missing key reads as 0, so the bonus is granted once. The crazydealoiltycoon
				// flag is set to 1 only after the score and label have been updated.
				if (PlayerPrefs.GetInt("crazydealoiltycoon") == 0)
				{
					// The bonus is chosen by score band. Up to 2e10 adds 1e10; above that up to
					// 2e16 adds 1e16; up to 2e22 adds 1e24; up to 2e28 adds 1e27; above 2e28 adds
					// 1e33. For example, a score of 50000000000 falls in the second band and
					// becomes 10000050000000000. A negative score matches no band and is left
					// unchanged.
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
					{
						superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
					{
						superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
					{
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
					{
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
					{
						// The top band has no upper limit, so every score above 2e28 gets the same
						// 1e33 bonus.
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}

					// The score label is refreshed from the saved string, using the same
					// six-character split as the ultra double deal. For example, "5000" goes
					// through CalculationBelow, while a boosted ten-billion-plus value goes
					// through Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// noFbiOnpurchase is set to 1 inside the one-time block here. The ultra double
					// deal sets the same flag in its reward block.
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);
					specialDealPopUpIAP.SetActive(true);
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					// Index 9 is this deal's confirmation text, so specialDealPopUpLabel needs at
					// least ten entries.
					specialDealPopUpLabel[9].SetActive(true);
					PlayerPrefs.SetInt("crazydealoiltycoon", 1);
				}

				// The ad removal and popup closing run on every successful purchase, whether or
				// not the score bonus was granted this time.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner ();
				AdViewTest.instance.OnDestroy();
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);

				Analytics.CustomEvent("crazydealoiltycoon.earth.success");

			}
			// A failed purchase leaves the score and the crazydealoiltycoon flag untouched, so a
			// later successful attempt still gets the bonus.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("crazydealoiltycoon.earth.unsuccess");
			}
		});
	}




}
