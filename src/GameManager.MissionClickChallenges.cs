/*
 * Runs timed click challenges for the mission system, each in its own private method that counts
 * its own calls in a missionsClickTimer slot and compares the shared touchonlycount against a
 * click target. A check keeps counting until touchonlycount reaches its target. It then cancels
 * its own invocation by name and clears its missionClickBool slot. It records success in
 * PlayerPrefs only if the call count stayed within the limit and the challenge's completed key was
 * still 0. A success popup appears only when every earlier completedmissionN key is 1 and the
 * current mission's key is still 0; touchonlycount is read but never written here.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour
{
    #region mission popups implementation

    /// <summary>
    /// Only deactivates missioniconPopup; it reads and writes no mission state, so closing this
    /// popup has no effect on any challenge counter or PlayerPrefs key.
    /// </summary>
    public void missioniconPopupClick()
    {
        missioniconPopup.SetActive(false);
    }

    /// <summary>
    /// Click check for slot 0: target 50 clicks, limit 60 calls, guarded by completed0. The limit
    /// counts calls of this method, not time. For example, if touchonlycount first reads 50 or more
    /// on the 45th call, the counter is 45, 45 &lt;= 60 and completed0 is 0, so the task passes. If
    /// it first reads 50 on the 61st call, the else branch stops the check without marking
    /// anything.
    /// </summary>
    private void commonmissionone()
    {

            // Incremented before any test, so the first call already counts as 1, and a target met
            // on that call compares 1 against the limit.
            missionsClickTimer[0] += 1;

            // Below the target nothing else happens and the check keeps counting, so a too-slow
            // attempt is only detected once the click count finally reaches 50.
            if (touchonlycount >= 50)
            {
                // PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh
                // install completed0 reads 0 and a first success can be recorded. Once it is 1,
                // later runs fall into the else branch.
                if (missionsClickTimer[0] <= 60 && PlayerPrefs.GetInt("completed0") == 0)
                {

                    // Written before and regardless of the popup test, so the task counts as done
                    // even when no popup appears.
                    PlayerPrefs.SetInt("completedmission1task1", 1);
                    // CancelInvoke with a method name stops pending Invoke and InvokeRepeating
                    // calls of that method on this component, so the counter stops growing once
                    // the result is settled. The string must stay equal to the method's name, or
                    // the cancellation silently does nothing.
                    CancelInvoke("commonmissionone");
                    // Cleared on both outcomes together with the cancellation, so this slot does
                    // not stay true after the check has settled.
                    missionClickBool[0] = false;

                    // Mission 1 has no earlier missions, so the popup needs only completedmission1
                    // to still be 0. That key is read here but not written anywhere in this file.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 50 times in 60 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // Set last. Any later success of this challenge then fails the completed0 test
                    // above and goes to the else branch instead of being recorded twice.
                    PlayerPrefs.SetInt("completed0", 1);

                }
                else
                {
                    // Reached when the target was hit after call 60, or when completed0 is already
                    // 1. In both cases the check stops without writing any PlayerPrefs key.
                    CancelInvoke("commonmissionone");
                    missionClickBool[0] = false;
                }

            }

    }

    /// <summary>
    /// Click check for slot 1: target 100, limit 120 calls, guarded by completed3, marking
    /// completedmission2task1. For example, reaching 100 clicks on call 120 still passes because
    /// 120 &lt;= 120. Reaching it on call 121 stops the check unmarked.
    /// </summary>
    private void commonmissiononeaga()
    {

            missionsClickTimer[1] += 1;

            if (touchonlycount >= 100)
            {
                if (missionsClickTimer[1] <= 120 && PlayerPrefs.GetInt("completed3") == 0)
                {

                    PlayerPrefs.SetInt("completedmission2task1", 1);
                    CancelInvoke("commonmissiononeaga");
                    missionClickBool[1] = false;

                    // The mission 2 popup also requires completedmission1 to be 1. Finishing this
                    // challenge before mission 1 is complete therefore records the task silently.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 100 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed3", 1);

                }
                else
                {
                    CancelInvoke("commonmissiononeaga");
                    missionClickBool[1] = false;
                }
            }
    }

    /// <summary>
    /// Click check for slot 2: target 200, limit 240 calls, guarded by completed6, marking
    /// completedmission3task1. Success needs 200 clicks by call 240, which is about 0.83 clicks per
    /// call if touchonlycount starts near zero when counting begins.
    /// </summary>
    private void commonmissiontwo()
    {
            missionsClickTimer[2] += 1;

            if (touchonlycount >= 200)
            {
                if (missionsClickTimer[2] <= 240 && PlayerPrefs.GetInt("completed6") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task1", 1);
                    CancelInvoke("commonmissiontwo");
                    missionClickBool[2] = false;

                    // Requires missions 1 and 2 complete and mission 3 not yet complete. Each
                    // later check adds one more earlier mission to this chain of tests.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 200 times in 4 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed6", 1);
                }
                else
                {
                    CancelInvoke("commonmissiontwo");
                    missionClickBool[2] = false;
                }
            }
    }

    /// <summary>
    /// Click check for slot 3: target 240, limit 300 calls, guarded by completed10. Unlike the
    /// checks above, it marks task 2 of mission 4 (completedmission4task2) rather than a task 1
    /// key.
    /// </summary>
    private void commonmissionthree()
    {
            missionsClickTimer[3] += 1;

            if (touchonlycount >= 240)
            {
                if (missionsClickTimer[3] <= 300 && PlayerPrefs.GetInt("completed10") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task2", 1);
                    CancelInvoke("commonmissionthree");
                    missionClickBool[3] = false;

                    // The popup for mission 4 requires missions 1 to 3 complete and
                    // completedmission4 still 0.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 5 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed10", 1);
                }
                else
                {
                    CancelInvoke("commonmissionthree");
                    missionClickBool[3] = false;
                }
            }
    }

    /// <summary>
    /// Click check for slot 4: target 300, limit 300 calls, guarded by completed12, marking
    /// completedmission5task1. Target and limit are equal, so if clicks and calls both start near
    /// zero the player must average one click per call. For example, 300 clicks on call 300 passes
    /// and on call 301 fails.
    /// </summary>
    private void commonmissionfour()
    {
            missionsClickTimer[4] += 1;

            if (touchonlycount >= 300)
            {
                if (missionsClickTimer[4] <= 300 && PlayerPrefs.GetInt("completed12") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task1", 1);
                    CancelInvoke("commonmissionfour");
                    missionClickBool[4] = false;

                    // The mission 5 popup requires missions 1 to 4 complete and completedmission5
                    // still 0.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 300 times in 5 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed12", 1);
                }
                else
                {
                    CancelInvoke("commonmissionfour");
                    missionClickBool[4] = false;
                }
            }
    }


    /// <summary>
    /// Click check for slot 5: target 50, limit 30 calls, guarded by completed19, marking
    /// completedmission7task2. Here the target exceeds the limit: 50 clicks within 30 calls is
    /// about 1.67 clicks per call from a near-zero start.
    /// </summary>
    private void commonmissionsix()
    {
            missionsClickTimer[5] += 1;

            if (touchonlycount >= 50)
            {
                if (missionsClickTimer[5] <= 30 && PlayerPrefs.GetInt("completed19") == 0)
                {

                    PlayerPrefs.SetInt("completedmission7task2", 1);
                    CancelInvoke("commonmissionsix");
                    missionClickBool[5] = false;

                    // The mission 7 popup requires missions 1 to 6 complete and completedmission7
                    // still 0.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 50 times in 30 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed19", 1);
                }
                else
                {
                    CancelInvoke("commonmissionsix");
                    missionClickBool[5] = false;
                }

            }

    }

    #region missioneleven

    /// <summary>
    /// Click check for slot 6: target 60, limit 30 calls, guarded by completed33, marking
    /// completedmission12task1. For example, 60 clicks by call 30 passes, while reaching 60 on call
    /// 31 ends the check unmarked.
    /// </summary>
    private void commonmissioneleven()
    {
        {
            missionsClickTimer[6] += 1;

            if (touchonlycount >= 60)
            {
                if (missionsClickTimer[6] <= 30 && PlayerPrefs.GetInt("completed33") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task1", 1);
                    CancelInvoke("commonmissioneleven");
                    missionClickBool[6] = false;

                    // The mission 12 popup requires missions 1 to 11 complete and
                    // completedmission12 still 0.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 60 times in 30 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed33", 1);
                }
                else
                {
                    CancelInvoke("commonmissioneleven");
                    missionClickBool[6] = false;
                }
            }
        }
    }

    /// <summary>
    /// Click check for slot 7: target 175, guarded by completed34, marking completedmission12task2,
    /// which is the second task of the same mission as commonmissioneleven.
    /// </summary>
    private void commonmissionelevenaga()
    {
            missionsClickTimer[7] += 1;

            if (touchonlycount >= 175)
            {
                // The counter test here is >= 0 rather than an upper limit. After the increment it
                // holds for any non-negative starting value, so only completed34 decides the
                // outcome, and the label names no time.
                if (missionsClickTimer[7] >= 0 && PlayerPrefs.GetInt("completed34") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task2", 1);
                    CancelInvoke("commonmissionelevenaga");
                    missionClickBool[7] = false;

                    // Uses the same mission 12 popup condition as commonmissioneleven. Each of the
                    // two shows a popup on success while completedmission12 is still 0, so both
                    // can show one.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click upside down 175 times";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed34", 1);
                }
                else
                {
                    CancelInvoke("commonmissionelevenaga");
                    missionClickBool[7] = false;
                }
            }

    }
    #endregion
    #region misoniFiteen

    /// <summary>
    /// Click check for slot 8: target 240, limit 120 calls, guarded by completed45, marking
    /// completedmission16task1. That is 2 clicks per call from a near-zero start; for example, 240
    /// clicks on call 120 passes and on call 121 fails.
    /// </summary>
    private void commonmissionfifteen()
    {
            missionsClickTimer[8] += 1;

            if (touchonlycount >= 240)
            {
                if (missionsClickTimer[8] <= 120 && PlayerPrefs.GetInt("completed45") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task1", 1);
                    CancelInvoke("commonmissionfifteen");
                    missionClickBool[8] = false;

                    // The mission 16 popup requires missions 1 to 15 complete and
                    // completedmission16 still 0.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed45", 1);
                }
                else
                {
                    CancelInvoke("commonmissionfifteen");
                    missionClickBool[8] = false;
                }
            }
    }
    #endregion

    #region misionSeventeen
    /// <summary>
    /// Click check for slot 9: target 180, limit 60 calls, guarded by completed53, marking
    /// completedmission18task3, the third task key used in this file. That is 3 clicks per call
    /// from a near-zero start.
    /// </summary>
    private void commonmissionseventeen()
    {
            missionsClickTimer[9] += 1;

            if (touchonlycount >= 180)
            {
                if (missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed53") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task3", 1);
                    CancelInvoke("commonmissionseventeen");
                    missionClickBool[9] = false;

                    // The mission 18 popup requires missions 1 to 17 complete and
                    // completedmission18 still 0.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 180 times in 60 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed53", 1);
                }
                else
                {
                    CancelInvoke("commonmissionseventeen");
                    missionClickBool[9] = false;
                }

            }
    }
    #endregion

    #region missionTwentyTwo
    /// <summary>
    /// Click check for slot 10: target 180, limit 45 calls, guarded by completed66, marking
    /// completedmission23task1. That is 4 clicks per call from a near-zero start.
    /// </summary>
    private void commonmissiontwentytwo()
    {
        missionsClickTimer[10] += 1;

        if (touchonlycount >= 180)
        {
            if (missionsClickTimer[10] <= 45 && PlayerPrefs.GetInt("completed66") == 0)
            {
                PlayerPrefs.SetInt("completedmission23task1", 1);
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;

                // The mission 23 popup requires missions 1 to 22 complete and completedmission23
                // still 0.
                if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The \n breaks the label onto two lines. Every check from here to the end of
                    // the file uses the same split in its label.
                    missionPopupLabel.text = "Click 180 times in \n45 seconds";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed66", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
            }

        }
    }
    #endregion
    #region missionTwentyFour
    /// <summary>
    /// Click check for slot 11: target 200, limit 60 calls, guarded by completed74, marking
    /// completedmission25task3. That is about 3.33 clicks per call from a near-zero start.
    /// </summary>
    private void commonmissiontwentyfour()
    {
        missionsClickTimer[11] += 1;

        if (touchonlycount >= 200)
        {
            if (missionsClickTimer[11] <= 60 && PlayerPrefs.GetInt("completed74") == 0)
            {
                PlayerPrefs.SetInt("completedmission25task3", 1);
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;

                // The mission 25 popup requires missions 1 to 24 complete and completedmission25
                // still 0.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 200 times in \n60 seconds";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed74", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
            }

        }
    }
    #endregion
    #region missionTwentySix
    /// <summary>
    /// Click check for slot 12: target 220, limit 120 calls, guarded by completed78, marking
    /// completedmission27task1. That is about 1.83 clicks per call from a near-zero start.
    /// </summary>
    private void commonmissiontwentysix()
    {
        missionsClickTimer[12] += 1;

        if (touchonlycount >= 220)
        {
            if (missionsClickTimer[12] <= 120 && PlayerPrefs.GetInt("completed78") == 0)
            {
                PlayerPrefs.SetInt("completedmission27task1", 1);
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;

                // The mission 27 popup requires missions 1 to 26 complete and completedmission27
                // still 0.
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 220 times in \n2 minutes";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed78", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
            }

        }
    }
    #endregion
    #region missionTwentyEight
    /// <summary>
    /// Click check for slot 13: target 240, limit 45 calls, guarded by completed84, marking
    /// completedmission29task1. That is about 5.33 clicks per call from a near-zero start, the
    /// steepest ratio in this file.
    /// </summary>
    private void commonmissiontwentyeight()
    {
        missionsClickTimer[13] += 1;

        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[13] <= 45 && PlayerPrefs.GetInt("completed84") == 0)
            {
                PlayerPrefs.SetInt("completedmission29task1", 1);
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;

                // The mission 29 popup requires missions 1 to 28 complete and completedmission29
                // still 0.
                if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in \n45 seconds";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed84", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
            }

        }
    }
    #endregion
    #region missionThirty
    /// <summary>
    /// Click check for slot 14: target 280, limit 60 calls, guarded by completed91, marking
    /// completedmission31task2. That is about 4.67 clicks per call from a near-zero start.
    /// </summary>
    private void commonmissionthirty()
    {
        missionsClickTimer[14] += 1;

        if (touchonlycount >= 280)
        {
            if (missionsClickTimer[14] <= 60 && PlayerPrefs.GetInt("completed91") == 0)
            {
                PlayerPrefs.SetInt("completedmission31task2", 1);
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;

                // The mission 31 popup requires missions 1 to 30 complete and completedmission31
                // still 0.
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 280 times in \n60 seconds";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed91", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
            }

        }
    }
    #endregion
    #region missionThirtyOne
    /// <summary>
    /// Click check for slot 15: target 600, limit 240 calls, guarded by completed93, marking
    /// completedmission32task1. That is 2.5 clicks per call from a near-zero start. Slot 15 is the
    /// highest index used, so missionsClickTimer and missionClickBool each need at least 16
    /// entries, or this method throws IndexOutOfRangeException.
    /// </summary>
    private void commonmissionthirtyone()
    {
        missionsClickTimer[15] += 1;

        if (touchonlycount >= 600)
        {
            if (missionsClickTimer[15] <= 240 && PlayerPrefs.GetInt("completed93") == 0)
            {
                PlayerPrefs.SetInt("completedmission32task1", 1);
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;

                // The longest chain in the file: missions 1 to 31 must all be 1 and
                // completedmission32 still 0. Each term is a separate PlayerPrefs read, stopping
                // at the first failing term.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 600 times in \n4 minutes";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed93", 1);
            }
            else
            {
                // Shared with every check above: a late target or an already-set completed93 stops
                // the check and clears slot 15 without writing any key.
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
            }

        }
    }
    #endregion
    #endregion
}
