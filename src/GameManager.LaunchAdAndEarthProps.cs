/*
 * Part of GameManager that covers three jobs: a delayed launch interstitial, test helpers for the
 * score and the FBI popup, and the Earth prop unlock display. The waitforadmob coroutine tries
 * interstitial sources in a fixed order: AdMob first, then Audience Network, then the Unity Ads
 * "gamelaunch" placement, then an IronSource load. The score helpers keep each score as a decimal
 * string in PlayerPrefs, do the arithmetic in BigInteger and redraw the label. earthPropObjects
 * reads the highest "currentlevelN" flag. It sets the claimed labels and the day, night, snow and
 * snow-night prop objects for that many props, then hands off to earthPropsBonusActivate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using AudienceNetwork;
using Prime31;
using Random = UnityEngine.Random;
using Numerics = System.Numerics;
using System;

public partial class GameManager : MonoBehaviour {
	private List<float> taps = new List<float> ();

	public string savedImagePath = string.Empty;

	/// <summary>
	/// Coroutine, so it has to be run through StartCoroutine. WaitForSeconds counts scaled time, so
	/// a Time.timeScale of zero holds the ad back. PlayerPrefs.GetInt returns 0 for a missing key,
	/// so no ad is tried until "didtutorialfinish" has been stored as exactly 1.
	/// </summary>
	IEnumerator waitforadmob(float wait) {
		yield return new WaitForSeconds (wait);
		if(PlayerPrefs.GetInt("didtutorialfinish") == 1) {
			// A ready AdMob interstitial wins outright: it is shown and none of the other networks
			// are touched in this call.
			bool isready = AdMob.isInterstitialReady();
			if (isready) {
				AdMob.displayInterstitial();
			} else {
				// A new Audience Network interstitial is built on every AdMob miss and registered
				// with this component's gameObject. The instance is stored in the interstitialAd
				// field, so a later call replaces the one held there.
				interstitialAd = new InterstitialAd("YOUR_FB_PLACEMENT_ID");
				interstitialAd.Register(gameObject);

				// All callbacks are attached before LoadAd below so that both success and failure
				// of this load reach them. Show is called only from the loaded callback, never
				// straight after LoadAd.
				interstitialAd.InterstitialAdDidLoad = delegate()
				{
					Debug.Log("Interstitial ad loaded.");
					interstitialAd.Show();
				};
				// Load failure moves on down the chain. The Unity Ads "gamelaunch" placement is
				// shown if it reports ready; otherwise an IronSource interstitial load is only
				// started here, not shown.
				interstitialAd.InterstitialAdDidFailWithError = (string error) => {
					Debug.Log("Interstitial ad failed to load with error: " + error);
                    if (UnityEngine.Advertisements.Advertisement.IsReady("gamelaunch"))
                     {
                        // A default ShowOptions with no result callback is passed, so whether the
                        // player watched or skipped this ad is not seen here.
                        UnityEngine.Advertisements.ShowOptions so = new UnityEngine.Advertisements.ShowOptions();
                        UnityEngine.Advertisements.Advertisement.Show("gamelaunch", so);
                    }  else {
                            // These three flags are set together: after this path ISinterStartBool
                            // is true while ISinterOperBool and ISinterWarpBool are false, so only
                            // the first of the three marks this pending IronSource load.
                            IronSource.Agent.loadInterstitial();
                            ISinterStartBool = true;
                            ISinterOperBool = false;
                            ISinterWarpBool = false;
                    }
				};
				// The impression and click handlers only write to the log and change no game
				// state.
				interstitialAd.InterstitialAdWillLogImpression = delegate()
				{
					Debug.Log("Interstitial ad logged impression.");
				};
				interstitialAd.InterstitialAdDidClick = delegate()
				{
					Debug.Log("Interstitial ad clicked.");
				};

				// LoadAd starts an asynchronous load and the coroutine ends right after it. What
				// happens next is decided by the delegates above when the load finishes.
				interstitialAd.LoadAd();
			}

		}
	}

	/// <summary>
	/// Adds 9×10^34 to the Earth score stored under "gamescore". BigInteger is used because the
	/// value is far past the range of long. For example, a stored "500" becomes 9×10^34 + 500 and
	/// is written back as a plain decimal string. The stored text must already be an integer:
	/// BigInteger.Parse throws FormatException for a missing key, which GetString returns as empty
	/// text, or for non-numeric text.
	/// </summary>
	public void tempSMALLExtra() {
		Numerics.BigInteger temptemp = Numerics.BigInteger.Parse("90000000000000000000000000000000000") + Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
		PlayerPrefs.SetString ("gamescore", temptemp.ToString());
		// The label is rebuilt from the value just saved. It gets a "$ " prefix and is formatted
		// by Calculations, so it matches what a later read of "gamescore" returns.
		gameScoreLabel.text = "$ "+Calculations (PlayerPrefs.GetString ("gamescore"));
	}

	/// <summary>
	/// Opens the Earth FBI popup at its first scene: the root and scene 1 are shown, scenes 2 and 3
	/// are hidden, and the wait popup is shown. The first five cards are reset to the
	/// "seperate_fbi_card" sprite. fbicards must hold at least five entries, or index 4 throws.
	/// </summary>
	public void tempFBI() {
		fbi.SetActive (true);
		fbiScene1.SetActive (true);
		fbiScene2.SetActive (false);
		fbiScene3.SetActive (false);
		FBIwaitPopUp.SetActive (true);
		for(int i = 0; i < 5; ++i) {
			fbicards [i].spriteName = "seperate_fbi_card";
		}
	}

	/// <summary>
	/// Same as tempSMALLExtra, but for the Mars score under "marsgamescore". It uses an "M " prefix
	/// and CalculationBelow instead of Calculations. The same parse rule applies: the stored text
	/// must be an integer string.
	/// </summary>
	public void tempSMALLMarsExtra() {
		Numerics.BigInteger temptemp = Numerics.BigInteger.Parse("90000000000000000000000000000000000") + Numerics.BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"));
		PlayerPrefs.SetString ("marsgamescore", temptemp.ToString());
		marsgameScoreLabel.text = "M "+CalculationBelow(PlayerPrefs.GetString ("marsgamescore"));
	}

	/// <summary>
	/// Mars version of tempFBI. It resets scenes and the first five marsfbicards the same way, but
	/// it has no wait popup to switch on.
	/// </summary>
	public void tempmarsFBI() {
		marsfbi.SetActive (true);
		marsfbiScene1.SetActive (true);
		marsfbiScene2.SetActive (false);
		marsfbiScene3.SetActive (false);
		for(int i = 0; i < 5; ++i) {
			marsfbicards [i].spriteName = "seperate_fbi_card";
		}
	}

    /// <summary>
    /// Flags are checked from "currentlevel30" down to "currentlevel1", and the first one equal to
    /// 1 wins, so only the highest level reached counts. Levels 2 to 30 map to a prop count: 30→22,
    /// 29→21, 28→20, 27→19, 26→18, 25–22→17, 21→16, 20→15, 19→14, 18→13, 17–14→12, 13→11, 12→10,
    /// 11→9, 10→8, 9–7→7, and 6 down to 2 map to the same number. Every array indexed here must
    /// have at least 22 entries.
    /// </summary>
    private void earthPropObjects() {
        // Each branch from level 30 down to level 2 does the same thing for the chosen count.
        // Props 0 to count−1 get their unlock and benefit labels hidden and their claimed label
        // shown. Their day, night, snow and snow-night objects are all activated. Indices at or
        // above the count are not touched in these branches, so anything they showed before stays
        // as it was.
        if(PlayerPrefs.GetInt("currentlevel30") == 1) {
            for(int i = 0; i < 22; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel29") == 1) {
            for(int i = 0; i < 21; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel28") == 1) {
            for(int i = 0; i < 20; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel27") == 1) {
            for(int i = 0; i < 19; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel26") == 1) {
            for(int i = 0; i < 18; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel25") == 1) {
            // Levels 25, 24, 23 and 22 all give 17, so reaching level 22 shows props 0–16, and the
            // next prop appears only at level 26.
            for(int i = 0; i < 17; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel24") == 1) {
            for(int i = 0; i < 17; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel23") == 1) {
            for(int i = 0; i < 17; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel22") == 1) {
            for(int i = 0; i < 17; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel21") == 1) {
            // Worked case: if "currentlevel21" is 1 and no higher flag is 1, this loop runs with i
            // from 0 to 15. That claims 16 props, and every one of their four scene variants is
            // turned on.
            for(int i = 0; i < 16; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel20") == 1) {
            for(int i = 0; i < 15; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel19") == 1) {
            for(int i = 0; i < 14; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel18") == 1) {
            for(int i = 0; i < 13; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel17") == 1) {
            for(int i = 0; i < 12; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel16") == 1) {
            // Levels 17, 16, 15 and 14 share a count of 12, so props 0–11 are claimed across that
            // whole range.
            for(int i = 0; i < 12; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel15") == 1) {
            for(int i = 0; i < 12; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel14") == 1) {
            for(int i = 0; i < 12; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel13") == 1) {
            // From level 13 downward each level claims one prop fewer, until the shared count of 7
            // for levels 9, 8 and 7.
            for(int i = 0; i < 11; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel12") == 1) {
            for(int i = 0; i < 10; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel11") == 1) {
            for(int i = 0; i < 9; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel10") == 1) {
            for(int i = 0; i < 8; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel9") == 1) {
            // Levels 9, 8 and 7 all give 7, so props 0–6 are claimed for any of them.
            for(int i = 0; i < 7; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel8") == 1) {
            for(int i = 0; i < 7; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel7") == 1) {
            for(int i = 0; i < 7; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel6") == 1) {
            for(int i = 0; i < 6; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel5") == 1) {
            // Below level 7 the count equals the level number: level 5 claims props 0–4, level 2
            // claims props 0 and 1.
            for(int i = 0; i < 5; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel4") == 1) {
            for(int i = 0; i < 4; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel3") == 1) {
            for(int i = 0; i < 3; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel2") == 1) {
            for(int i = 0; i < 2; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
                Nightactivateobjects[i].SetActive(true);
                Snowactivateobjects[i].SetActive(true);
                SnowNightactivateobjects[i].SetActive(true);
            }
        } else if(PlayerPrefs.GetInt("currentlevel1") == 1) {
            // Level 1 is the only branch that turns things off. Props 1–21 are reset to the locked
            // state: unlock and benefit labels on, claimed label off, all four scene objects
            // inactive. Starting at 1 leaves prop 0 out of this reset.
            for(int i = 1; i < 22; ++i) {
                customizePropsUnlockLabel[i].gameObject.SetActive(true);
                customizePropBenefitLabel[i].gameObject.SetActive(true);
                customizePropsClaimedLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(false);
                Nightactivateobjects[i].SetActive(false);
                Snowactivateobjects[i].SetActive(false);
                SnowNightactivateobjects[i].SetActive(false);
            }
            // Prop 0 is shown in all four variants at level 1. Its three labels are not changed in
            // this branch, so they keep whatever state they already had.
            activateobjects[0].SetActive(true);
            Nightactivateobjects[0].SetActive(true);
            Snowactivateobjects[0].SetActive(true);
            SnowNightactivateobjects[0].SetActive(true);
        }
        // Runs after the visibility pass no matter which branch ran. It also runs when no
        // "currentlevelN" flag equals 1, in which case no prop or label was changed above.
        earthPropsBonusActivate();
    }
}
