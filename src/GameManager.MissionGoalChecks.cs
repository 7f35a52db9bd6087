/*
 * Awards mission tasks when the player reaches wait-time, score, income-rate or capacity targets,
 * keeping all progress in PlayerPrefs. The single method advances a wait counter, then runs a
 * fixed list of independent checks. Each check pairs a target with a one-shot completedN key, so
 * its task flag is written only once. It then shows the shared missionPopup with a goal label and
 * starts missionPopupClose to hide it. Most checks also need an earlier mission finished and
 * missionNexttimerbuffer at 0 or less, so a goal is announced only while its mission is the active
 * one.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each call adds at most 1 to ingamewaitTime, so the 30 and 60 wait targets below count calls
	/// to this method, not clicks or frames.
	/// </summary>
	void waittimeingame()
	{
		// Below game level 2 nothing is counted and no goal is checked.
		if (PlayerPrefs.GetInt ("gamelevel") >= 2) {
			// A positive missionNexttimerbuffer freezes the wait counter, and every popup below
			// also needs that buffer to be 0 or less.
			if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				ingamewaitTime += 1;

			}
			// This wait task belongs to mission 1, so it needs completedmission1 still at 0,
			// whereas the later checks need the previous mission already at 1.
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission1") == 0) {
				if (PlayerPrefs.GetInt ("completed1") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {



					PlayerPrefs.SetInt ("completedmission1task2",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Patience, no clicks for \n30 seconds";

					// Every popup here closes after the same 3f delay. Several checks can pass on
					// one call, and each later one overwrites missionPopupLabel before the first
					// popup closes.
					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed1", 1);
				}
			}
			// This is the same 30-count wait, recorded as mission 4 task 3 once mission 3 is done.
			// It has its own guard, completed11, so it can fire even though completed1 is already
			// set.
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission3") == 1) {
				if (PlayerPrefs.GetInt ("completed11") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {


					PlayerPrefs.SetInt ("completedmission4task3",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Patience! No Clicks for \n30 seconds";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed11", 1);
				}
			}
			// A longer wait of 60 becomes mission 6 task 3, available after mission 5 completes.
			if (ingamewaitTime >= 60 && PlayerPrefs.GetInt ("completedmission5") == 1) {
				if (PlayerPrefs.GetInt ("completed17") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission6task3",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Patience! No Clicks for \n60 seconds";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed17", 1);
				}
			}
			// gamescore is stored as a decimal string and parsed to BigInteger for each target,
			// because targets such as 10000000000000000000 (10^19) exceed long's maximum of about
			// 9.22 × 10^18. For example, reaching 125000 after mission 5 records
			// completedmission6task1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("125000")) {
				if (PlayerPrefs.GetInt ("completed15") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission6task1",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get 125K";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed15", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("25000000000")) {
				// The guard is set only inside the inner block. A score reached before mission 9
				// finishes is therefore not lost: the check keeps passing on later calls and fires
				// once the prerequisite and the buffer allow it.
				if (PlayerPrefs.GetInt ("completed27") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission10task1",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $25B";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed27", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("500000000000000")) {
				if (PlayerPrefs.GetInt ("completed37") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission13task2",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $500T";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed37", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("1000000000000000")) {
				if (PlayerPrefs.GetInt ("completed46") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission16task2",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $1AA";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed46", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("10000000000000000000")) {
				if (PlayerPrefs.GetInt ("completed59") == 0 && PlayerPrefs.GetInt("completedmission19") == 1&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission20task3",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $10AB";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed59", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("100000000000000000000000")) {
				if (PlayerPrefs.GetInt ("completed69") == 0 && PlayerPrefs.GetInt("completedmission23") == 1&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission24task1",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $100AC";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed69", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("500000000000000000000000")) {
				if (PlayerPrefs.GetInt ("completed76") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission26task2",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $500AC";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed76", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("1000000000000000000000000")) {
				if (PlayerPrefs.GetInt ("completed90") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission31task1",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $1AD";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed90", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000")) {
				if (PlayerPrefs.GetInt ("completed99") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission34task1",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $1AF";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed99", 1);
				}
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("250000000000000000000000000000000")) {
				if (PlayerPrefs.GetInt ("completed102") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					PlayerPrefs.SetInt ("completedmission35task1",1);
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get $250AF";

					StartCoroutine (missionPopupClose (3f));
					PlayerPrefs.SetInt ("completed102", 1);
				}
			}
			// This income-rate goal works differently from the score checks. Once totalhrs reaches
			// 200, the task flag and completed5 are written at once, whatever the mission state.
			// The BigInteger is compared with the int 200 through implicit conversion.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) >= 200 && PlayerPrefs.GetInt ("completed5") == 0) {
				PlayerPrefs.SetInt ("completedmission2task3",1);
				// The popup appears only if, on that same call, mission 1 is done, mission 2 is
				// still open and the buffer has expired. Otherwise the task stays recorded but is
				// never announced later.
				if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Operations speed \nto $ 200 / hr";

					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed5", 1);
			}
			// This capacity goal behaves the same way. Reaching 1500 records mission 1 task 3 and
			// sets completed2 immediately, so its popup can appear only on that one call.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= 1500 && PlayerPrefs.GetInt ("completed2") == 0) {
				PlayerPrefs.SetInt ("completedmission1task3",1);
				if (PlayerPrefs.GetInt ("completedmission1") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Operations to \n$1500 Capacity";

					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed2", 1);
			}
			// The capacity target 500000000000000000 (5 × 10^17) is recorded right away as mission
			// 17 task 2 under the guard completed49.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse("500000000000000000") && PlayerPrefs.GetInt ("completed49") == 0) {
				PlayerPrefs.SetInt ("completedmission17task2",1);
				// Unlike the other checks, which look only at the preceding mission, this popup
				// needs every mission from 1 to 16 complete and mission 17 still open.
				if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1&& PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade Operations \ncapacity to $500AA";

					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed49", 1);
			}
		}
	}

}
