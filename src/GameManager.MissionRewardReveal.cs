/*
 * Picks one mission reward to reveal and then shows the claim control, running as a coroutine on
 * the game manager. After a delay set by the caller, it reads saved progress flags from
 * PlayerPrefs for missions 1 through 37 in ascending order. It stops at the first mission whose
 * three task flags are each 1 while that mission's own flag is still 0. For that mission it hides
 * every entry of missionsRewards and activates only the entry at the mission number minus one.
 * After a fixed one-second delay, missionClaimBtn is activated whether or not any mission matched.
 * The method only reads PlayerPrefs and never writes it, so a later run with the same flags picks
 * the same reward.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// As an iterator, the body runs only when a coroutine drives it, for example through
    /// StartCoroutine. Calling it directly just builds the enumerator and runs none of the waits or
    /// checks. The wait argument is how many seconds pass before any flag is read. The method hands
    /// no value back; its only effect is which GameObjects end up active.
    /// </summary>
    private IEnumerator missionPopupWaitTillOpenClose(float wait)
    {

        // WaitForSeconds counts scaled game time. With Time.timeScale at 0 the coroutine stays
        // parked here and neither a reward nor the button appears. With wait set to 2.5, the
        // checks run about 2.5 scaled seconds after the coroutine starts.
        yield return new WaitForSeconds(wait);

        // A mission qualifies only when each of its task keys holds exactly 1 and its mission key
        // holds exactly 0, so a stored 2 in either place fails the test. PlayerPrefs.GetInt
        // returns 0 for a key that was never saved. An absent task key therefore blocks the
        // mission, while an absent mission key counts as 0. Because the tests form one else-if
        // chain, the lowest qualifying number wins: if missions 3 and 5 both qualify, only index 2
        // is revealed.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Hiding everything first leaves the chosen entry as the only active one in
            // missionsRewards, even if an earlier run activated a different entry. Every branch
            // below repeats this same clear-then-activate pattern.
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                // The loop covers the full array length rather than a fixed 37, so any entries
                // beyond the mission rewards are hidden as well.
                missionsRewards[i].SetActive(false);

            }
            // Mission numbers map to zero-based slots as number minus one, so mission 1 reveals
            // index 0. For this line to run, the array needs at least as many entries as the
            // mission number being revealed.
            missionsRewards[0].SetActive(true);

        }
        else
        if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // This branch is reached only when mission 1 failed its test, whatever the reason: an
            // unfinished task, or mission 1's own flag already nonzero.
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 2 reveals index 1. Once mission 1's flag is nonzero, this branch becomes the
            // first one that can match.
            missionsRewards[1].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 3 reveals index 2. This branch is skipped whenever mission 1 or 2 qualifies,
            // regardless of mission 3's own flags.
            missionsRewards[2].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[3].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 5 reveals index 4. The array needs at least 5 entries here.
            missionsRewards[4].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[5].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[6].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 8 reveals index 7. If missions 8 and 9 both qualify, the chain stops here
            // and mission 9 is not considered on this run.
            missionsRewards[7].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[8].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[9].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[10].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 12 reveals index 11, following the same number-minus-one rule.
            missionsRewards[11].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[12].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[13].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[14].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[15].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 17 reveals index 16. Every earlier mission from 1 to 16 must have failed its
            // test for this line to run.
            missionsRewards[16].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[17].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[18].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[19].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[20].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 22 reveals index 21. The array must hold at least 22 entries when this
            // branch is taken.
            missionsRewards[21].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[22].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[23].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[24].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[25].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 27 reveals index 26. Its test, like every other, reads four separate keys on
            // each run.
            missionsRewards[26].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[27].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[28].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[29].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[30].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 32 reveals index 31, so at least 32 entries are required here.
            missionsRewards[31].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[32].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[33].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            missionsRewards[34].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 36 reveals index 35.
            missionsRewards[35].SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);

            }
            // Mission 37 is the last branch and needs index 36, so missionsRewards must hold at
            // least 37 entries for this line to run. If no mission from 1 to 37 qualifies, no
            // branch executes. The rewards then keep whatever active states they already had,
            // including any entry left active by an earlier run.
            missionsRewards[36].SetActive(true);
        }

        // This second delay is fixed at one scaled second and runs on every path, including when
        // no mission matched. The claim control therefore always appears one second after the
        // reward check, or later if the time scale is below 1.
        yield return new WaitForSeconds(1f);

        // The claim control is activated unconditionally and is not tied to whether a reward was
        // revealed. With no qualifying mission, it appears alongside reward objects whose state
        // this run left unchanged.
        missionClaimBtn.SetActive(true);


    }

}
