/*
 * Handles the click that claims a gift. It closes the gift popup, hides the other menus and opens
 * the customization panel on its customize tab. It then copies each reached-level flag from
 * PlayerPrefs into a matching customization-button flag. Those button flags decide which single ad
 * button, if any, is shown. Finally it shows or hides the autoclicker timer and the lucky-spin
 * popup from their saved PlayerPrefs values, keeping all state in PlayerPrefs and the
 * GameManager's scene references.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Runs in a fixed order: panel switch, flag copy, ad-button choice, then the timer and spin
	/// popups. The ad choice must come after the flag copy because it reads the flags just written.
	/// </summary>
	public void ClaimRewardClick()
	{
		// Hides every other listed top-level panel so that only the main menu and the
		// customization panel remain active. Panels not named here keep whatever state they had.
		ClaimGift.SetActive(false);
		mainMenu.SetActive(true);
		customization.SetActive(true);
		Reputation.SetActive(false);
		Territory.SetActive(false);
		Operations.SetActive(false);
		store.SetActive(false);
		autoclickerPopUp.SetActive(false);
		farm.SetActive(false);
		MagicBallPopUp.SetActive(false);
		customization.SetActive(true);
		// Sets customizeTabUp and skinTabDown active and their counterparts inactive. This way the
		// customize scroll list, not the skin list, is the one shown.
		skinTabUp.SetActive(false);
		skinTabDown.SetActive(true);
		customizeTabUp.SetActive(true);
		customizeTabDown.SetActive(false);
		SkinScroll.SetActive(false);
		CustomizeScroll.SetActive(true);
		
		// Each reached-level key sets one button flag, but the levels are not consecutive. Levels
		// 2-7 map to buttons 0-5, 10-14 to 6-10, 18-22 to 11-15, and 26-30 to 16-20, giving 21
		// flags. Flags are only set to 1 here, never cleared. For example, currentlevel12 == 1
		// sets tempCustBtn8.
		if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn0", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn1", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn2", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn7", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn9", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn10", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn15", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn17", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn20", 1);
        }
		
		// Starts with every ad object hidden. If customizeShowAdBtn is not 1, or all 21 button
		// flags are already 1, none of them ends up shown.
		for (int i = 0; i < customizeShowAdObjects.Length; i++) {
			customizeShowAdObjects[i].SetActive(false);
		}
		// Walks the flags from 0 to 20 and shows only the ad object of the first button whose flag
		// is still 0. PlayerPrefs.GetInt returns 0 for a missing key, so a button never flagged
		// counts as 0. For example, with tempCustBtn0 and tempCustBtn1 at 1 and tempCustBtn2
		// missing, the chain stops at the third branch and shows customizeShowAdObjects[2].
		if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[0].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[1].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[2].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[3].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[4].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[5].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[6].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[7].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[8].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[9].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[10].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[11].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[12].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[13].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[14].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[15].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[16].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[17].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[18].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            customizeShowAdObjects[19].SetActive(true);
        }else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
        {
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects[i].SetActive(false);
			}
            // The branches index the array up to 20. customizeShowAdObjects therefore needs at
            // least 21 elements for every branch to run without an index error.
            customizeShowAdObjects[20].SetActive(true);
        }
		// If either the autoclicker or autoclickerauto key is 1, the autoclicker countdown is
		// shown and Label2xTimerImage is hidden. The countdown's UIWidget alpha is also set to
		// 0.99 each time this branch runs.
		if ((PlayerPrefs.GetInt("autoclicker") == 1) || (PlayerPrefs.GetInt("autoclickerauto") == 1) ) {
			autoclickertime.SetActive (true);
			Label2xTimerImage.SetActive(false);
			autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
		} else 
		{ 
			// When neither key is 1, only the countdown is hidden. Label2xTimerImage is left in
			// whatever state it already had.
			autoclickertime.SetActive(false);
		}
		// The lucky-spin popup is only ever opened here, when totalspins is above zero. A zero or
		// negative count does not close it, so it keeps its prior visibility.
		if (PlayerPrefs.GetInt ("totalspins") > 0) {
			luckySpinPopup.SetActive (true);
		}
	}
}
