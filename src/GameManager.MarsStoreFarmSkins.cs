/*
 * These GameManager methods drive the Mars screens: the operations tab, the store, the farm, the
 * day and night skin preview and equip actions, and the missions popup. Most state lives in
 * PlayerPrefs, and large amounts are stored as decimal strings that are parsed to BigInteger for
 * arithmetic and passed through Calculations for display. The store and farm open only when none
 * of a fixed list of panels and popups is active, so only one of those windows opens at a time.
 * Collecting the farm adds its earnings plus any bonus to both the score and the level progress,
 * then resets the farm timer and earnings. A skin preview swaps the skin objects for six seconds
 * while a countdown runs once per second.
 */
using Prime31;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using AudienceNetwork;
using Quaternion = UnityEngine.Quaternion;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Shows the operations panel and hides the reputation and territory panels, fills the
	/// operations rows from saved values, and may then show an interstitial ad.
	/// </summary>
	public void marsOperationsTabClick()
	{
		marsOperations.SetActive(true);
		marsReputation.SetActive(false);
		marsTerritory.SetActive(false);
		// A stored unlock value of 0 (also the PlayerPrefs default when the key is missing) shows
		// the unlock prompt instead of the scroll list.
		if (PlayerPrefs.GetInt("marsoperationsunlock") == 0)
		{
			marsfarmScrollView.SetActive(false);
			marsfarmunlock.SetActive(true);
		}
		else
		{
			marsfarmScrollView.SetActive(true);
			marsfarmunlock.SetActive(false);
		}
		// Fills 29 rows, indices 0 to 28, so all three label arrays need at least 29 entries.
		// Price and benefit are formatted with Calculations, while the level string is shown
		// unchanged.
		for (int i = 0; i < 29; i++)
		{
			marsOperationsPrice[i].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice" + i));
			marsOperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit" + i));
			marsOperationsLevel[i].text = PlayerPrefs.GetString("marsoperationsLevel" + i);
		}
		marscommonOperations();
		// Exactly one of the three tab flags is true afterwards, which marks operations as the
		// current tab.
		marsterritoryBool = false;
		marsreputationBool = false;
		marsoperationBool = true;
		// Ads are skipped once the no-ads purchase is saved, and otherwise only when
		// marsadBufferTimer is greater than 120. Each path that shows or requests an ad resets the
		// timer to 0.
		if (PlayerPrefs.GetInt("purchasednoads") == 0 && marsadBufferTimer > 120)
		{
			// AdMob is tried first. When its interstitial is not ready, the Audience Network
			// interstitial below is used as the fallback.
			bool flag = Prime31.AdMob.isInterstitialReady();
			if (flag)
			{
				Prime31.AdMob.displayInterstitial();
				marsadBufferTimer = 0;
			}
			else
			{
				// The callbacks are attached before LoadAd is called, so they are in place when
				// loading finishes. The ad is shown only from the load callback.
				InterstitialAd interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
				this.interstitialAd = interstitialAd;
				this.interstitialAd.Register(base.gameObject);
				interstitialAd.InterstitialAdDidLoad = delegate()
				{
					Debug.Log("Interstitial ad loaded.");
					this.interstitialAd.Show();
					this.marsadBufferTimer = 0;
				};
				// When the Audience Network load fails, the Unity Ads placement is shown if it is
				// ready. Otherwise an IronSource interstitial load is requested.
				interstitialAd.InterstitialAdDidFailWithError = delegate(string error)
				{
					Debug.Log("Interstitial ad failed to load with error: " + error);
					if (Advertisement.IsReady("dailygiftmars"))
					{
						ShowOptions showOptions = new ShowOptions();
						Advertisement.Show("dailygiftmars", showOptions);
						this.marsadBufferTimer = 0;
					}
					else
					{
						// Loading is all that happens here. The three flags mark the operations
						// screen as the source of this IronSource request, with start and warp
						// cleared.
						IronSource.Agent.loadInterstitial();
						this.ISinterStartBool = false;
						this.ISinterOperBool = true;
						this.ISinterWarpBool = false;
						this.marsadBufferTimer = 0;
					}
				};
				interstitialAd.InterstitialAdWillLogImpression = delegate()
				{
					Debug.Log("Interstitial ad logged impression.");
				};
				interstitialAd.InterstitialAdDidClick = delegate()
				{
					Debug.Log("Interstitial ad clicked.");
				};
				interstitialAd.LoadAd();
			}
		}
	}

	public void marsOperationsClose()
	{
		marsOperations.SetActive(false);
	}

	public void marsStoreClick()
	{
		// The store opens only when none of these panels and popups is active. If any of them is
		// open, the click does nothing.
		if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !QuitApplication.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf && !marswatchAdpopup.activeSelf && !marsnoAdsPopup.activeSelf)
		{
			marsstore.SetActive(true);
			// The saved flag chooses which of the two watch-ad store objects is visible. A value
			// of 0, the default, shows the active one.
			if (PlayerPrefs.GetInt("marsmagicballshow") == 0)
			{
				marsstoreWatchAdActive.SetActive(true);
				marsstoreWatchAdActiveDeactive.SetActive(false);
			}
			else
			{
				marsstoreWatchAdActive.SetActive(false);
				marsstoreWatchAdActiveDeactive.SetActive(true);
			}
			// The boost labels follow score bands with bounds at 2e10, 2e16, 2e22 and 2e28. For
			// example, a score of 5000000000 falls in the first band. A negative score matches no
			// branch, so the labels keep their old text. Every comparison parses the saved string
			// again.
			if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000"))
			{
				marsstoreCashBoost.text = "Instant 3 MILLION";
				marsstoreExtraBoost.text = "Instant 9 MILLION";
				marsstoreCrazyBoost.text = "Instant 1 BILLION";
				marsstoreSuperCrazyBoost.text = "Instant 10 BILLION";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000"))
			{
				marsstoreCashBoost.text = "Instant 300B";
				marsstoreExtraBoost.text = "Instant 900B";
				marsstoreCrazyBoost.text = "Instant 1MB";
				marsstoreSuperCrazyBoost.text = "Instant 10MB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000"))
			{
				marsstoreCashBoost.text = "Instant 300MB";
				marsstoreExtraBoost.text = "Instant 900MB";
				marsstoreCrazyBoost.text = "Instant 100BB";
				marsstoreSuperCrazyBoost.text = "Instant 1MBB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
			{
				marsstoreCashBoost.text = "Instant 300KBB";
				marsstoreExtraBoost.text = "Instant 900KBB";
				marsstoreCrazyBoost.text = "Instant 100MBB";
				marsstoreSuperCrazyBoost.text = "Instant 1BBB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) > BigInteger.Parse("20000000000000000000000000000"))
			{
				marsstoreCashBoost.text = "Instant 300BBB";
				marsstoreExtraBoost.text = "Instant 900BBB";
				marsstoreCrazyBoost.text = "Instant 100KBBB";
				marsstoreSuperCrazyBoost.text = "Instant 1MBBB";
			}
		}
	}

	public void marsStorePopUPClick()
	{
		// Unlike marsStoreClick, this opens the store with no guard check. It also closes the
		// store popup and the three tab panels.
		marsstore.SetActive(true);
		marsstorePopUp.SetActive(false);
		marsReputation.SetActive(false);
		marsOperations.SetActive(false);
		marsTerritory.SetActive(false);
	}

	public void marsStorePopUPClose()
	{
		marsstorePopUp.SetActive(false);
	}

	public void marsStoreClose()
	{
		marsstore.SetActive(false);
	}

	public void marsFarmClick()
	{
		// Uses the same all-closed guard as marsStoreClick before the farm panel opens.
		if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !QuitApplication.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf && !marswatchAdpopup.activeSelf && !marsnoAdsPopup.activeSelf)
		{
			marsfarm.SetActive(true);
			// The bar and labels are updated only when both capacity and hourly rate are above
			// zero. This also keeps the division below from running with a zero capacity.
			if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > BigInteger.Parse("0"))
			{
				// The fill bar scale is earned × 125 / capacity, using integer division. For
				// example, earned 40 and capacity 100 give 5000 / 100 = 50, so the x scale is 50,
				// and a full farm reaches 125.
				tempindicatevaluemars = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), BigInteger.Parse("125"));
				tempindicatevaluemars1 = BigInteger.Divide(tempindicatevaluemars, BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")));
				marsfarmindicator.transform.localScale = new Vector3((float)int.Parse(tempindicatevaluemars1.ToString()), 1f, 1f);
				// At or above capacity, the bar is pinned at 125, the watch-ad prompt appears, and
				// the saved earnings are lowered to the capacity value before the labels are
				// built.
				if (BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")))
				{
					marsfarmindicator.transform.localScale = new Vector3(125f, 1f, 1f);
					marswatchAnAdFarm.SetActive(true);
					PlayerPrefs.SetString("marsearnedvalue", PlayerPrefs.GetString("marstotalcapacity"));
					// Bar levels 1 to 4 add a +5, +10, +15 or +20 % suffix to the capacity label.
					// Any other value shows no suffix.
					if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
					{
						marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
					{
						marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
					{
						marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
					{
						marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
					}
					else
					{
						marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity"));
					}
					// The hourly-rate label uses the same level-to-suffix mapping, based on the
					// second bar value.
					if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
					{
						marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
					{
						marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
					{
						marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
					{
						marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
					}
					else
					{
						marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
					}
					marsfarmNotification.SetActive(true);
				}
				else
				{
					// Below capacity, the notification and watch-ad prompt are hidden, and the
					// capacity and hourly labels are left unchanged.
					marsfarmNotification.SetActive(false);
					marswatchAnAdFarm.SetActive(false);
				}
			}
		}
	}

	public void marsFarmClose()
	{
		marsfarm.SetActive(false);
	}

	/// <summary>
	/// Closes the farm panel before handing over to marsOperationsClick.
	/// </summary>
	public void marsincreaseFarmClick()
	{
		marsfarm.SetActive(false);
		marsOperationsClick();
	}

	public void marscollectFarmClick()
	{
		marsfarm.SetActive(false);
		// Bonus = earned × saved percentage / 100, using integer division. For example, earned
		// 1000 at 15 gives 150. It is computed only when the first bar value is above zero.
		if (PlayerPrefs.GetInt("marsbongBarValue1") > 0)
		{
			tempmynumber25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue1").ToString()));
			collectFarmmynumbermars3 = BigInteger.Divide(tempmynumber25, BigInteger.Parse("100"));
		}
		// The new score is the old score plus the earnings plus the bonus, saved back as a decimal
		// string.
		tempmynumber24 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + collectFarmmynumbermars3;
		PlayerPrefs.SetString("marsgamescore", tempmynumber24.ToString());
		// A score of at most six characters, such as 999999, is formatted with CalculationBelow.
		// Longer scores use Calculations.
		if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
		{
			marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
		}
		else
		{
			marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
		}
		// Level progress grows by the same earnings plus bonus as the score. It is saved before
		// the two level calculations run so they read the updated value.
		tempindicatemars = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + collectFarmmynumbermars3;
		PlayerPrefs.SetString("marslevelindicate", tempindicatemars.ToString());
		marscommonlevelCalucation();
		marslevelCalucation();
		// Resets the farm countdown and its saved time, and sets earnings to "0", so the labels
		// rebuilt below show an empty farm.
		MarsCountDownTimer.instance.counterValue = 0;
		PlayerPrefs.SetInt("marsfarmtime", 0);
		PlayerPrefs.SetString("marsearnedvalue", "0");
		if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
		}
		else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
		}
		else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
		}
		else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
		}
		else
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity"));
		}
		if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
		}
		else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
		}
		else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
		}
		else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
		}
		else
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
		}
	}

	public void marsfarmUnlockclose()
	{
		marsfarmUnlockpopup.SetActive(false);
	}

	private void commonCashMissionmars()
	{
		// A label prefab is spawned only when a ray from the camera through the mouse position
		// hits a collider.
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo;
		if (Physics.Raycast(ray, out hitInfo))
		{
			// The copy of labels[3] is placed at the hit point and parented under myobjectpos5.
			// Setting transform.parent keeps the world transform, so the local scale is then set
			// back to 1.
			myObject2 = UnityEngine.Object.Instantiate(labels[3], new Vector3(hitInfo.point.x, hitInfo.point.y, hitInfo.point.z), Quaternion.identity);
			myObject2.transform.parent = myobjectpos5.transform;
			myObject2.transform.localScale = new Vector3(1f, 1f, 1f);
		}
	}

	/// <summary>
	/// This runs once per second through InvokeRepeating. Trace: call 1 shows 5, and call 6 shows
	/// 0, then stops the repeat, resets the counter and clears the label.
	/// </summary>
	public void marsskintimmer()
	{
		marsskincounttimer++;
		marscountdownlabel.text = (6 - marsskincounttimer).ToString();
		if (marsskincounttimer >= 6)
		{
			CancelInvoke("marsskintimmer");
			marsskincounttimer = 0;
			marscountdownlabel.text = string.Empty;
		}
	}

	/// <summary>
	/// Shows the night skin in place of the day objects for six seconds. The coroutine length
	/// matches the six countdown ticks of marsskintimmer. The main menu and store are closed during
	/// the preview.
	/// </summary>
	public void marsLateNightSkinPreview()
	{
		marscustomization.SetActive(false);
		marsactivateobjectsSingle.SetActive(false);
		NightmarsactivateobjectsSingle.SetActive(true);
		StartCoroutine(marsshowtheskin(6f));
		InvokeRepeating("marsskintimmer", 1f, 1f);
		marsmainMenu.SetActive(false);
		marsStoreClose();
		// Disabling the collider blocks taps on this object during the preview. marsshowtheskin
		// enables it again when the preview ends.
		marsweedpacket.transform.GetComponent<BoxCollider>().enabled = false;
	}

	/// <summary>
	/// Equipping saves the two skin flags as opposites, so marsShowWhichSkin later restores the day
	/// skin. Only box 0 is left active as the selection marker.
	/// </summary>
	public void marsDaySkinEquip()
	{
		marscustomization.SetActive(false);
		marsactivateobjectsSingle.SetActive(true);
		NightmarsactivateobjectsSingle.SetActive(false);
		PlayerPrefs.SetInt("showunlockmarsdayskin", 1);
		PlayerPrefs.SetInt("showunlockmarsnightskin", 0);
		marsSkinsTabClick();
		for (int i = 0; i < marsskinTransperntBox.Length; i++)
		{
			marsskinTransperntBox[i].gameObject.SetActive(false);
		}
		marsskinTransperntBox[0].gameObject.SetActive(true);
	}

	/// <summary>
	/// Mirrors the day equip: the night flag is set to 1, the day flag to 0, and only box 1 stays
	/// active.
	/// </summary>
	public void marsLateNightSkinEquip()
	{
		marscustomization.SetActive(false);
		marsactivateobjectsSingle.SetActive(false);
		NightmarsactivateobjectsSingle.SetActive(true);
		PlayerPrefs.SetInt("showunlockmarsdayskin", 0);
		PlayerPrefs.SetInt("showunlockmarsnightskin", 1);
		marsSkinsTabClick();
		for (int i = 0; i < marsskinTransperntBox.Length; i++)
		{
			marsskinTransperntBox[i].gameObject.SetActive(false);
		}
		marsskinTransperntBox[1].gameObject.SetActive(true);
	}

	/// <summary>
	/// The day flag is checked first. If neither flag is 1, both skin objects keep their current
	/// state.
	/// </summary>
	public void marsShowWhichSkin()
	{
		if (PlayerPrefs.GetInt("showunlockmarsdayskin") == 1)
		{
			marsactivateobjectsSingle.SetActive(true);
			NightmarsactivateobjectsSingle.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("showunlockmarsnightskin") == 1)
		{
			marsactivateobjectsSingle.SetActive(false);
			NightmarsactivateobjectsSingle.SetActive(true);
		}
	}

	/// <summary>
	/// After the wait, restores the equipped skin, brings back the main menu and enables the
	/// collider again, undoing marsLateNightSkinPreview.
	/// </summary>
	private IEnumerator marsshowtheskin(float wait)
	{
		yield return new WaitForSeconds(wait);
		marsShowWhichSkin();
		marsmainMenu.SetActive(true);
		marsweedpacket.transform.GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// Shows the mission icon popup five seconds after the coroutine starts.
	/// </summary>
	private IEnumerator missioniconfunction()
	{
		yield return new WaitForSeconds(5f);
		missioniconPopup.SetActive(true);
	}

	public void missionsClick()
	{
		// When missions 1 to 37 are all saved as complete, only the all-complete popup is shown.
		if (PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
		{
			missionsPopup.SetActive(false);
			missionsmission.SetActive(false);
			missionsReward.SetActive(false);
			missionWaitObject.SetActive(false);
			missionsCompletePopUp.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
		{
			missionsPopup.SetActive(true);
			missionsmission.SetActive(true);
			missionsReward.SetActive(false);
			commonMissions();
			missionWaitObject.SetActive(false);
			// The three skip buttons show the saved reward amounts, formatted with Calculations.
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			missionsCompletePopUp.SetActive(false);
		}
		else
		{
			missionsPopup.SetActive(true);
			missionsmission.SetActive(false);
			missionsReward.SetActive(false);
			missionWaitObject.SetActive(true);
			missionsCompletePopUp.SetActive(false);
		}
	}

	public void missionsClose()
	{
		missionsPopup.SetActive(false);
	}

	public void missionsCompletePopUpClose()
	{
		missionsCompletePopUp.SetActive(false);
	}
}
