/*
 * Handles taps and display refreshes on a partial GameManager. A tap plays the click entries of
 * whichever scene variants are active and schedules one falling coin. Three routines turn stored
 * upgrade levels into revealed or hidden icon groups. Five card handlers swap one scene object for
 * another and pass on a random number. Coin drops are serialized by the shared moneybool flag,
 * which EarthAnimationPlay sets and the moneyfallfunction coroutine clears after spawning. The
 * card handlers all check FBIwaitPopUp, which FBIwaitPopUpClick closes, so cards do nothing while
 * that popup is showing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Closing the wait popup is what lets the fbicardNclick handlers below act again, since each
    /// of them returns without effect while FBIwaitPopUp is active.
    /// </summary>
    public void FBIwaitPopUpClick()
    {
        FBIwaitPopUp.SetActive(false);
    }

    /// <summary>
    /// Plays the click entries of each scene variant whose parent object is active. The four checks
    /// are independent, so if two parents are active at once, both groups play. The array needs at
    /// least 36 entries: 0 to 8 belong to activateobjectsSingle, 9 to 17 to the night parent, 18 to
    /// 26 to the snow parent and 27 to 35 to the snow-night parent.
    /// </summary>
    void EarthAnimationPlay()
    {
        // A tap drops a coin unless the last one is still waiting to drop.
        if (!moneybool)
        {
            // moneybool is set after StartCoroutine returns. This works because the coroutine's
            // first statement yields, so the coroutine cannot clear the flag before this line
            // runs. If the coroutine ever cleared the flag before its first yield, this assignment
            // would overwrite that and the flag would stay set, blocking every later drop.
            StartCoroutine(moneyfallfunction());
            moneybool = true;
        }
        // activeSelf reads only the parent's own flag, not whether its ancestors are active. A
        // variant whose parent is switched on under an inactive ancestor still has its entries
        // played.
        if (activateobjectsSingle.activeSelf == true)
        {
            // Each entry is started only when it is not already playing, so fast repeated taps let
            // a running entry finish instead of calling Play on it again. The same test guards
            // every index below.
            if (animationPlayClick[0].isPlaying == false)
            {
                animationPlayClick[0].Play();
            }
            if (animationPlayClick[1].isPlaying == false)
            {
                animationPlayClick[1].Play();
            }
            if (animationPlayClick[2].isPlaying == false)
            {
                animationPlayClick[2].Play();
            }
            if (animationPlayClick[3].isPlaying == false)
            {
                animationPlayClick[3].Play();
            }
            if (animationPlayClick[4].isPlaying == false)
            {
                animationPlayClick[4].Play();
            }
            if (animationPlayClick[5].isPlaying == false)
            {
                animationPlayClick[5].Play();
            }
            if (animationPlayClick[6].isPlaying == false)
            {
                animationPlayClick[6].Play();
            }
            if (animationPlayClick[7].isPlaying == false)
            {
                animationPlayClick[7].Play();
            }
            if (animationPlayClick[8].isPlaying == false)
            {
                animationPlayClick[8].Play();
            }
        }
        // Night variant: entries 9 to 17, checked whether or not the day group above also played.
        if (NightactivateobjectsSingle.activeSelf == true)
        {
            if (animationPlayClick[9].isPlaying == false)
            {
                animationPlayClick[9].Play();
            }
            if (animationPlayClick[10].isPlaying == false)
            {
                animationPlayClick[10].Play();
            }
            if (animationPlayClick[11].isPlaying == false)
            {
                animationPlayClick[11].Play();
            }
            if (animationPlayClick[12].isPlaying == false)
            {
                animationPlayClick[12].Play();
            }
            if (animationPlayClick[13].isPlaying == false)
            {
                animationPlayClick[13].Play();
            }
            if (animationPlayClick[14].isPlaying == false)
            {
                animationPlayClick[14].Play();
            }
            if (animationPlayClick[15].isPlaying == false)
            {
                animationPlayClick[15].Play();
            }
            if (animationPlayClick[16].isPlaying == false)
            {
                animationPlayClick[16].Play();
            }
            if (animationPlayClick[17].isPlaying == false)
            {
                animationPlayClick[17].Play();
            }
        }
        // Snow variant: entries 18 to 26.
        if (SnowactivateobjectsSingle.activeSelf == true)
        {
            if (animationPlayClick[18].isPlaying == false)
            {
                animationPlayClick[18].Play();
            }
            if (animationPlayClick[19].isPlaying == false)
            {
                animationPlayClick[19].Play();
            }
            if (animationPlayClick[20].isPlaying == false)
            {
                animationPlayClick[20].Play();
            }
            if (animationPlayClick[21].isPlaying == false)
            {
                animationPlayClick[21].Play();
            }
            if (animationPlayClick[22].isPlaying == false)
            {
                animationPlayClick[22].Play();
            }
            if (animationPlayClick[23].isPlaying == false)
            {
                animationPlayClick[23].Play();
            }
            if (animationPlayClick[24].isPlaying == false)
            {
                animationPlayClick[24].Play();
            }
            if (animationPlayClick[25].isPlaying == false)
            {
                animationPlayClick[25].Play();
            }
            if (animationPlayClick[26].isPlaying == false)
            {
                animationPlayClick[26].Play();
            }
        }
        // Snow-night variant: entries 27 to 35, the highest indices this method reads.
        if (SnowNightactivateobjectsSingle.activeSelf == true)
        {
            if (animationPlayClick[27].isPlaying == false)
            {
                animationPlayClick[27].Play();
            }
            if (animationPlayClick[28].isPlaying == false)
            {
                animationPlayClick[28].Play();
            }
            if (animationPlayClick[29].isPlaying == false)
            {
                animationPlayClick[29].Play();
            }
            if (animationPlayClick[30].isPlaying == false)
            {
                animationPlayClick[30].Play();
            }
            if (animationPlayClick[31].isPlaying == false)
            {
                animationPlayClick[31].Play();
            }
            if (animationPlayClick[32].isPlaying == false)
            {
                animationPlayClick[32].Play();
            }
            if (animationPlayClick[33].isPlaying == false)
            {
                animationPlayClick[33].Play();
            }
            if (animationPlayClick[34].isPlaying == false)
            {
                animationPlayClick[34].Play();
            }
            if (animationPlayClick[35].isPlaying == false)
            {
                animationPlayClick[35].Play();
            }
        }
    }

    /// <summary>
    /// Spawns one falling coin half a second after the tap that started it, then reopens the gate,
    /// so at most one coin is pending at a time. Taps during the wait add no coin. Example: taps at
    /// 0.0 s, 0.2 s and 0.6 s give coins at about 0.5 s and 1.1 s, and the 0.2 s tap is dropped.
    /// </summary>
    IEnumerator moneyfallfunction()
    {
        yield return new WaitForSeconds(0.5f);
        // myObject9 holds only the most recent coin; each drop overwrites it, so earlier coins are
        // no longer reachable through this field. The spawn position given here is replaced two
        // lines below.
        myObject9 = Instantiate(coinFall, transform.position, Quaternion.identity) as GameObject;
        // Assigning transform.parent keeps the world position, rotation and scale. That is why
        // local scale and position are set again right after: the scale goes back to (1, 1, 1)
        // relative to myobjectpos1, and the position is placed in that parent's space.
        myObject9.transform.parent = myobjectpos1.transform;
        myObject9.transform.localScale = new Vector3(1, 1, 1);
        // UnityEngine.Random.Range with int arguments excludes the upper bound, so x is a whole
        // number from -265 to 264. y is fixed at 610 in the parent's space, so every coin starts
        // on the same horizontal line. The UnityEngine prefix is needed because "using System"
        // also brings in a Random type, and the bare name would be ambiguous.
        myObject9.transform.localPosition = new Vector3(UnityEngine.Random.Range(-265, 265), 610, 0);
        // Clearing the flag after the coin exists lets the next tap schedule another drop. If the
        // coroutine is stopped during its wait, for example by deactivating this GameObject, this
        // line never runs and the flag stays set.
        moneybool = false;
    }

    /// <summary>
    /// Reveals territory icons three at a time. A group shows its normal objects and hides its
    /// question objects only when all three matching stored levels are at least 3; otherwise it
    /// does the reverse. Keys are "territoriesLevel" plus an index from 0 to 26, and both object
    /// arrays need at least 26 entries.
    /// </summary>
    public void commonTerritories()
    {
        // Everything below depends on the stored int viewforthenewuser being exactly 1. Any other
        // value, including the 0 PlayerPrefs returns for a missing key, only hides the label and
        // leaves every icon as it was.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is shown first and hidden again only if the final group at the end
            // qualifies, so its state depends on that last group alone, not on the earlier ones.
            TerritoryCustmLabel.gameObject.SetActive(true);
            // int.Parse("0") yields 0, and concatenation turns it into the key
            // "territoriesLevel0". Values are stored as text and parsed here, so each key must
            // already hold an integer string. int.Parse throws on anything else, which would end
            // the method with only the earlier groups updated. The && short-circuits, so once one
            // level is below 3 the rest of the group is not read. Example: levels 3, 5, 2 fail on
            // the third key, and objects 0 to 2 show as question objects.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("0"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("1"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("2"))) >= 3)
            {
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);
                TeritoryQuestionObject[0].SetActive(false);
                TeritoryQuestionObject[1].SetActive(false);
                TeritoryQuestionObject[2].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);
                TeritoryQuestionObject[0].SetActive(true);
                TeritoryQuestionObject[1].SetActive(true);
                TeritoryQuestionObject[2].SetActive(true);
            }

            // Second group: keys 3 to 5 drive objects 3 to 5, decided independently of the first
            // group.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("3"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("4"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("5"))) >= 3)
            {
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);
                TeritoryQuestionObject[3].SetActive(false);
                TeritoryQuestionObject[4].SetActive(false);
                TeritoryQuestionObject[5].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);
                TeritoryQuestionObject[3].SetActive(true);
                TeritoryQuestionObject[4].SetActive(true);
                TeritoryQuestionObject[5].SetActive(true);
            }

            // Keys 6 to 8 drive objects 6 to 8. Because each group is judged on its own, a later
            // group can be revealed while an earlier one is still hidden.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("6"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("7"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("8"))) >= 3)
            {
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);
                TeritoryQuestionObject[6].SetActive(false);
                TeritoryQuestionObject[7].SetActive(false);
                TeritoryQuestionObject[8].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);
                TeritoryQuestionObject[6].SetActive(true);
                TeritoryQuestionObject[7].SetActive(true);
                TeritoryQuestionObject[8].SetActive(true);
            }

            // Keys 9 to 11 drive objects 9 to 11.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("9"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("10"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("11"))) >= 3)
            {
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);
                TeritoryQuestionObject[9].SetActive(false);
                TeritoryQuestionObject[10].SetActive(false);
                TeritoryQuestionObject[11].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);
                TeritoryQuestionObject[9].SetActive(true);
                TeritoryQuestionObject[10].SetActive(true);
                TeritoryQuestionObject[11].SetActive(true);
            }

            // Keys 12 to 14 drive objects 12 to 14.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("12"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("13"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("14"))) >= 3)
            {
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);
                TeritoryQuestionObject[12].SetActive(false);
                TeritoryQuestionObject[13].SetActive(false);
                TeritoryQuestionObject[14].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);
                TeritoryQuestionObject[12].SetActive(true);
                TeritoryQuestionObject[13].SetActive(true);
                TeritoryQuestionObject[14].SetActive(true);
            }

            // Keys 15 to 17 drive objects 15 to 17.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("15"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("16"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("17"))) >= 3)
            {
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);
                TeritoryQuestionObject[15].SetActive(false);
                TeritoryQuestionObject[16].SetActive(false);
                TeritoryQuestionObject[17].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);
                TeritoryQuestionObject[15].SetActive(true);
                TeritoryQuestionObject[16].SetActive(true);
                TeritoryQuestionObject[17].SetActive(true);
            }

            // Keys 18 to 20 drive objects 18 to 20.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("18"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("19"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("20"))) >= 3)
            {
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);
                TeritoryQuestionObject[18].SetActive(false);
                TeritoryQuestionObject[19].SetActive(false);
                TeritoryQuestionObject[20].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);
                TeritoryQuestionObject[18].SetActive(true);
                TeritoryQuestionObject[19].SetActive(true);
                TeritoryQuestionObject[20].SetActive(true);
            }

            // Keys 21 to 23 drive objects 21 to 23.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("21"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("22"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("23"))) >= 3)
            {
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);
                TeritoryQuestionObject[21].SetActive(false);
                TeritoryQuestionObject[22].SetActive(false);
                TeritoryQuestionObject[23].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);
                TeritoryQuestionObject[21].SetActive(true);
                TeritoryQuestionObject[22].SetActive(true);
                TeritoryQuestionObject[23].SetActive(true);
            }

            // The last group reads three keys, 24 to 26, but toggles only objects 24 and 25, and
            // on success also hides the label. Index 26 of either object array is never touched
            // here.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("24"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("25"))) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + int.Parse("26"))) >= 3)
            {
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);
                // Hiding the label here is the only step that undoes the SetActive(true) at the
                // top of this branch.
                TerritoryCustmLabel.gameObject.SetActive(false);
                TeritoryQuestionObject[24].SetActive(false);
                TeritoryQuestionObject[25].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);
                TeritoryQuestionObject[24].SetActive(true);
                TeritoryQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            // Without the new-user flag, only the label is hidden. No level key is read, so
            // missing keys cause no parse error on this path.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Works like commonTerritories, but reads one key per group of three objects instead of three.
    /// Keys at other indices are never read here, so only every third reputation key must hold
    /// integer text for this method to finish.
    /// </summary>
    public void commonReputation()
    {
        // Same new-user gate as the territory routine; any other value only hides
        // ReputationCustmLabel.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            ReputationCustmLabel.gameObject.SetActive(true);
            // Group k covers objects 3k to 3k+2 and uses key 3k+2, the highest index in the group.
            // For objects 9 to 11 (k = 3) that is reputationLevel11. A level of 3 or more reveals
            // all three objects at once, and anything lower turns all three into question objects.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("2"))) >= 3)
            {
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);
                ReputationQuestionObject[0].SetActive(false);
                ReputationQuestionObject[1].SetActive(false);
                ReputationQuestionObject[2].SetActive(false);
            }
            else
            {
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);
                ReputationQuestionObject[0].SetActive(true);
                ReputationQuestionObject[1].SetActive(true);
                ReputationQuestionObject[2].SetActive(true);
            }

            // Objects 3 to 5 follow reputationLevel5 only; levels 3 and 4 play no part.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("5"))) >= 3)
            {
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);
                ReputationQuestionObject[3].SetActive(false);
                ReputationQuestionObject[4].SetActive(false);
                ReputationQuestionObject[5].SetActive(false);
            }
            else
            {
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);
                ReputationQuestionObject[3].SetActive(true);
                ReputationQuestionObject[4].SetActive(true);
                ReputationQuestionObject[5].SetActive(true);
            }

            // Objects 6 to 8 follow reputationLevel8.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("8"))) >= 3)
            {
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);
                ReputationQuestionObject[6].SetActive(false);
                ReputationQuestionObject[7].SetActive(false);
                ReputationQuestionObject[8].SetActive(false);
            }
            else
            {
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);
                ReputationQuestionObject[6].SetActive(true);
                ReputationQuestionObject[7].SetActive(true);
                ReputationQuestionObject[8].SetActive(true);
            }

            // Objects 9 to 11 follow reputationLevel11.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("11"))) >= 3)
            {
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);
                ReputationQuestionObject[9].SetActive(false);
                ReputationQuestionObject[10].SetActive(false);
                ReputationQuestionObject[11].SetActive(false);
            }
            else
            {
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);
                ReputationQuestionObject[9].SetActive(true);
                ReputationQuestionObject[10].SetActive(true);
                ReputationQuestionObject[11].SetActive(true);
            }

            // Objects 12 to 14 follow reputationLevel14.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("14"))) >= 3)
            {
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);
                ReputationQuestionObject[12].SetActive(false);
                ReputationQuestionObject[13].SetActive(false);
                ReputationQuestionObject[14].SetActive(false);
            }
            else
            {
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);
                ReputationQuestionObject[12].SetActive(true);
                ReputationQuestionObject[13].SetActive(true);
                ReputationQuestionObject[14].SetActive(true);
            }

            // Objects 15 to 17 follow reputationLevel17.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("17"))) >= 3)
            {
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);
                ReputationQuestionObject[15].SetActive(false);
                ReputationQuestionObject[16].SetActive(false);
                ReputationQuestionObject[17].SetActive(false);
            }
            else
            {
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);
                ReputationQuestionObject[15].SetActive(true);
                ReputationQuestionObject[16].SetActive(true);
                ReputationQuestionObject[17].SetActive(true);
            }

            // Objects 18 to 20 follow reputationLevel20.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("20"))) >= 3)
            {
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);
                ReputationQuestionObject[18].SetActive(false);
                ReputationQuestionObject[19].SetActive(false);
                ReputationQuestionObject[20].SetActive(false);
            }
            else
            {
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);
                ReputationQuestionObject[18].SetActive(true);
                ReputationQuestionObject[19].SetActive(true);
                ReputationQuestionObject[20].SetActive(true);
            }

            // Objects 21 to 23 follow reputationLevel23.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("23"))) >= 3)
            {
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);
                ReputationQuestionObject[21].SetActive(false);
                ReputationQuestionObject[22].SetActive(false);
                ReputationQuestionObject[23].SetActive(false);
            }
            else
            {
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);
                ReputationQuestionObject[21].SetActive(true);
                ReputationQuestionObject[22].SetActive(true);
                ReputationQuestionObject[23].SetActive(true);
            }

            // The last key, reputationLevel26, gates only two objects, 24 and 25. Hiding the label
            // happens only here, so the label's state follows this single key.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + int.Parse("26"))) >= 3)
            {
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);
                ReputationQuestionObject[24].SetActive(false);
                ReputationQuestionObject[25].SetActive(false);
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);
                ReputationQuestionObject[24].SetActive(true);
                ReputationQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            // Outside the new-user state only the label is hidden, and no reputation key is
            // parsed.
            ReputationCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Works in groups of four: objects 4k to 4k+3 show as normal only when operationsLevel4k
    /// through operationsLevel4k+3 are all at least 3. Six such groups cover objects 0 to 23. A
    /// seventh check, on keys 24 to 27, toggles only OperationsNormalObject[24] and the label, so
    /// OperationsNormalObject needs 25 entries and OperationsQuestionObject 24.
    /// </summary>
    public void commonOperations()
    {
        // Same new-user gate as the other two routines; on any other value only
        // OperationsCustmLabel is hidden.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            OperationsCustmLabel.gameObject.SetActive(true);
            // All four keys are parsed and joined with &&, so a level below 3 ends the check at
            // that key. Example: levels 3, 3, 1, 4 fail at key 2, key 3 is not read, and objects 0
            // to 3 become question objects. A key that does not hold integer text throws before
            // any object in this group is changed.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("0"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("1"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("2"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("3"))) >= 3)
            {
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);
                OperationsQuestionObject[0].SetActive(false);
                OperationsQuestionObject[1].SetActive(false);
                OperationsQuestionObject[2].SetActive(false);
                OperationsQuestionObject[3].SetActive(false);
            }
            else
            {
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);
                OperationsQuestionObject[0].SetActive(true);
                OperationsQuestionObject[1].SetActive(true);
                OperationsQuestionObject[2].SetActive(true);
                OperationsQuestionObject[3].SetActive(true);
            }

            // Keys 4 to 7 drive objects 4 to 7.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("4"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("5"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("6"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("7"))) >= 3)
            {
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);
                OperationsQuestionObject[4].SetActive(false);
                OperationsQuestionObject[5].SetActive(false);
                OperationsQuestionObject[6].SetActive(false);
                OperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);
                OperationsQuestionObject[4].SetActive(true);
                OperationsQuestionObject[5].SetActive(true);
                OperationsQuestionObject[6].SetActive(true);
                OperationsQuestionObject[7].SetActive(true);
            }

            // Keys 8 to 11 drive objects 8 to 11.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("8"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("9"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("10"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("11"))) >= 3)
            {
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);
                OperationsQuestionObject[8].SetActive(false);
                OperationsQuestionObject[9].SetActive(false);
                OperationsQuestionObject[10].SetActive(false);
                OperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);
                OperationsQuestionObject[8].SetActive(true);
                OperationsQuestionObject[9].SetActive(true);
                OperationsQuestionObject[10].SetActive(true);
                OperationsQuestionObject[11].SetActive(true);
            }

            // Keys 12 to 15 drive objects 12 to 15.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("12"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("13"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("14"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("15"))) >= 3)
            {
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);
                OperationsQuestionObject[12].SetActive(false);
                OperationsQuestionObject[13].SetActive(false);
                OperationsQuestionObject[14].SetActive(false);
                OperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);
                OperationsQuestionObject[12].SetActive(true);
                OperationsQuestionObject[13].SetActive(true);
                OperationsQuestionObject[14].SetActive(true);
                OperationsQuestionObject[15].SetActive(true);
            }

            // Keys 16 to 19 drive objects 16 to 19.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("16"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("17"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("18"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("19"))) >= 3)
            {
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);
                OperationsQuestionObject[16].SetActive(false);
                OperationsQuestionObject[17].SetActive(false);
                OperationsQuestionObject[18].SetActive(false);
                OperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);
                OperationsQuestionObject[16].SetActive(true);
                OperationsQuestionObject[17].SetActive(true);
                OperationsQuestionObject[18].SetActive(true);
                OperationsQuestionObject[19].SetActive(true);
            }

            // Keys 20 to 23 drive objects 20 to 23.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("20"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("21"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("22"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("23"))) >= 3)
            {
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);
                OperationsQuestionObject[20].SetActive(false);
                OperationsQuestionObject[21].SetActive(false);
                OperationsQuestionObject[22].SetActive(false);
                OperationsQuestionObject[23].SetActive(false);
            }
            else
            {
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);
                OperationsQuestionObject[20].SetActive(true);
                OperationsQuestionObject[21].SetActive(true);
                OperationsQuestionObject[22].SetActive(true);
                OperationsQuestionObject[23].SetActive(true);
            }

            // The final check reads keys 24 to 27 but has no question object to swap. On success
            // it shows OperationsNormalObject[24] and hides the label. Otherwise it only hides
            // that object, leaving the label shown from the top of this branch.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("24"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("25"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("26"))) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel" + int.Parse("27"))) >= 3)
            {
                OperationsNormalObject[24].SetActive(true);
                OperationsCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                OperationsNormalObject[24].SetActive(false);
            }
        }
        else
        {
            // Outside the new-user state only the label is hidden, and no operations key is read.
            OperationsCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// This is the first of five card handlers with identical bodies. Which card is tapped does not
    /// change the result, because the number passed on is drawn fresh from the same range on every
    /// tap.
    /// </summary>
    public void fbicard1click()
    {
        // While the wait popup is active, the tap is ignored entirely: no scene swap, no draw and
        // no pref write.
        if (FBIwaitPopUp.activeSelf == false)
        {
            // The first scene object is hidden before the second is shown, so after a tap only
            // fbiScene2 of the two is active, whatever their states were before.
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            // Random.Range with int bounds excludes the maximum, so random is 1, 2, 3, 4 or 5,
            // each equally likely.
            int random = UnityEngine.Random.Range(1, 6);
            // CommonFbiClicks runs before trackfbi and the two earth flags are reset, so during
            // that call they still hold their values from before the tap.
            CommonFbiClicks(random);
            // trackfbi is stored in PlayerPrefs. The two flags below are plain fields and are
            // reset only in memory.
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;

        }
    }

    /// <summary>
    /// Same as fbicard1click: ignored while the wait popup shows, otherwise swaps scenes, passes a
    /// number from 1 to 5 on, and then resets trackfbi and both flags.
    /// </summary>
    public void fbicard2click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int random = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(random);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;

        }
    }

    /// <summary>
    /// Same as fbicard1click, including the order of the CommonFbiClicks call before the resets.
    /// </summary>
    public void fbicard3click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int random = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(random);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;

        }
    }

    /// <summary>
    /// Same as fbicard1click; the fourth card draws from the same 1-to-5 range.
    /// </summary>
    public void fbicard4click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int random = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(random);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;

        }
    }

    /// <summary>
    /// Same as fbicard1click; the fifth card behaves exactly like the other four.
    /// </summary>
    public void fbicard5click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int random = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(random);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;

        }
    }
}
