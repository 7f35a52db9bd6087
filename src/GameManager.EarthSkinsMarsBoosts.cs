/*
 * Buys Earth skins and Mars score boosts through Prime31 in-app purchases when store buttons are
 * clicked. Each click shows a wait popup, logs an analytics event, requests a purchase with a
 * fixed product id and highlights the pressed button. The purchase callback then hides the wait
 * popup and logs success or failure. A successful skin purchase stores unlock and show flags in
 * PlayerPrefs and hands off to ShowWhichSkin. A successful boost adds a tiered amount to the Mars
 * score string and refreshes its label through CalculationBelow or Calculations. Every successful
 * purchase also sets the no-ads flag and removes the banner.
 */
using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys the late-night skin as a non-consumable product. The button highlighting at the end
	/// sits outside the callback, so it runs on every click whatever the purchase result.
	/// </summary>
	public void LateNightSkinClick()
	{
		// The wait popup stays up until the callback hides it in one of its two branches, so each
		// branch must keep its own SetActive(false).
		storeWaitPopUp.SetActive(true);

		// The click event is logged before the purchase starts. The callback later logs the same
		// name with .success or .unsuccess appended, which lets attempts be compared with
		// outcomes.
		Analytics.CustomEvent("latenightskinoiltycoon.earth");

		string productId = "latenightskinoiltycoon";

		// The lambda captures productId and the GameManager fields. Every state change for a
		// completed purchase happens inside it.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				// Persistent unlock flag for this one skin, stored under its own key.
				PlayerPrefs.SetInt("unlocklatenightskin",1);
				specialDealPopUpIAP.SetActive(true);

				// All labels are hidden before index 10 is enabled, so exactly one message shows.
				// The array needs at least 11 entries or the indexing throws.
				for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
					specialDealPopUpLabel[i].SetActive(false);
				}
				specialDealPopUpLabel[10].SetActive(true);

				// Any skin or boost purchase also grants the no-ads flag and tears down both the
				// banner and the ad view straight away.
				PlayerPrefs.SetInt("purchasednoads", 1);
					
				AdMob.destroyBanner();
				AdViewTest.instance.OnDestroy();

				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);

				Analytics.CustomEvent("latenightskinoiltycoon.earth.success");

				// The customization panel is closed before the show flags are written and
				// ShowWhichSkin runs.
				customization.SetActive(false);

				// After this block exactly one of the four show flags is 1, here the late-night
				// one. All four are written before ShowWhichSkin is called.
				PlayerPrefs.SetInt("showunlockdayskin", 0);
				PlayerPrefs.SetInt("showunlocklatenightskin", 1);
				PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);

				// Runs last in the success branch, after the unlock and show flags are already
				// saved.
				ShowWhichSkin();
			}

			// The failure path only hides the wait popup and logs the error and the event. No
			// PlayerPrefs keys change, so a failed purchase leaves the unlock state as it was.
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("latenightskinoiltycoon.earth.unsuccess");
			}
		});


		// Highlights the pressed button: every skin box is turned off, then index 1 is turned on.
		// The store boxes follow the same pattern with index 13, so both arrays must be long
		// enough for these fixed indexes.
		for (int i = 0; i < skinTransperntBox.Length; i++) {
			skinTransperntBox [i].gameObject.SetActive (false);
		}
		skinTransperntBox [1].gameObject.SetActive (true);

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [13].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same flow as LateNightSkinClick for the snowy-day product, using label 11, skin box 2 and
	/// store box 14.
	/// </summary>
	public void SnowyDaySkinClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("snowydayskinoiltycoon.earth");

		string productId = "snowydayskinoiltycoon";

		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				PlayerPrefs.SetInt("unlocksnowydayskin",1);
				specialDealPopUpIAP.SetActive(true);

				for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
					specialDealPopUpLabel[i].SetActive(false);
				}
				specialDealPopUpLabel[11].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);

				Analytics.CustomEvent("snowydayskinoiltycoon.earth.success");

				customization.SetActive(false);

				// Only the snowy-day show flag is set to 1 here.
				PlayerPrefs.SetInt("showunlockdayskin", 0);
				PlayerPrefs.SetInt("showunlocklatenightskin", 0);
				PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);

				ShowWhichSkin();
			}

			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("snowydayskinoiltycoon.earth.unsuccess");
			}
		});

		for (int i = 0; i < skinTransperntBox.Length; i++) {
			skinTransperntBox [i].gameObject.SetActive (false);
		}
		skinTransperntBox [2].gameObject.SetActive (true);

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [14].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same flow for the late snowy night product, using label 12, skin box 3 and store box 15.
	/// </summary>
	public void SnowyNightSkinClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("latesnowynightskinoiltycoon.earth");

		string productId = "latesnowynightskinoiltycoon";

		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				PlayerPrefs.SetInt("unlocklatesnowynightskin",1);
				specialDealPopUpIAP.SetActive(true);

				for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
					specialDealPopUpLabel[i].SetActive(false);
				}
				specialDealPopUpLabel[12].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);

				Analytics.CustomEvent("latesnowynightskinoiltycoon.earth.success");

				customization.SetActive(false);

				PlayerPrefs.SetInt("showunlockdayskin", 0);
				PlayerPrefs.SetInt("showunlocklatenightskin", 0);
				PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin", 1);

				ShowWhichSkin();
			}

			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("latesnowynightskinoiltycoon.earth.unsuccess");
			}
		});

		for (int i = 0; i < skinTransperntBox.Length; i++) {
			skinTransperntBox [i].gameObject.SetActive (false);
		}
		skinTransperntBox [3].gameObject.SetActive (true);

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [15].gameObject.SetActive (true);
	}

	/// <summary>
	/// A bundle purchase under one product id. It sets the bundle flag plus all three per-skin
	/// unlock flags, so a check on any single skin's key also passes afterwards.
	/// </summary>
	public void UnlockAllEarthSkinsClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("allearthskinsoiltycoon.earth");

		string productId = "allearthskinsoiltycoon";

		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				// The four unlock flags are written together so the per-skin keys agree with the
				// bundle key.
				PlayerPrefs.SetInt("unlockallearthskins",1);
				PlayerPrefs.SetInt("unlocklatenightskin",1);
				PlayerPrefs.SetInt("unlocksnowydayskin",1);
				PlayerPrefs.SetInt("unlocklatesnowynightskin",1);
				specialDealPopUpIAP.SetActive(true);

				for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
					specialDealPopUpLabel[i].SetActive(false);
				}
				// Label 13 is the bundle's message, after all the others are hidden.
				specialDealPopUpLabel[13].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);

				Analytics.CustomEvent("allearthskinsoiltycoon.earth.success");

				customization.SetActive(false);

				// After the bundle, the snowy-day show flag is the one set to 1, not the
				// late-night one.
				PlayerPrefs.SetInt("showunlockdayskin", 0);
				PlayerPrefs.SetInt("showunlocklatenightskin", 0);
				PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);

				ShowWhichSkin();
			}

			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("allearthskinsoiltycoon.earth.unsuccess");
			}
		});

		// Highlights skin box 4 and store box 16 on every click, whatever the purchase result.
		for (int i = 0; i < skinTransperntBox.Length; i++) {
			skinTransperntBox [i].gameObject.SetActive (false);
		}
		skinTransperntBox [4].gameObject.SetActive (true);

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [16].gameObject.SetActive (true);
	}



	/// <summary>
	/// Buys a consumable boost, so it can succeed again and again, and each success adds once more
	/// to the stored Mars score. Popup label 0 and Mars store box 0 belong to this button.
	/// </summary>
	public void MarscoinBoostClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("marscoinboost.mars");

		string productId = "marscoinboostoiltycoon";

		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				// The score is kept in PlayerPrefs as a decimal string and parsed as a BigInteger
				// in each condition, so the key must hold a parseable integer; an empty or missing
				// value makes Parse throw. There are five tiers: 0 to 20,000,000,000 inclusive,
				// then up to each next bound inclusive, then everything above. A negative score
				// matches none of them and is left unchanged. Example: a score of 5,000,000 falls
				// in the first tier and becomes 8,000,000.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000"))
				{
					// MarscoinBoost ends up holding the new total, not only the amount added.
					MarscoinBoost = BigInteger.Parse("3000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", MarscoinBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					// Example: 30,000,000,000 is above the first bound, so this tier adds
					// 300,000,000,000 and stores 330,000,000,000.
					MarscoinBoost = BigInteger.Parse("300000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", MarscoinBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					MarscoinBoost = BigInteger.Parse("300000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", MarscoinBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					MarscoinBoost = BigInteger.Parse("300000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", MarscoinBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					// The top tier has no upper bound, so any larger score gets this amount.
					MarscoinBoost = BigInteger.Parse("300000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", MarscoinBoost.ToString());
				}

				// Reads back the string just saved. The split is on character count: 999999 (six
				// characters) goes to CalculationBelow, and 1000000 (seven) goes to Calculations.
				if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
				{
					marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
				}
				else
				{
					marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
				}


				// The wait popup is hidden only after the score and label are updated.
				storeWaitPopUp.SetActive(false);

				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);

				// One result popup is shared by all four boosts. Hiding every label and then
				// enabling index 0 shows this boost's message; the other boosts use indexes 1 to
				// 3.
				marscommonIAPPopup.SetActive(true);

				for (int i = 0; i < marscommonIAPPopupLables.Length; i++) {
					marscommonIAPPopupLables[i].SetActive(false);
				}
				marscommonIAPPopupLables[0].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				Analytics.CustomEvent("marscoinboost.mars.success");
			}

			// On failure the score string is left untouched and no label is refreshed.
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("marscoinboost.mars.unsuccess");
			}
		});

		// Highlights Mars store box 0 on every click, whatever the purchase result.
		for (int i = 0; i < marsstoreTransperntBox.Length; i++) {
			marsstoreTransperntBox [i].gameObject.SetActive (false);
		}
		marsstoreTransperntBox [0].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same tiered flow as MarscoinBoostClick with larger amounts, starting at 9,000,000 in the
	/// first tier. It uses popup label 1 and store box 1.
	/// </summary>
	public void InsaneBoostClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("insaneboost.mars");

		string productId = "marsinsaneboostoiltycoon";

		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000"))
				{
					// Example: a score of 1,000 becomes 9,001,000, a seven-character string, so
					// the label below goes through Calculations.
					InsaneBoost = BigInteger.Parse("9000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					InsaneBoost = BigInteger.Parse("900000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					InsaneBoost = BigInteger.Parse("900000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					InsaneBoost = BigInteger.Parse("900000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					InsaneBoost = BigInteger.Parse("900000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneBoost.ToString());
				}

				// The new total is read back from PlayerPrefs, so the label always shows what was
				// saved.
				if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
				{
					marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
				}
				else
				{
					marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
				}

				storeWaitPopUp.SetActive(false);

				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);

				marscommonIAPPopup.SetActive(true);

				for (int i = 0; i < marscommonIAPPopupLables.Length; i++) {
					marscommonIAPPopupLables[i].SetActive(false);
				}
				marscommonIAPPopupLables[1].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				Analytics.CustomEvent("insaneboost.mars.success");
			}

			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("insaneboost.mars.unsuccess");
			}
		});

		for (int i = 0; i < marsstoreTransperntBox.Length; i++) {
			marsstoreTransperntBox [i].gameObject.SetActive (false);
		}
		// Highlights Mars store box 1 on every click.
		marsstoreTransperntBox [1].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same tiered flow, with amounts starting at 1,000,000,000 in the first tier. It uses popup
	/// label 2 and store box 2.
	/// </summary>
	public void SuperInsaneBoostClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("superinsaneboost.mars");

		string productId = "marssuperinsaneboostoiltycoon";

		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000"))
				{
					// Example: 20,000,000,000 sits exactly on the first bound, so it still gets
					// this tier's amount and becomes 21,000,000,000.
					SuperInsaneBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", SuperInsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					SuperInsaneBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", SuperInsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					SuperInsaneBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", SuperInsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					SuperInsaneBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", SuperInsaneBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					SuperInsaneBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", SuperInsaneBoost.ToString());
				}

				if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
				{
					marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
				}
				else
				{
					marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
				}

				storeWaitPopUp.SetActive(false);

				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);

				marscommonIAPPopup.SetActive(true);

				for (int i = 0; i < marscommonIAPPopupLables.Length; i++) {
					marscommonIAPPopupLables[i].SetActive(false);
				}
				marscommonIAPPopupLables[2].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				Analytics.CustomEvent("superinsaneboost.mars.success");
			}

			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("superinsaneboost.mars.unsuccess");
			}
		});

		for (int i = 0; i < marsstoreTransperntBox.Length; i++) {
			marsstoreTransperntBox [i].gameObject.SetActive (false);
		}
		// Highlights Mars store box 2 on every click.
		marsstoreTransperntBox [2].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same tiered flow, with amounts starting at 10,000,000,000 in the first tier. It uses popup
	/// label 3 and store box 3.
	/// </summary>
	public void InsaneCrazyBoostClick()
	{
		storeWaitPopUp.SetActive(true);

		Analytics.CustomEvent("insanecrazyboost.mars");

		string productId = "marsinsanecrazyboostoiltycoon";

		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

			if(didSucceed)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000"))
				{
					// Example: a score of 0 becomes 10,000,000,000, an eleven-character string, so
					// the label below goes through Calculations.
					InsaneCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneCrazyBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					InsaneCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneCrazyBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					InsaneCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneCrazyBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					InsaneCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneCrazyBoost.ToString());
				}
				else if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					InsaneCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
					PlayerPrefs.SetString("marsgamescore", InsaneCrazyBoost.ToString());
				}

				if(PlayerPrefs.GetString("marsgamescore").Length <= 6)
				{
					marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
				}
				else
				{
					marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
				}

				storeWaitPopUp.SetActive(false);

				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);

				marscommonIAPPopup.SetActive(true);

				for (int i = 0; i < marscommonIAPPopupLables.Length; i++) {
					marscommonIAPPopupLables[i].SetActive(false);
				}
				// Label 3 belongs to this boost, so the shared popup needs at least four labels.
				marscommonIAPPopupLables[3].SetActive(true);

					PlayerPrefs.SetInt("purchasednoads", 1);

					AdMob.destroyBanner();
					AdViewTest.instance.OnDestroy();

				Analytics.CustomEvent("insanecrazyboost.mars.success");
			}

			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);

				storeWaitPopUp.SetActive(false);

				Analytics.CustomEvent("insanecrazyboost.mars.unsuccess");
			}
		});

		// Highlights Mars store box 3 on every click, whatever the purchase result.
		for (int i = 0; i < marsstoreTransperntBox.Length; i++) {
			marsstoreTransperntBox [i].gameObject.SetActive (false);
		}
		marsstoreTransperntBox [3].gameObject.SetActive (true);
	}
}
