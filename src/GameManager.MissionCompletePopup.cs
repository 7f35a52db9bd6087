/*
 * Keeps the mission popup in step with progress saved in PlayerPrefs. commonUpdateMissions runs
 * once per saved profile after level 2 is reached. It prices three mission skips at 150% of the
 * stored game score, writes those prices back to PlayerPrefs and shows the missions icon.
 * commonMissionsComplete resets the reward visuals and then opens the popup for the
 * lowest-numbered mission, from 1 to 37, whose three tasks are done but whose completion flag is
 * still 0. missionPopupClose hides the popup after a delay and runs that check again, so a second
 * finished mission can follow; missionOpenBtnClick plays the reward visuals and hands control to
 * missionPopupWaitTillOpenClose.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Sets up the three "Skip for" price labels the first time the player qualifies. It reads the
    /// saved score, scales it, stores the result under missionrewardtext1 to missionrewardtext3,
    /// and shows the missions icon. Later calls do nothing, because the guard flag is set at the
    /// end of the block.
    /// </summary>
    public void commonUpdateMissions()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a profile that has never stored
        // rewardfirsttime passes this test. gamelevel must be 2 or higher; at 0 or 1 nothing is
        // written and the icon stays as it was.
        if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("rewardfirsttime") == 0) //missionfirsttime
        {
            // BigInteger.Parse throws a FormatException if gamescore does not hold an integer, and
            // GetString returns an empty string when the key is missing. If that happens, the rest
            // of the block is skipped and rewardfirsttime stays 0, so the next call tries again.
            // Example: a score of "1000" gives 1000 × 150 = 150000 here.
            BigInteger currentrewardvalue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // BigInteger.Divide truncates toward zero, so the price is 150% of the score rounded
            // down. For 1000: 150000 / 100 = 1500. For 333: 49950 / 100 = 499, not 499.5.
            BigInteger newrewardvalue = BigInteger.Divide(currentrewardvalue1, BigInteger.Parse("100"));
            // The price is stored as a decimal string, so other code can read it back with
            // BigInteger.Parse in the same way as gamescore.
            PlayerPrefs.SetString("missionrewardtext1", newrewardvalue.ToString());
            // The label is built from the stored string, not from newrewardvalue. Both hold the
            // same number, which then goes through Calculations before display. missionPriceLabel
            // must have at least three entries, or indexes 0 to 2 throw here and below.
            missionPriceLabel[0].text = "Skip for\n$ "+Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            // The same formula on the same score, so missionrewardtext2 always ends up equal to
            // missionrewardtext1.
            BigInteger currentrewardvalue2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger newrewardvalue2 = BigInteger.Divide(currentrewardvalue2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", newrewardvalue2.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            // The third copy of the calculation. All three skip prices start out identical. Any
            // later difference between them comes only from code that rewrites these keys.
            BigInteger currentrewardvalue3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger newrewardvalue3 = BigInteger.Divide(currentrewardvalue3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", newrewardvalue3.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // The icon is shown only after all three labels are filled in. A parse failure above
            // therefore leaves it in its previous state.
            missionsIcon.SetActive(true);
            // This flag is set last, so the one-time setup counts as done only after every step
            // above has succeeded.
            PlayerPrefs.SetInt("rewardfirsttime", 1); //missionfirsttime
        }
    }

    /// <summary>
    /// Coroutine that closes the mission popup after a delay of wait seconds and then checks again
    /// for another finished mission. It must be started with StartCoroutine to run at all.
    /// </summary>
    IEnumerator missionPopupClose(float wait)
    {
        // WaitForSeconds uses scaled time. If Time.timeScale is 0, the coroutine does not resume
        // and the popup stays open.
        yield return new WaitForSeconds(wait);
        // The popup is hidden before the check. This matters because the check reopens
        // missionsPopup when another mission is ready to claim.
        missionPopup.SetActive(false);
        // This re-check lets missions that are finished together show one after another. Each pass
        // shows the lowest-numbered one still unclaimed, provided its completedmissionN flag has
        // become nonzero in the meantime.
        commonMissionsComplete();
    }


    /// <summary>
    /// Resets the reward panel and, if any mission is finished but unclaimed, opens the popup in
    /// its "open reward" state with that mission's number in the text. If no mission qualifies, the
    /// reset still runs, but missionsPopup and its buttons are left untouched.
    /// </summary>
    public void commonMissionsComplete() //missionclaim // all mission complete code and condition
    {

        // Every entry in missionsRewards is hidden, whatever mission is chosen below. An empty
        // array skips the loop.
        for (int i = 0; i < missionsRewards.Length; i++)
        {
            missionsRewards[i].SetActive(false);
        }
        // These two lines undo what missionOpenBtnClick switches on and off. The panel therefore
        // always starts with the reward object showing and the play animation object hidden.
        missionPlayRewardObject.SetActive(false);
        missionRewardObject.SetActive(true);

        // An else-if chain over missions 1 to 37. A mission qualifies when task1, task2 and task3
        // each equal exactly 1 and its own completedmissionN flag is 0 (missing keys read as 0).
        // Only the first qualifying mission in numeric order is shown. For example, if missions 2
        // and 5 are both done and unclaimed, this call shows mission 2; mission 5 waits for a
        // later call after mission 2's flag changes.
        if(PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Each branch applies the same panel setup. The popup is shown, the mission list view
            // is swapped for the reward view, the mission number is written, the wait and claim
            // controls are hidden, and only the open button is left for the player to press.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 1";
            // Hiding the wait object and the claim button here means a reward view left over from
            // an earlier mission never shows a stale state next to the open button.
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            // The open button is the entry point to missionOpenBtnClick, which hides it again once
            // pressed.
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Mission 2 is reached only when mission 1 is not in the qualifying state, meaning at
            // least one of its tasks is not 1 or its own flag is already nonzero.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 2";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 3";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 4";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 5";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 6";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 7";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 8";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 9";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // Missions 10 and up use the same key pattern with a two-digit number, such as
            // completedmission10task1. Only the number in the key and in the label text changes
            // from branch to branch.
            missionrewardLabel.text = "You finished Mission 10";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 11";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 12";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 13";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 14";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 15";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 16";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 17";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 18";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 19";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // As in every branch, the flag tested is completedmission20 itself. The tasks alone do
            // not decide it: a mission whose flag is nonzero is skipped even if all three tasks
            // read 1.
            missionrewardLabel.text = "You finished Mission 20";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 21";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 22";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 23";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 24";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 25";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 26";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 27";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 28";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 29";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // Each step of the chain costs up to four PlayerPrefs lookups. A call where no mission
            // qualifies reads many keys before it falls through.
            missionrewardLabel.text = "You finished Mission 30";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 31";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 32";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 33";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 34";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 35";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 36";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is the last branch. Progress saved under higher mission numbers is never
            // checked here, and if none of the 37 conditions hold, the method ends after the reset
            // at its top.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 37";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Handler for the open button shown by commonMissionsComplete. It swaps the static reward
    /// object for the animated one, starts the animation and then starts
    /// missionPopupWaitTillOpenClose with an argument of 1.
    /// </summary>
    public void missionOpenBtnClick()
    {
        // These two lines are the reverse of the reset in commonMissionsComplete, so the two
        // methods together toggle between the same pair of objects.
        missionPlayRewardObject.SetActive(true);
        missionRewardObject.SetActive(false);
        // Play is called after the object is activated, so missionPlayReward is enabled at the
        // moment it is asked to play.
        missionPlayReward.Play();
        // Hiding the button at once stops a second click from playing the reward again or starting
        // a second coroutine while the first is still running.
        missionOpenBtn.SetActive(false);
        // The follow-up coroutine is started on this MonoBehaviour. If this GameObject is
        // deactivated or destroyed before the coroutine finishes, Unity stops the coroutine with
        // it.
        StartCoroutine(missionPopupWaitTillOpenClose(1));
    }
}
