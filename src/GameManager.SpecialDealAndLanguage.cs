/*
 * Opens and closes the special-deal popup, opens a tutorial step, and runs the language picker for
 * the shared GameManager. When no other listed popup is open, specialDealPopupClick chooses which
 * deal panels to show. It bases this on a stage counter saved under "specialdealoffercloseonce",
 * on purchase flags and on device memory, then fills coin labels by the bracket of the saved
 * score. specialDealPopupClose starts the day-long CountDownTimerRoom2 and two-day
 * CountDownTimerRoom3 timers and moves that counter forward. The language methods set the I2
 * LocalizationManager language code and highlight entries of LanguageTransperntBox by a fixed
 * code-to-index mapping.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using System.Net.Security;
using I2;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{
	#region Deals
	/// <summary>
	/// Shows the deal popup and sets which deal panels and labels are visible. It only reads
	/// PlayerPrefs and never moves the stage counter forward; specialDealPopupClose does that.
	/// </summary>
	public void specialDealPopupClick()
    {
        // The popup opens only when each listed popup object, this one included, is inactive by
        // its own activeSelf flag. So a second tap while it is open does nothing. Any new popup
        // that must block the deal needs to be added to this chain.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&
            !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf
            && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf
            && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf &&
            !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf &&
            !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf
            && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf
            && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf
            && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf && !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf
            && !tutorial9.activeSelf && !tutorial10.activeSelf && !missionsPopup.activeSelf)
        {
			// The popup is shown before the panels are chosen. If the stage counter is 0 or
			// missing (GetInt returns 0), no branch below matches, and the deal panels keep
			// whatever visibility they last had.
			specialDealPopup.SetActive(true);
			// Stage 1 is reached after the first close. It always shows deal1 and hides deal2 to
			// deal4.
			if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
			{
				//Starter Pack And GetAutoclicker in case of ram is less than 1900
				if (SystemInfo.systemMemorySize > 1900)
				{
					deal1.SetActive(true);
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(false);
					deal1normal.SetActive(true);
					deal1noauto.SetActive(false);
					specialDealLabel.text = "Two Special Deals !";
				}
				else
				{
					deal1.SetActive(true);
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(false);
					deal1normal.SetActive(false);
					deal1noauto.SetActive(true);
					specialDealLabel.text = "Two Special Deals !";
				}
				//Starter Pack And GetAutoclicker in case of ram is less than 1900
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
			{
				// Stage 2 hides deal1. The checks below run from most to fewest purchases, so the
				// first match wins. Example: bestdealBrought=1, starterpackBrought=1 and
				// autoclickerlifeonce=0 skips the first test and takes the deal3 branch.
				deal1.SetActive(false);
				// Each purchase flag counts as set only when it equals exactly 1.
				if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
				{
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(true);
					specialDealLabel.text = "Special Deal !";
				}
				else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
				{
					// With both packs bought, deal3 is shown with only its deal32 item. The single
					// label text reflects that one offer is left.
					deal2.SetActive(false);
					deal3.SetActive(true);
					deal4.SetActive(false);
					deal31.SetActive(false);
					deal32.SetActive(true);
					// When only one item of a pair stays visible, it is placed at local position
					// (0, -170, 0). The same placement is repeated in the other single-item
					// branches.
					deal32.transform.localPosition = new Vector3(0, -170, 0);
					specialDealLabel.text = "Special Deal !";
				}
				else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
				{
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
					if (SystemInfo.systemMemorySize > 1900)
					{
						// Only bestdealBrought is set. This path shows deal2 in the variant for
						// the device's memory, shows only its deal21 item and places it at (0,
						// -170, 0).
						deal2.SetActive(true);
						deal3.SetActive(false);
						deal4.SetActive(false);
						deal2normal.SetActive(true);
						deal2noauto.SetActive(false);
                        deal21normal.SetActive(true);
                        deal22normal.SetActive(false);
						// The localPosition is set on each call, so the placement does not depend
						// on what the prefab held earlier.
						deal21normal.transform.localPosition = new Vector3(0, -170, 0);
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal2.SetActive(true);
						deal3.SetActive(false);
						deal4.SetActive(false);
						deal2normal.SetActive(false);
						deal2noauto.SetActive(true);
						deal21noauto.SetActive(true);
						deal22noauto.SetActive(false);
						deal21noauto.transform.localPosition = new Vector3(0, -170, 0);
						specialDealLabel.text = "Special Deal !";
					}
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
				}
				else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
				{
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
					if (SystemInfo.systemMemorySize > 1900)
					{
						// Only starterpackBrought is set. This mirrors the branch above but keeps
						// the deal22 item and hides deal21 in whichever memory variant is shown.
						deal2.SetActive(true);
						deal3.SetActive(false);
						deal4.SetActive(false);
						deal2normal.SetActive(true);
						deal2noauto.SetActive(false);
                        deal21normal.SetActive(false);
                        deal22normal.SetActive(true);
                        deal22normal.transform.localPosition = new Vector3(0, -170, 0);
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						// This low-memory path uses the noauto copies of the deal21/deal22 items,
						// which are separate objects from the normal copies.
						deal2.SetActive(true);
						deal3.SetActive(false);
						deal4.SetActive(false);
						deal2normal.SetActive(false);
						deal2noauto.SetActive(true);
						deal21noauto.SetActive(false);
						deal22noauto.SetActive(true);
						deal22noauto.transform.localPosition = new Vector3(0, -170, 0);
						specialDealLabel.text = "Special Deal !";
					}
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
				}
				else
				{
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
					if (SystemInfo.systemMemorySize > 1900)
					{
						// No pack has been bought. deal2 is shown with a plural label. The
						// deal21/deal22 items are not touched here, so they keep their previous
						// visibility.
						deal2.SetActive(true);
						deal3.SetActive(false);
						deal4.SetActive(false);
						deal2normal.SetActive(true);
						deal2noauto.SetActive(false);
						specialDealLabel.text = "Two Special Deals !";
					}
					else
					{
						deal2.SetActive(true);
						deal3.SetActive(false);
						deal4.SetActive(false);
						deal2normal.SetActive(false);
						deal2noauto.SetActive(true);
						specialDealLabel.text = "Two Special Deals !";
					}
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
				}
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
			{
				// Stage 3 hides deal1 and deal2. The deal2 hides inside the branches below repeat
				// this and change nothing.
				deal1.SetActive(false);
				deal2.SetActive(false);
				if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
				{
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(true);
					specialDealLabel.text = "Special Deal !";
				}
				else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
				{
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
					if (SystemInfo.systemMemorySize > 1900)
					{
						// bestdealBrought alone is enough here. With more than 1900 MB, deal3 is
						// shown with only deal32, placed at (0, -170, 0).
						deal2.SetActive(false);
						deal3.SetActive(true);
						deal4.SetActive(false);
						deal31.SetActive(false);
						deal32.SetActive(true);
						specialDealLabel.text = "Special Deal !";
						deal32.transform.localPosition = new Vector3(0, -170, 0);
					}
					else
					{
						// With 1900 MB or less, stage 3 skips deal3 and shows deal4, even when
						// only bestdealBrought is set.
						deal2.SetActive(false);
						deal3.SetActive(false);
						deal4.SetActive(true);
						specialDealLabel.text = "Special Deal !";
					}
					//Starter Pack And GetAutoclicker in case of ram is less than 1900
				}
				else if (SystemInfo.systemMemorySize > 1900)
				{
					// Nothing relevant bought, with more than 1900 MB: deal3 is shown with both
					// deal31 and deal32, hence the plural label.
					deal2.SetActive(false);
					deal3.SetActive(true);
					deal4.SetActive(false);
					deal31.SetActive(true);
					deal32.SetActive(true);
					specialDealLabel.text = "Two Special Deals !";
				}
				else
				{
					// Nothing relevant bought, with 1900 MB or less: stage 3 falls through to
					// deal4.
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(true);
					specialDealLabel.text = "Special Deal !";
				}
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 4)
			{
				// Stage 4 is the final stage and always shows only deal4. specialDealPopupClose
				// has no branch for 4, so the counter stays here.
				deal1.SetActive(false);
				deal2.SetActive(false);
				deal3.SetActive(false);
				deal4.SetActive(true);
				specialDealLabel.text = "Special Deal !";
			}

			//Labels Assigning

			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") &&
						 System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
			{
				// Labels are picked by brackets of the saved "gamescore". That string must parse
				// as an integer, or BigInteger.Parse throws and the rest of the method, analytics
				// included, is skipped. The first bracket runs from 0 to 20000000000 inclusive,
				// and a negative score matches no bracket, leaving the labels unchanged.
				specialDeal1Deal1Label.text = "Get" + "\n" + "6M" + "\n" + "Coins";
				specialDeal1Deal2Label.text = "Get" + "\n" + "1B" + "\n" + "Coins";
				specialDeal2Deal1Label.text = "Get" + "\n" + "6M" + "\n" + "Coins";
				specialDeal2Deal2Label.text = "Get" + "\n" + "1B" + "\n" + "Coins";
				specialDeal19Deal1Label.text = "Get" + "\n" + "6M" + "\n" + "Coins";
				specialDeal19Deal2Label.text = "Get" + "\n" + "1B" + "\n" + "Coins";
				specialDeal29Deal1Label.text = "Get" + "\n" + "6M" + "\n" + "Coins";
				specialDeal29Deal2Label.text = "Get" + "\n" + "1B" + "\n" + "Coins";
				specialDeal4Deal1Label.text = "Get" + "\n" + "10B" + "\n" + "Coins";
			}
			else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") &&
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
			{
				// Each upper bound is inclusive and the next bracket starts just above it.
				// Example: a score of 5000000000000 is above 20000000000 and at most
				// 20000000000000000, so it lands here and deal4's label reads 600B, 1AA and 10AA.
				specialDeal1Deal1Label.text = "Get" + "\n" + "600B" + "\n" + "Coins";
				specialDeal1Deal2Label.text = "Get" + "\n" + "1AA" + "\n" + "Coins";
				specialDeal2Deal1Label.text = "Get" + "\n" + "600B" + "\n" + "Coins";
				specialDeal2Deal2Label.text = "Get" + "\n" + "1AA" + "\n" + "Coins";
				specialDeal19Deal1Label.text = "Get" + "\n" + "600B" + "\n" + "Coins";
				specialDeal19Deal2Label.text = "Get" + "\n" + "1AA" + "\n" + "Coins";
				specialDeal29Deal1Label.text = "Get" + "\n" + "600B" + "\n" + "Coins";
				specialDeal29Deal2Label.text = "Get" + "\n" + "1AA" + "\n" + "Coins";
				specialDeal4Deal1Label.text = "Get" + "\n" + "10AA" + "\n" + "Coins";
			}
			else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") &&
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
			{
				// All nine labels are set in every bracket, including those for panels hidden
				// above, so any panel shown later already has matching text.
				specialDeal1Deal1Label.text = "Get" + "\n" + "600AA" + "\n" + "Coins";
				specialDeal1Deal2Label.text = "Get" + "\n" + "100AB" + "\n" + "Coins";
				specialDeal2Deal1Label.text = "Get" + "\n" + "600AA" + "\n" + "Coins";
				specialDeal2Deal2Label.text = "Get" + "\n" + "100AB" + "\n" + "Coins";
				specialDeal19Deal1Label.text = "Get" + "\n" + "600AA" + "\n" + "Coins";
				specialDeal19Deal2Label.text = "Get" + "\n" + "100AB" + "\n" + "Coins";
				specialDeal29Deal1Label.text = "Get" + "\n" + "600AA" + "\n" + "Coins";
				specialDeal29Deal2Label.text = "Get" + "\n" + "100AB" + "\n" + "Coins";
				specialDeal4Deal1Label.text = "Get" + "\n" + "1AD" + "\n" + "Coins";
			}
			else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") &&
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
			{
				specialDeal1Deal1Label.text = "Get" + "\n" + "600AC" + "\n" + "Coins";
				specialDeal1Deal2Label.text = "Get" + "\n" + "100AD" + "\n" + "Coins";
				specialDeal2Deal1Label.text = "Get" + "\n" + "600AC" + "\n" + "Coins";
				specialDeal2Deal2Label.text = "Get" + "\n" + "100AD" + "\n" + "Coins";
				specialDeal19Deal1Label.text = "Get" + "\n" + "600AC" + "\n" + "Coins";
				specialDeal19Deal2Label.text = "Get" + "\n" + "100AD" + "\n" + "Coins";
				specialDeal29Deal1Label.text = "Get" + "\n" + "600AC" + "\n" + "Coins";
				specialDeal29Deal2Label.text = "Get" + "\n" + "100AD" + "\n" + "Coins";
				specialDeal4Deal1Label.text = "Get" + "\n" + "1AE" + "\n" + "Coins";
			}
			else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
			{
				// This last bracket has no upper bound, so every score above the previous bound
				// ends here.
				specialDeal1Deal1Label.text = "Get" + "\n" + "600AE" + "\n" + "Coins";
				specialDeal1Deal2Label.text = "Get" + "\n" + "100AF" + "\n" + "Coins";
				specialDeal2Deal1Label.text = "Get" + "\n" + "600AE" + "\n" + "Coins";
				specialDeal2Deal2Label.text = "Get" + "\n" + "100AF" + "\n" + "Coins";
				specialDeal19Deal1Label.text = "Get" + "\n" + "600AE" + "\n" + "Coins";
				specialDeal19Deal2Label.text = "Get" + "\n" + "100AF" + "\n" + "Coins";
				specialDeal29Deal1Label.text = "Get" + "\n" + "600AE" + "\n" + "Coins";
				specialDeal29Deal2Label.text = "Get" + "\n" + "100AF" + "\n" + "Coins";
				specialDeal4Deal1Label.text = "Get" + "\n" + "1AG" + "\n" + "Coins";
			}

			// The custom analytics event fires once per install. The flag is saved as 1 right
			// after, so later opens skip it.
			if(PlayerPrefs.GetInt("specialoffer.earth") == 0)
			{
				Analytics.CustomEvent("specialoffer.earth");
				PlayerPrefs.SetInt("specialoffer.earth", 1);
			}
		
		}
    }


    /// <summary>
    /// Closes the popup, shows specialDealObject and moves the stage counter forward. At stages 1
    /// to 3 the counter advances only once both saved deal timers have reached zero or below; stage
    /// 4 and any other value leave it unchanged.
    /// </summary>
    public void specialDealPopupClose()
    {
        specialDealPopup.SetActive(false);
        specialDealObject.SetActive(true);
        // First close (counter 0 or missing): both timers start and the counter becomes 1. This
        // happens whatever panels were showing.
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
        {
            // 1 * 24 * 60 * 60 = 86400 seconds (one day), set both on the live timer instance and
            // in "specialfoodtimer".
            CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
            CountDownTimerRoom2.instance.activatetimer = true;
            PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
            // The current local time is saved as DateTime.ToBinary text next to each timer value.
            // Each timer start repeats this pairing.
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

            // The second timer runs for 2 * 24 * 60 * 60 = 172800 seconds (two days), twice the
            // first.
            CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
            CountDownTimerRoom3.instance.activatetimer = true;
            PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
            PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());

            // dealOnce is reset to 0 on every path that moves the stage forward.
            PlayerPrefs.SetInt("dealOnce", 0);
            PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
        }
        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
        {
            // Both saved timers must be at zero or below. If either is still positive, closing
            // only hides the popup and the stage stays at 1.
            if (PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                // These are separate ifs, not an else chain. If more than one deal panel is
                // active, each matching block runs and the last one sets the final stage.
                if (deal2.activeSelf)
                {
                    CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                    CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
                }
                // Showing deal3 at stage 1 jumps the counter straight to 3, skipping stage 2.
                if (deal3.activeSelf)
                {
                    CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                    CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
                }
                // The deal4 path restarts only the one-day timer and jumps to stage 4.
                // "specialtwofoodtimer" keeps its old value.
                if (deal4.activeSelf)
                {
                    CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                }
                // This runs when both timers had expired, even if none of deal2 to deal4 is
                // active, in which case the counter stays at 1.
                PlayerPrefs.SetInt("dealOnce", 0);
            }
        }
        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
        {
            // Stage 2 moves to 3 or 4 depending on which of deal3 or deal4 is active. deal2 being
            // active at this point leaves the stage at 2.
            if (PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                if (deal3.activeSelf)
                {
                    CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());

                    CountDownTimerRoom3.instance.counterValue = 2 * 24 * 60 * 60;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 2 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
                }
                if (deal4.activeSelf)
                {
                    CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                    PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                }
                PlayerPrefs.SetInt("dealOnce", 0);
            }
        }
        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
        {
            // At stage 3 the panel state is not checked. Once both timers expire, only the one-day
            // timer restarts and the stage becomes 4.
            if (PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                CountDownTimerRoom2.instance.counterValue = 1 * 24 * 60 * 60;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 1 * 24 * 60 * 60);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
            }
        }
    }
    #endregion Deals
    /// <summary>
    /// Hides the store, opens the tutorial1 step and saves that it was opened. It highlights only
    /// rankingTransperntBox[1], so that array needs at least two entries.
    /// </summary>
    public void tutorialPopUpClick()
    {
        store.SetActive(false);
        tutorial1.SetActive(true);

        PlayerPrefs.SetInt("tutorialPopUpClick", 1);
        // Every highlight is cleared first so that exactly one box stays visible after the next
        // line.
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[1].gameObject.SetActive(true);
    }
    #region Language
    /// <summary>
    /// Opens the language picker over a hidden store and highlights the box for the current I2
    /// language code. The order en, es, de, fr, zh, ru, pl, pt, nl, it, ko, tr, ar maps to indices
    /// 0 to 12, the same order the click handlers below use.
    /// </summary>
    public void languagePopUpClick()
    {
        languagePopUp.SetActive(true);
        store.SetActive(false);

        // Each code is tested in its own if. At most one can match, and a code outside these
        // thirteen leaves all highlights as they were.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[0].gameObject.SetActive(true);
        }

        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[1].gameObject.SetActive(true);
        }

        // Example: with the current code "de", all boxes are cleared and index 2 is lit, the same
        // index germanClick lights.
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[2].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[3].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[4].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[5].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[6].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[7].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "nl")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[8].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "it")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[9].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "ko")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[10].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguageCode == "tr")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[11].gameObject.SetActive(true);
        }
        // "ar" uses index 12, so LanguageTransperntBox needs at least thirteen entries for every
        // code to work.
        if (LocalizationManager.CurrentLanguageCode == "ar")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[12].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Hides the picker and saves both language popup flags as 1. It does not change the selected
    /// language, which the click handlers have already applied.
    /// </summary>
    public void languagePopUpClose()
    {
        languagePopUp.SetActive(false);
        PlayerPrefs.SetInt("languagepopup", 1);
        PlayerPrefs.SetInt("languagepopuptwo", 1);
    }

    /// <summary>
    /// Hides only the secondary popup that the non-English click handlers open. The main picker
    /// stays open.
    /// </summary>
    public void languagePopUpPopUPClose()
    {
        languagePopUpPopUP.SetActive(false);
    }
    /// <summary>
    /// Applies English right away through LocalizationManager.CurrentLanguageCode and highlights
    /// index 0. Unlike the other handlers, it does not open languagePopUpPopUP.
    /// </summary>
    public void englishClick()
    {
        LocalizationManager.CurrentLanguageCode = "en";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Sets the code to "es", lights index 1, then opens the secondary popup. The remaining
    /// handlers follow the same steps with their own code and index.
    /// </summary>
    public void spanishClick()
    {
        LocalizationManager.CurrentLanguageCode = "es";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[1].gameObject.SetActive(true);
        // The secondary popup opens after the language is switched, so any localized text in it
        // already shows in the chosen language.
        languagePopUpPopUP.SetActive(true);
    }
    public void germanClick()
    {
        LocalizationManager.CurrentLanguageCode = "de";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[2].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void frenchClick()
    {
        LocalizationManager.CurrentLanguageCode = "fr";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[3].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void chineseClick()
    {
        LocalizationManager.CurrentLanguageCode = "zh";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[4].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void russianClick()
    {
        LocalizationManager.CurrentLanguageCode = "ru";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[5].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void polishClick()
    {
        LocalizationManager.CurrentLanguageCode = "pl";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[6].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void portugeseClick()
    {
        LocalizationManager.CurrentLanguageCode = "pt";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[7].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void dutchClick()
    {
        LocalizationManager.CurrentLanguageCode = "nl";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[8].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void italianClick()
    {
        LocalizationManager.CurrentLanguageCode = "it";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[9].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void koreanClick()
    {
        LocalizationManager.CurrentLanguageCode = "ko";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[10].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void turkishClick()
    {
        LocalizationManager.CurrentLanguageCode = "tr";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[11].gameObject.SetActive(true);
        languagePopUpPopUP.SetActive(true);
    }
    public void arabicClick()
    {
        LocalizationManager.CurrentLanguageCode = "ar";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[12].gameObject.SetActive(true);
        // The last handler lights index 12 and opens the secondary popup. Adding a language means
        // a new handler, a new branch in languagePopUpClick and a new box at the next free index.
        languagePopUpPopUP.SetActive(true);
    }
    #endregion Language
}
