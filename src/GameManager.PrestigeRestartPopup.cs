/*
 * Opens the prestige popup and fills it from saved progress. A guard first refuses to open it
 * while any listed popup or tutorial panel is showing. Labels are then localized, and one of ten
 * prestige tiers is chosen from the "gamescore" string and the ten "restartNClick" flags kept in
 * PlayerPrefs. The chosen tier sets the target and bong labels, rolls a reward once and saves it
 * in its own numbered slot, and switches which restart and cheat buttons are visible. Scores are
 * parsed into BigInteger because the thresholds reach far beyond the range of long.
 */
using UnityEngine;
using System;
using I2.Loc;

using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Returns nothing; its whole effect is the popup's visible state plus the per-slot reward keys
    /// in PlayerPrefs. Calling it again with the same score and flags therefore shows the same
    /// reward instead of rolling a new one. "gamescore" must hold a base-10 integer string, because
    /// every BigInteger.Parse on it throws otherwise.
    /// </summary>
    public void promtAtBongPopup()
    {
		// The popup opens only when none of these panels is active, so the prestige view never
		// stacks over another popup. If any one of them is open, the call does nothing at all, not
		// even a label refresh. Every field read here must be assigned in the scene, or reading
		// activeSelf on it throws before anything is shown.
		if (!Reputation.activeSelf && !Territory.activeSelf &&
		    !Operations.activeSelf && !customization.activeSelf &&
		    !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf &&
		    !fbi.activeSelf && !MagicBallPopUp.activeSelf &&
		    !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf &&
		    !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf &&
		    !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf &&
		    !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf &&
		    !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf &&
		    !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf &&
		    !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf
		    && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf
		    && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf
		    && !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf && !tutorial9.activeSelf
		    && !tutorial10.activeSelf && !missionsPopup.activeSelf)
		{
			// The popup is switched on first, and the rest of this call fills its labels and
			// buttons, so every path below works on an already active popup.
			presstigePopUP.SetActive (true);
			// Each of the thirteen language codes tested below writes both labels. A code outside
			// this set leaves whatever text the labels held from an earlier call. The blocks are
			// separate ifs rather than else-ifs, but since CurrentLanguageCode holds one value, at
			// most one block runs.
			if (LocalizationManager.CurrentLanguageCode == "en") {
				// The earned amount is the raw "gamescore" string passed through Calculations, the
				// same formatter used for the target and reward labels further down.
				currentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				// GetInt returns 0 when "prestigelevel" was never saved. The number is appended
				// directly after the text with no separator, so level 3 yields "YOUR PRESTiGE
				// LEVEL3".
				prestigelevelLabel.text = "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			// Same two labels and same keys as the English block; only the surrounding text
			// changes per language.
			if (LocalizationManager.CurrentLanguageCode == "es") {
				currentpresstigeLabel.text = "Que tiene actualmente $ EARNED " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "SU NIVEL Prestige" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "de") {
				currentpresstigeLabel.text = "Sie haben gerade $ VERDIENT " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "Prestige LEVEL" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "fr") {
				currentpresstigeLabel.text = "VOUS AVEZ ACTUELLEMENT GAGNÉ $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "VOTRE NIVEAU DE PRESTIGE" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "zh") {
				currentpresstigeLabel.text = "当前已赢得了$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "您的声望等级" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			// Like every language block, this writes the labels without touching tier state, so
			// the tier logic below runs the same way whatever language is active.
			if (LocalizationManager.CurrentLanguageCode == "ru") {
				currentpresstigeLabel.text = "ВЫ НАСТОЯЩЕЕ зарабатывала $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "ВАШ ПРЕСТИЖ УРОВЕНЬ" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "pl") {
				currentpresstigeLabel.text = "Aktualnie masz zarobił " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "Prestiżu POZIOM" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "pt") {
				currentpresstigeLabel.text = "Você tem atualmente ganhou US $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "Seu nível de prestígio" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "nl") {
				currentpresstigeLabel.text = "U heeft momenteel verdiende $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "Je aanzien LEVEL" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "it") {
				currentpresstigeLabel.text = "È stata attualmente ha guadagnato $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "IL TUO livello di prestigio" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "ko") {
				currentpresstigeLabel.text = "현재 $를 벌었 다 " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "당신의 명성 LEVEL" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			if (LocalizationManager.CurrentLanguageCode == "tr") {
				currentpresstigeLabel.text = "Şu anda $ kazandık " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "Prestijinizi SEVİYE" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			// The Arabic strings are concatenated left to right like the others; how they render
			// depends on the text component, not on this code.
			if (LocalizationManager.CurrentLanguageCode == "ar") {
				currentpresstigeLabel.text = "كنت قد كسبت CURRENTLY $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				prestigelevelLabel.text = "ك هيبة LEVEL" + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			}
			// Initial presstige poup
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("restart35Click") == 0) {
				// Tier one's target is 10^12. It is formatted through Calculations just like the
				// earned amount.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				// The bong count for each tier is a fixed literal and is not derived from the
				// score.
				bongsYouget.text = "10";
				// Resets slots 0 to 35 except slot 9, this tier's reward slot. Clearing the other
				// slots' flags means any other tier shown later rolls a fresh reward, while slot 9
				// keeps its roll across repeated openings of this tier.
				for (int i = 0; i < 9; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// The gap between the two loops is exactly the reserved slot, so moving a tier to
				// another slot means changing both loop bounds as well.
				for (int i = 10; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}

				// The roll happens only while the slot flag is 0. The reward therefore stays fixed
				// until a different tier's loops clear this slot.
				if (PlayerPrefs.GetInt ("prestigebongs9") == 0) {
					// Unity's integer Random.Range excludes its upper bound, so the roll is 3, 4,
					// 5 or 6.
					bongTempvalue = UnityEngine.Random.Range (3, 7);
                    // The roll is saved as a string and parsed back into BigInteger so it can be
                    // multiplied by a factor far beyond int. Example: a roll of 4 stores "4", then
                    // 4 × 10^11 = 400000000000, which is 0.4 of this tier's 10^12 target. Across
                    // all rolls the reward spans 0.3 to 0.6 of the target.
                    PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue.ToString());
                    // The flag is set only after both values are written, so a set flag always has
                    // a stored product behind it.
                    PlayerPrefs.SetInt("prestigebongs9", 1);
				}
                // The label reads back the stored product rather than prestigeTempvalue, so a
                // reward rolled in an earlier call is shown unchanged.
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

				// Target reached: exactly one restart button becomes visible, index 34 for this
				// tier. In every tier the index is the flag's number minus one (restart35Click
				// gives 34), so restartGameActive must hold at least 35 entries.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000")) {
					// Hiding every entry first stops a button left on by a previously shown tier
					// from staying visible next to this tier's button.
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [34].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("restart20Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
				bongsYouget.text = "15";
				// Clears every slot except 12, keeping this tier's roll and discarding any
				// leftover roll from tier one's slot 9.
				for (int i = 0; i < 12; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 13; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Rolls once for slot 12. Example: a roll of 6 gives 6 × 10^14, which is 0.6 of
				// the 10^15 target.
				if (PlayerPrefs.GetInt ("prestigebongs12") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue12", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue12")) * BigInteger.Parse ("100000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue12", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs12", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));

				// The button check uses the target, not the tier bound, so a score between 10^15
				// and 10^16 selects this tier and enables its restart button.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [19].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("restart5Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
				bongsYouget.text = "20";
				for (int i = 0; i < 15; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 16; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 15 multiplier is 10^17. A roll of 3 gives 3×10^17, which is 0.3 of the
				// target.
				if (PlayerPrefs.GetInt ("prestigebongs15") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue15", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue15")) * BigInteger.Parse ("100000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue15", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs15", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));

				// Only scores from 10^18 up to just below 10^19 reach this check as true on the
				// first pass.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [4].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("restart26Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
				bongsYouget.text = "25";
				for (int i = 0; i < 18; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 19; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 18 multiplier is 10^20. A roll of 5 stores 5×10^20.
				if (PlayerPrefs.GetInt ("prestigebongs18") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue18", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue18")) * BigInteger.Parse ("100000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue18", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs18", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));

				// With the target met, index 25 is the only visible entry of restartGameActive.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [25].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000") && PlayerPrefs.GetInt ("restart11Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
				bongsYouget.text = "30";
				for (int i = 0; i < 21; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 22; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 21 multiplier is 10^23, giving rewards of 3×10^23 to 6×10^23.
				if (PlayerPrefs.GetInt ("prestigebongs21") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue21", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue21")) * BigInteger.Parse ("100000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue21", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs21", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [10].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000") && PlayerPrefs.GetInt ("restart32Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
				bongsYouget.text = "40";
				for (int i = 0; i < 24; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 25; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 24 multiplier is 10^26, giving rewards of 3×10^26 to 6×10^26.
				if (PlayerPrefs.GetInt ("prestigebongs24") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue24", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue24")) * BigInteger.Parse ("100000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue24", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs24", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [31].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000") && PlayerPrefs.GetInt ("restart17Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
				bongsYouget.text = "45";
				for (int i = 0; i < 27; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 28; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 27 multiplier is 10^29, giving rewards of 3×10^29 to 6×10^29.
				if (PlayerPrefs.GetInt ("prestigebongs27") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue27", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue27")) * BigInteger.Parse ("100000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue27", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs27", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [16].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart2Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
				bongsYouget.text = "50";
				for (int i = 0; i < 30; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 31; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 30 multiplier is 10^32, giving rewards of 3×10^32 to 6×10^32.
				if (PlayerPrefs.GetInt ("prestigebongs30") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue30", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue30")) * BigInteger.Parse ("100000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue30", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs30", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [1].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart23Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
				bongsYouget.text = "55";
				for (int i = 0; i < 33; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				// Only slots 34 and 35 lie above slot 33, so the second loop runs twice.
				for (int i = 34; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 33 multiplier is 10^35, giving rewards of 3×10^35 to 6×10^35.
				if (PlayerPrefs.GetInt ("prestigebongs33") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue33", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue33")) * BigInteger.Parse ("100000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue33", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs33", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [22].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart1Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
				bongsYouget.text = "60";
				// Slot 35 is the highest slot, so one loop over 0 to 34 clears everything except
				// it.
				for (int i = 0; i < 35; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// The roll uses the same 3 to 6 range as every other tier, scaled by this tier's
				// own multiplier string.
				if (PlayerPrefs.GetInt ("prestigebongs35") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue35", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue35")) * BigInteger.Parse ("10000000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue35", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs35", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));

				// Index 0 belongs to restart1Click. It appears only when the score reaches this
				// tier's target string.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [0].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (PlayerPrefs.GetInt ("restart1Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
				bongsYouget.text = "60";
				for (int i = 0; i < 35; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Shares slot 35 and its flag with the first-pass tier ten, so a reward rolled
				// there is reused here and not rolled again.
				if (PlayerPrefs.GetInt ("prestigebongs35") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue35", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue35")) * BigInteger.Parse ("10000000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue35", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs35", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));

				// The same target comparison as the first pass, so a button appears here only when
				// the score has actually reached the target.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [0].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (PlayerPrefs.GetInt ("restart23Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
				bongsYouget.text = "55";
				for (int i = 0; i < 33; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 34; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 33 is shared with the first-pass tier nine, so a reward rolled in either
				// branch carries over to the other.
				if (PlayerPrefs.GetInt ("prestigebongs33") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue33", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue33")) * BigInteger.Parse ("100000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue33", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs33", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));

				// A score above 10^37 with restart23Click still 0 cannot reach here, because the
				// first pass already caught it at tier nine only when the score was below its
				// bound. So here the score is at or above that bound, and this check passes for
				// any nonnegative score.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [22].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart2Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
				bongsYouget.text = "50";
				for (int i = 0; i < 30; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 31; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Reuses slot 30 exactly as the first-pass tier eight does, including its 10^32
				// multiplier.
				if (PlayerPrefs.GetInt ("prestigebongs30") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue30", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue30")) * BigInteger.Parse ("100000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue30", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs30", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));

				// For a nonnegative score, this branch implies the score is at least the tier's
				// 10^34 bound, so the button check passes.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [1].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart17Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
				bongsYouget.text = "45";
				for (int i = 0; i < 27; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 28; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// The slot 27 roll persists between this branch and the first-pass tier seven.
				if (PlayerPrefs.GetInt ("prestigebongs27") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue27", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue27")) * BigInteger.Parse ("100000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue27", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs27", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [16].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart32Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
				bongsYouget.text = "40";
				for (int i = 0; i < 24; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 25; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 24 reward, 3×10^26 to 6×10^26, shared with the first-pass tier six.
				if (PlayerPrefs.GetInt ("prestigebongs24") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue24", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue24")) * BigInteger.Parse ("100000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue24", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs24", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [31].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart11Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
				bongsYouget.text = "30";
				for (int i = 0; i < 21; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 22; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 21 reward, 3×10^23 to 6×10^23, shared with the first-pass tier five.
				if (PlayerPrefs.GetInt ("prestigebongs21") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue21", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue21")) * BigInteger.Parse ("100000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue21", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs21", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [10].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart26Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
				bongsYouget.text = "25";
				for (int i = 0; i < 18; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 19; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 18 reward, 3×10^20 to 6×10^20, shared with the first-pass tier four.
				if (PlayerPrefs.GetInt ("prestigebongs18") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue18", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue18")) * BigInteger.Parse ("100000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue18", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs18", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [25].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart5Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
				bongsYouget.text = "20";
				for (int i = 0; i < 15; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 16; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 15 reward, 3×10^17 to 6×10^17, shared with the first-pass tier three.
				if (PlayerPrefs.GetInt ("prestigebongs15") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue15", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue15")) * BigInteger.Parse ("100000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue15", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs15", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [4].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart20Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
				bongsYouget.text = "15";
				for (int i = 0; i < 12; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 13; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 12 reward, 3×10^14 to 6×10^14, shared with the first-pass tier two.
				if (PlayerPrefs.GetInt ("prestigebongs12") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue12", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue12")) * BigInteger.Parse ("100000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue12", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs12", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [19].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart35Click") == 0) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				bongsYouget.text = "10";
				for (int i = 0; i < 9; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}
				for (int i = 10; i < 36; i++) {
					PlayerPrefs.SetInt ("prestigebongs" + i, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + i, "0");
				}

				// Slot 9 reward, 3×10^11 to 6×10^11, shared with the first-pass tier one.
				if (PlayerPrefs.GetInt ("prestigebongs9") == 0) {
					bongTempvalue = UnityEngine.Random.Range (3, 7);
					PlayerPrefs.SetString ("prestigebongvalue9", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue9")) * BigInteger.Parse ("100000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue9", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs9", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));

				// Any nonnegative score on this path is at least 10^13, so it clears the 10^12
				// target and button index 34 is shown.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [34].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart35Click") == 1 && PlayerPrefs.GetInt ("restart20Click") == 1 && PlayerPrefs.GetInt ("restart5Click") == 1 && PlayerPrefs.GetInt ("restart26Click") == 1 && PlayerPrefs.GetInt ("restart11Click") == 1 && PlayerPrefs.GetInt ("restart32Click") == 1 && PlayerPrefs.GetInt ("restart17Click") == 1 && PlayerPrefs.GetInt ("restart2Click") == 1 && PlayerPrefs.GetInt ("restart23Click") == 1 && PlayerPrefs.GetInt ("restart1Click") == 1) {
				prestigeCompletePopup.SetActive (true);
			}
			// end Initial presstige poup
		}

    }
}
