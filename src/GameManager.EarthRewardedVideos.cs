/*
 * Runs the rewarded-video flows for the earth scene: close buttons for the watch-ad popups, and
 * click handlers that start an ad and grant its reward. Each click handler clears all nine shared
 * video flags, then tries an AdMob reward-based ad first and sets just the flag for its own
 * button. If AdMob is not ready it shows a Unity Ads placement with a result callback, and if
 * neither is ready it opens noAdsPopup. The Unity Ads callbacks grant the reward on Finished by
 * rewriting PlayerPrefs keys and refreshing the UI, reset adBufferTimer on Finished or Skipped,
 * and only log on Failed.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using Prime31;
using I2.Loc;

public partial class GameManager : MonoBehaviour {


	/// <summary>
	/// Each of the six close handlers below only hides its own popup and changes no saved state.
	/// </summary>
	public void watchAdpopupClose()
	{
		watchAdpopup.SetActive(false);
	}

	public void watchAdpopupperClickClose()
	{
		watchAdpopupperClick.SetActive(false);
	}

	public void watchAdpopupperSecClose()
	{
		watchAdpopupperSec.SetActive(false);
	}

	public void watchAdpopupdoubleBalanceClose()
	{
		watchAdpopupdoubleBalance.SetActive(false);
	}

	public void watchAdpopupOperationCapacityClose()
	{
		watchAdpopupOperationCapacity.SetActive(false);
	}

	public void watchAdpopupOperationHourClose()
	{
		watchAdpopupOperationHour.SetActive(false);
	}


	/// <summary>
	/// Clearing every flag before showing an ad means that, after an AdMob show, Customizevideobool
	/// is the only one of the nine set to true.
	/// </summary>
	public void CustomizeVideoClick ()
	{
		magicballvideobool = false;

		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomarsbool = false;
		magicBallVideoFarmmarsbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimarsReducedbool = false;
		magicBallVideofbimarsDoublebool = false;

		// AdMob is preferred; its path registers no result callback here, so
		// HandleCustomizeShowResult runs only for the Unity Ads placement.
		if (AdMob.isRewardBasedAdReady())
		{
			AdMob.showRewardBasedAd();
			Customizevideobool = true;
		}

		else if (Advertisement.IsReady("unlockbuildings"))
		{

			// The reward is granted only when Unity Ads reports a result through this callback.
			var options = new ShowOptions { resultCallback = HandleCustomizeShowResult };
			Advertisement.Show("unlockbuildings", options);

		}
		else
		{
			noAdsPopup.SetActive(true);
		}

		// This event is sent on all three branches, including when no ad could be shown.
		Analytics.CustomEvent("customization.ad.earth");
	}

	/// <summary>
	/// On Finished, unlocks the first customization slot whose tempCustBtnN key is still 0,
	/// checking N from 0 to 20 in order, so each finished video unlocks one more slot. For example,
	/// with tempCustBtn0 and tempCustBtn1 already 1 and tempCustBtn2 at 0, only the third branch
	/// runs: label 2 is shown, currentlevel4 is set to 1 and tempCustBtn2 becomes 1.
	/// </summary>
	private void HandleCustomizeShowResult (ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log ("Video completed.");

				// A missing key reads as 0, so on a fresh save this first branch is taken.
				if (PlayerPrefs.GetInt ("tempCustBtn0") == 0)
				{
					// Every label is hidden first so at most one ad label is visible after the
					// unlock.
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					// The slot index is used directly, so customizePropsShowadLabel must hold at
					// least N+1 entries for branch N, which means 21 for the last one.
					customizePropsShowadLabel [0].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel2", 1);

					// The live countdown and the saved customizewatchadtimer below are both set to
					// 1800 so they start out equal.
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					// Setting this key to 1 makes the next finished video skip this branch and
					// move to the following slot.
					PlayerPrefs.SetInt ("tempCustBtn0", 1);

					// DateTime.ToBinary packs the local time and its Kind into a long, stored here
					// as a decimal string; DateTime.FromBinary with long.Parse turns it back into
					// the same moment.
					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}


				else if (PlayerPrefs.GetInt ("tempCustBtn1") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [1].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel3", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn1", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn2") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [2].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel4", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn2", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn3") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [3].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel5", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn3", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn4") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [4].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel6", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn4", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn5") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [5].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel7", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn5", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn6") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [6].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					// The currentlevel key is not a fixed offset from the slot index: slot 6
					// writes currentlevel10 while slot 5 wrote currentlevel7, so a new slot needs
					// its key chosen explicitly.
					PlayerPrefs.SetInt ("currentlevel10", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn6", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn7") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [7].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel11", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn7", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn8") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [8].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel12", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn8", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn9") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [9].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel13", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn9", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn10") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [10].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel14", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn10", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn11") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [11].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					// Another gap: slot 11 writes currentlevel18 after slot 10 wrote
					// currentlevel14.
					PlayerPrefs.SetInt ("currentlevel18", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn11", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn12") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [12].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel19", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn12", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn13") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [13].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel20", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn13", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn14") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [14].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel21", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn14", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn15") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [15].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel22", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn15", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn16") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [16].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					// Slot 16 jumps to currentlevel26 after slot 15 wrote currentlevel22.
					PlayerPrefs.SetInt ("currentlevel26", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn16", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn17") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [17].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel27", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn17", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn18") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [18].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel28", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn18", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn19") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [19].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel29", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn19", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}

				else if (PlayerPrefs.GetInt ("tempCustBtn20") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel [i].gameObject.SetActive (false);
					}
					customizePropsShowadLabel [20].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
					PlayerPrefs.SetInt ("currentlevel30", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt ("tempCustBtn20", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

					PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
				}



				// This runs after the chain whichever branch was taken, even when all 21
				// tempCustBtn keys were already 1 and nothing was unlocked.
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects [i].SetActive (false);
				}



				// The customize popup opens on every finished video, including the case where no
				// slot was left to unlock.
				customizePopup.SetActive (true);



				// adBufferTimer is reset on Finished and Skipped, but the Failed case leaves it as
				// it was.
				adBufferTimer = 0;

			    // Called after all the PlayerPrefs writes above, so it runs once the slot state
			    // has been updated.
			    earthPropObjects();
				Analytics.CustomEvent ("customization.ad.earth.success");
				break;
			case ShowResult.Skipped:
				Debug.LogWarning ("Video was skipped.");

				adBufferTimer = 0;
				break;
			case ShowResult.Failed:
				// A failed show grants nothing and changes no state apart from this log.
				Debug.LogError ("Video failed to show.");
				break;
		}
	}

	/// <summary>
	/// Hides the popup, then runs CustomizeClose and earthPropsBonusActivate in that order, and
	/// opens the lucky spin popup only while spins remain.
	/// </summary>
	public void customizePopupClose()
	{
		customizePopup.SetActive (false);

		CustomizeClose ();

		earthPropsBonusActivate ();

		// A missing totalspins key reads as 0, so the spin popup stays hidden.
		if (PlayerPrefs.GetInt ("totalspins") > 0) 
		{
			luckySpinPopup.SetActive (true);
		}
	}


	public void noAdsPopupClose()
	{
		noAdsPopup.SetActive (false);
	}



	/// <summary>
	/// Hiding this popup also takes one from both magicautoclickonce and magicautoclick. Keys that
	/// are missing read as 0, so either value can drop to -1.
	/// </summary>
	public void noAdsPopupsingleClose()
	{
		noAdsPopupsingle.SetActive (false);

		PlayerPrefs.SetInt ("magicautoclickonce" , PlayerPrefs.GetInt ("magicautoclickonce") - 1);

		// Both branches take the same step, so autoclickerlifeonce does not change the result.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
			PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
		}

		else 
		{
			PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
		}
	}



	/// <summary>
	/// Works like CustomizeVideoClick, but uses the doublefarm placement and its own flag, and
	/// sends no analytics event.
	/// </summary>
	public void magicBallVideoFarmClick ()
	{
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomarsbool = false;
		magicBallVideoFarmmarsbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimarsReducedbool = false;
		magicBallVideofbimarsDoublebool = false;

		if (AdMob.isRewardBasedAdReady())
		{
			AdMob.showRewardBasedAd();
			magicBallVideoFarmbool = true;
		}

		else if (Advertisement.IsReady("doublefarm"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResultFarm };
			Advertisement.Show("doublefarm", options);
		}
		else
		{
			noAdsPopup.SetActive(true);
		}
	}

	/// <summary>
	/// On Finished, pays out the farm's earnedvalue twice plus any bong bonus into gamescore and
	/// levelindicate, clears the farm, and shows the amount. For example, with gamescore 1000,
	/// earnedvalue 250 and a bonus of 100, gamescore becomes 1000 + 250 + 100 + 250 = 1600,
	/// levelindicate rises by 600, and the popup shows 600.
	/// </summary>
	private void HandleShowResultFarm (ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:

				// The farm object is hidden once the payout is taken.
				farm.SetActive (false);

				// Reset first so a bonus from an earlier payout is never added again when
				// bongBarValue1 is 0.
				collectFarmmynumber3 = 0;
				if (PlayerPrefs.GetInt ("bongBarValue1") > 0) 
				{
					// Bonus is earnedvalue times bongPercentageValue1 divided by 100, truncated
					// toward zero; e.g. earnedvalue 250 and percentage 40 give 10000 / 100 = 100.
					// When bongBarValue1 is 0 this step is skipped and collectFarmmynumber3 stays 0.
					tempmynumber23 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue1").ToString ()));
					collectFarmmynumber3 = BigInteger.Divide (tempmynumber23, BigInteger.Parse ("100"));
				}

				// earnedvalue is parsed and added twice, which doubles the farm's earnings on top
				// of the bonus.
				tempmynumber71 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));

				PlayerPrefs.SetString ("gamescore", tempmynumber71.ToString ());

				// The formatter is picked by digit count: "1600" has length 4 and goes through
				// CalculationBelow, while "1234567" has length 7 and goes through Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				}

				else 
				{
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// levelindicate receives the same increment as gamescore, so the two stay in step
				// for this reward.
				tempindicate = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));

				PlayerPrefs.SetString ("levelindicate", tempindicate.ToString ());

				// The farm countdown restarts at 0 and a new sysString timestamp is saved in the
				// same ToBinary form used above.
				CountDownTimer.instance.counterValue = 0;

				PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());

				// This must be computed before earnedvalue is cleared just below, or the popup
				// would report only the bonus.
				tempmynumber73 = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));

				PlayerPrefs.SetInt ("farmtime", 0);

				// Clearing earnedvalue to "0" keeps the same earnings from being paid twice.
				PlayerPrefs.SetString ("earnedvalue", "0");


				// Called after the saved values are updated.
				commonlabeloperationvalues ();

				// The popup opens before its text is set; all these language checks finish within
				// the same call.
				watchAdpopup.SetActive (true);

				// Each language has its own separate check. If the code is not one of these
				// thirteen, the label keeps whatever text it had before. This amount always goes
				// through Calculations, whatever its length, unlike the score label above.
				if (LocalizationManager.CurrentLanguageCode == "en") 
				{
					watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "es") 
				{
					watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "de") 
				{
					watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "fr") 
				{
					watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "zh") 
				{
					watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ru") 
				{
					watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pl") 
				{
					watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pt") 
				{
					watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "nl") 
				{
					watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "it") 
				{
					watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ko") 
				{
					watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "tr") 
				{
					watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber73.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ar") 
				{
					watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber73.ToString ());
				}




				// Reset only after the payout and popup text are done.
				adBufferTimer = 0;
				break;
			case ShowResult.Skipped:
				Debug.LogWarning ("Video was skipped.");

				adBufferTimer = 0;
				break;
			case ShowResult.Failed:
				Debug.LogError ("Video failed to show.");
				break;
		}
	}



	/// <summary>
	/// Follows the same pattern as the other click handlers, with the fbiearth placement and
	/// HandleShowResultfbiearthReduced as its callback. Only magicBallVideofbiearthReducedbool is
	/// set on the AdMob path.
	/// </summary>
	public void magicBallVideoFBIearthReducedClick ()
	{
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomarsbool = false;
		magicBallVideoFarmmarsbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimarsReducedbool = false;
		magicBallVideofbimarsDoublebool = false;


		if (AdMob.isRewardBasedAdReady())
		{
			AdMob.showRewardBasedAd();
			magicBallVideofbiearthReducedbool = true;
		}

		else if (Advertisement.IsReady("fbiearth"))
		{

			var options = new ShowOptions { resultCallback = HandleShowResultfbiearthReduced };
			Advertisement.Show("fbiearth", options);

		}
		else
		{
			noAdsPopup.SetActive(true);
		}


	}
}
