/*
 * Charges the stored score for skipping task 3 of whichever mission is current, then always hands
 * off to commonMissions. The click handler walks an else-if chain over integer flags in
 * PlayerPrefs, so the first matching branch is the only one that runs. Each branch parses the
 * score and the price as BigInteger, subtracts, writes the balance back as a string and redraws
 * the score label through CalculationBelow or Calculations. When the score is below the price, it
 * opens the store popup and writes nothing. A per-mission guard flag, named completed(3k − 1) for
 * mission k, controls whether the task is marked done and whether a popup naming another goal is
 * shown.
 */
using UnityEngine;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	
    /// <summary>
    /// Skip button for task 3 of the current mission. Missions 1 to 37 are tested in order, and
    /// only the first one whose completedmissionKtask3 and completedmissionK both read 0 and, from
    /// mission 2 on, whose previous mission is complete is acted on. One click charges for at most
    /// one mission. Score and price are kept in PlayerPrefs as decimal strings because PlayerPrefs
    /// holds only int, float and string, and BigInteger amounts outgrow the first two.
    /// </summary>
    private void missions3skipbuttonclick()
    {
        // A fresh profile holds none of these keys, and PlayerPrefs.GetInt returns 0 for a missing
        // key, so this first branch is the one that matches on a new install. Unlike every later
        // branch, it needs no earlier mission to read 1.
        if (PlayerPrefs.GetInt("completedmission1task3") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            {
                // The test is >=, so a score equal to the price passes: 1500 against 1500 leaves a
                // balance of 0. BigInteger.Parse throws FormatException on text that is not an
                // integer, which ends the handler before anything is written and before
                // commonMissions runs. Every branch reads the same price key, missionrewardtext3,
                // so the amount charged is whatever that key holds at click time rather than a
                // number fixed per mission in this method.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Both strings are parsed a second time here instead of reusing the values
                    // from the comparison. mynumber is a class field, not a local, so it keeps the
                    // new balance after this method returns. Example: a stored score of 2500 and a
                    // price of 1500 give 1000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    // The balance is written back before the label is drawn, and the label code
                    // reads it back from PlayerPrefs, so the text shown is built from exactly what
                    // was stored.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Length counts the characters of the stored decimal string. A balance of up
                    // to 999999 (six digits) goes to CalculationBelow, and one of 1000000 or more
                    // (seven or more digits) goes to Calculations. The 1000 from the example above
                    // has four digits and takes the first path.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Both paths prefix the formatted amount with a dollar sign and a space.
                        // The digit formatting itself is left entirely to the called method.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        // Example: a score of 5000000 minus a price of 1000 leaves 4999000, which
                        // has seven characters and is sent here.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed2 is the guard for mission 1, and mission k uses completed(3k − 1):
                    // completed5 for mission 2, completed110 for mission 37. The score has already
                    // been lowered before this check. So when the guard already reads 1, the click
                    // still costs the price, but the task flag and the popup are left untouched.
                    if (PlayerPrefs.GetInt("completed2") == 0)
                    {
                        // Once this flag is 1, the mission 1 branch fails its own first test on
                        // later clicks, so a second click cannot charge mission 1 again through
                        // this branch.
                        PlayerPrefs.SetInt("completedmission1task3", 1);
                        // The task flag set just above is not part of this test, so setting it
                        // first does not suppress the popup. For mission 1 the test only repeats
                        // the entry check on completedmission1, which nothing earlier in this
                        // branch writes.
                        if (PlayerPrefs.GetInt("completedmission1") == 0)
                        {
                            // Activating the popup and setting its text happen in the same call,
                            // before Unity renders the frame, so the popup first appears with the
                            // new text.
                            missionPopup.SetActive(true);
                            // The \n in the string breaks the message over two lines in the label.
                            missionPopupLabel.text = "Upgrade Operations to \n$1500 Capacity";
                            // StartCoroutine returns at the first yield of missionPopupClose, so
                            // this handler continues at once to the guard and then to
                            // commonMissions. The 3f argument is passed through unchanged. Each
                            // click that reaches here starts its own instance, and nothing here
                            // stops an earlier one.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is set last. If completedmission1task3 were later reset to 0,
                        // this branch would charge again, but the task flag and popup would not
                        // come back, because this guard stays at 1.
                        PlayerPrefs.SetInt("completed2", 1);
                    }
                }
                else
                {
                    // When the score is below the price, no key is written and only the store
                    // popup opens. The chain still ends in the commonMissions call after it.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission2task3") == 0 && PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            {
                // Mission 2: entered only once mission 1 is complete and mission 2 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Reaching this line means mission 1 already reads 1. With a stored score of
                    // 20000 and a price of 7500, mynumber becomes 12500.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 12500 is five characters long, within the six-character limit, so the label
                    // goes through CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The guard for mission 2 is completed5, from 3k − 1 with k = 2. It is tested
                    // only after the charge, so it governs the marking and the popup, not whether
                    // the price is taken.
                    if (PlayerPrefs.GetInt("completed5") == 0)
                    {
                        // With this flag at 1, the mission 2 branch rejects later clicks at its
                        // first test. The chain then reaches the mission 3 test, which matches
                        // only once completedmission2 reads 1.
                        PlayerPrefs.SetInt("completedmission2task3", 1);
                        // The popup test has two terms here: mission 2 still at 0 and mission 1 at
                        // 1. Both were already required on entry, and neither is written earlier
                        // in this branch.
                        if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Operations speed \nto $ 200 / hr";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed5", 1);
                    }
                }
                else
                {
                    // Short of funds: the score, the task flag and completed5 all keep their
                    // values, and only the store popup is opened.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission3task3") == 0 && PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1)
        {
            {
                // Mission 3: entered only once mission 2 is complete and mission 3 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // An example where the balance gets shorter: a score of 1000500 minus a price
                    // of 1000 gives 999500.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 999500 has six characters, so CalculationBelow formats it, even though the
                    // score had seven digits before the charge. The format choice depends only on
                    // the balance after subtraction.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed8, which is 3 × 3 − 1, guards mission 3. Like every guard in this
                    // chain, a value already at 1 leaves the charge in place and skips only the
                    // marking and the popup.
                    if (PlayerPrefs.GetInt("completed8") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission3task3", 1);
                        // From mission 3 onward, the popup test is stricter than the branch entry.
                        // It asks for missions 2 and 1 both to read 1, while entry checked only
                        // mission 2. If mission 1 reads 0, the click still charges, marks task 3
                        // and sets completed8, but shows no popup.
                        if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Beijing, China \nto level 5";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This write comes after the popup block whether or not the popup test
                        // passed, so the guard ends at 1 on every path through this inner block.
                        PlayerPrefs.SetInt("completed8", 1);
                    }
                }
                else
                {
                    // The same fallback as the earlier branches: no PlayerPrefs write, only the
                    // store popup.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission4task3") == 0 && PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1)
        {
            {
                // Mission 4: entered only once mission 3 is complete and mission 4 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Score and price are parsed again from the keys read moments before on the
                    // branch test. Nothing in between writes them, so the values match the
                    // comparison.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The six-character cut-off treats every balance from 0 to 999999 the same
                    // way. A balance of 0, which occurs when the score equals the price, is one
                    // character long.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed11, which is 3 × 4 − 1, guards mission 4.
                    if (PlayerPrefs.GetInt("completed11") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission4task3", 1);
                        // Four terms: mission 4 at 0 and missions 3, 2 and 1 each at 1. Each later
                        // branch adds one more earlier mission to this test, so mission k checks k
                        // flags in all.
                        if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Patience! No Clicks for \n30 seconds";
                            // The popup is activated above this call, and the 3f is passed through
                            // unchanged to missionPopupClose.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed11", 1);
                    }
                }
                else
                {
                    // If the balance is short, completedmission4task3 stays 0, so the next click
                    // on this button tests the mission 4 branch again.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission5task3") == 0 && PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1)
        {
            {
                // Mission 5: entered only once mission 4 is complete and mission 5 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // An example that crosses into the long format: 1234567 minus 234567 is
                    // exactly 1000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 1000000 has seven characters, one over the limit, so Calculations formats it
                    // instead of CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed14, which is 3 × 5 − 1, guards mission 5.
                    if (PlayerPrefs.GetInt("completed14") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission5task3", 1);
                        // Five terms. Worked case: entry needs only mission 4 at 1. If mission 2
                        // reads 0, this test fails, so the click charges, marks task 3 and sets
                        // completed14 without showing any popup.
                        if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Rig Freshman \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Because the guard is written after the popup check, a click that finds
                        // the guard at 0 always leaves it at 1, whether or not the popup appeared.
                        PlayerPrefs.SetInt("completed14", 1);
                    }
                }
                else
                {
                    // Nothing is charged here. The store popup is the only visible result of a
                    // short balance.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission6task3") == 0 && PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1)
        {
            {
                // Mission 6: entered only once mission 5 is complete and mission 6 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 6 is charged here only after mission 5 reads 1. mynumber is
                    // overwritten with this mission's balance, so it never holds the result of an
                    // earlier click once a new charge happens.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // As in every branch, the length check reads the freshly stored string, not
                    // mynumber.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed17, which is 3 × 6 − 1, guards mission 6.
                    if (PlayerPrefs.GetInt("completed17") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission6task3", 1);
                        // Six flags are checked: mission 6 at 0 and missions 5 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Patience! No Clicks for \n60 seconds";
                            // The coroutine runs on this MonoBehaviour. If the GameManager object
                            // is disabled or destroyed, Unity stops its coroutines along with it.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed17 at 1 makes any repeat of this inner block skip both the task
                        // mark and the popup.
                        PlayerPrefs.SetInt("completed17", 1);
                    }
                }
                else
                {
                    // The only path in this branch that writes nothing to PlayerPrefs.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission7task3") == 0 && PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1)
        {
            {
                // Mission 7: entered only once mission 6 is complete and mission 7 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // With a score of 50000 and a price of 50000, the >= test passes and mynumber
                    // becomes 0.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // "0" is one character long, so a zero balance is always drawn through
                    // CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed20, which is 3 × 7 − 1, guards mission 7.
                    if (PlayerPrefs.GetInt("completed20") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission7task3", 1);
                        // Seven terms, from mission 7 at 0 down to mission 1 at 1. The chain
                        // evaluates from left to right and stops at the first term that fails.
                        if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Madrid, Spain \nTerritory by 1 more level";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is written after the task flag and the popup, keeping the same
                        // order as the other branches.
                        PlayerPrefs.SetInt("completed20", 1);
                    }
                }
                else
                {
                    // The task flag stays at 0, so this branch remains the first match until the
                    // score reaches the price or the flags change elsewhere.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission8task3") == 0 && PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1)
        {
            {
                // Mission 8: entered only once mission 7 is complete and mission 8 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 8 is charged once mission 7 reads 1. As everywhere in this chain,
                    // the price comes from missionrewardtext3 and not from a mission-specific key.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Example: 3000000 minus 2500000 leaves 500000, six characters, so it goes to
                    // CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed23, which is 3 × 8 − 1, guards mission 8.
                    if (PlayerPrefs.GetInt("completed23") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission8task3", 1);
                        // Eight terms: mission 8 at 0 and missions 7 through 1 at 1. Entry already
                        // guaranteed the first two.
                        if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Buy Storage Facilities";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // After this write, a later visit to this inner block, for example after
                        // the task flag has been reset, cannot mark the task or show this popup
                        // again.
                        PlayerPrefs.SetInt("completed23", 1);
                    }
                }
                else
                {
                    // Short balance: the store popup opens and completed23 is not read.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission9task3") == 0 && PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1)
        {
            {
                // Mission 9: entered only once mission 8 is complete and mission 9 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 9 is charged only while completedmission9task3 and completedmission9
                    // are both 0, so a mission that is already complete is never charged by this
                    // branch.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A nine-digit balance such as 123456789 is nine characters long, so it goes
                    // to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed26, which is 3 × 9 − 1, guards mission 9.
                    if (PlayerPrefs.GetInt("completed26") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission9task3", 1);
                        // Nine terms. The popup needs every earlier mission at 1, not just mission
                        // 8, which was all that entry required.
                        if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Paris, France \nTerritory by 1 more level";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard ends at 1 whether or not the nine-term test passed.
                        PlayerPrefs.SetInt("completed26", 1);
                    }
                }
                else
                {
                    // The chain ends after this block, so a short balance on mission 9 leads
                    // straight to commonMissions.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission10task3") == 0 && PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1)
        {
            {
                // Mission 10: entered only once mission 9 is complete and mission 10 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 10 is charged after mission 9 reads 1. Because of the else-if chain,
                    // setting flags in an earlier branch during this same click cannot lead here,
                    // since only one branch runs per call.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // BigInteger.ToString with no format gives plain decimal digits, with no group
                    // separators, so Length is the digit count for any non-negative balance.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed29, which is 3 × 10 − 1, guards mission 10.
                    if (PlayerPrefs.GetInt("completed29") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission10task3", 1);
                        // Ten terms: mission 10 at 0 and missions 9 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Singapore, \nSingapore to level 3";
                            // This call is reached only if the ten-term test passed and the label
                            // text was just set.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // After this write, completed29 reads 1 for the rest of the profile unless
                        // other code resets it.
                        PlayerPrefs.SetInt("completed29", 1);
                    }
                }
                else
                {
                    // The store popup is opened, and mission 10's flags stay at 0.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission11task3") == 0 && PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1)
        {
            {
                // Mission 11: entered only once mission 10 is complete and mission 11 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 11 is charged once mission 10 reads 1. With a score of 987654321 and
                    // a price of 87654321, mynumber becomes 900000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 900000000 has nine characters, so Calculations formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed32, which is 3 × 11 − 1, guards mission 11.
                    if (PlayerPrefs.GetInt("completed32") == 0)
                    {
                        // Marking task 3 here means the next click skips this branch. It matches
                        // nothing else until completedmission11 reads 1, at which point the
                        // mission 12 branch can match.
                        PlayerPrefs.SetInt("completedmission11task3", 1);
                        // Eleven terms: mission 11 at 0 and all ten earlier missions at 1.
                        if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get an Oil-Rig Cook \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Set on every pass through this inner block, whether or not the popup was
                        // shown.
                        PlayerPrefs.SetInt("completed32", 1);
                    }
                }
                else
                {
                    // A short balance leaves completed32 unread and unchanged.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission12task3") == 0 && PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1)
        {
            {
                // Mission 12: entered only once mission 11 is complete and mission 12 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 12 is charged after mission 11 reads 1. Both amounts are parsed
                    // twice in each branch: once for the comparison and once for the subtraction.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The same six-character split applies in every branch, so the cut-off between
                    // the two formatters is the same for all missions.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed35, which is 3 × 12 − 1, guards mission 12.
                    if (PlayerPrefs.GetInt("completed35") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission12task3", 1);
                        // Twelve terms: mission 12 at 0 and missions 11 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Crew Member \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed35 ends at 1 on every path through this inner block.
                        PlayerPrefs.SetInt("completed35", 1);
                    }
                }
                else
                {
                    // The score is below the price, so only the store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task3") == 0 && PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1)
        {
            {
                // Mission 13: entered only once mission 12 is complete and mission 13 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 13 is charged once mission 12 reads 1. Example: 10000000 minus
                    // 9000001 leaves 999999.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 999999 has exactly six characters, the largest balance that CalculationBelow
                    // receives.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed38, which is 3 × 13 − 1, guards mission 13.
                    if (PlayerPrefs.GetInt("completed38") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission13task3", 1);
                        // Thirteen terms: mission 13 at 0 and missions 12 through 1 at 1. A single
                        // earlier flag that is not 1 hides the popup, but the charge and task mark
                        // stay.
                        if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Bangkok, Thailand \nby 3 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is written after the popup check, as in every branch.
                        PlayerPrefs.SetInt("completed38", 1);
                    }
                }
                else
                {
                    // No PlayerPrefs key changes on this path.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission14task3") == 0 && PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1)
        {
            {
                // Mission 14: entered only once mission 13 is complete and mission 14 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 14 is charged after mission 13 reads 1. mynumber is assigned before
                    // the string is stored, and both hold the same balance afterwards.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A seven-character balance such as 1000000 goes to Calculations, and one of
                    // 999999 or less goes to CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed41, which is 3 × 14 − 1, guards mission 14.
                    if (PlayerPrefs.GetInt("completed41") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission14task3", 1);
                        // Fourteen terms: mission 14 at 0 and the thirteen earlier missions at 1.
                        if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Taipei, Taiwan \nby 3 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // From now on, completed41 blocks a repeat of the task mark and popup for
                        // mission 14.
                        PlayerPrefs.SetInt("completed41", 1);
                    }
                }
                else
                {
                    // Short balance: the store popup opens and mission 14 stays the first match
                    // for the next click.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission15task3") == 0 && PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1)
        {
            {
                // Mission 15: entered only once mission 14 is complete and mission 15 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 15 is charged once mission 14 reads 1. With score 2000000 and price
                    // 2000000, the balance is 0.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A zero balance is one character long and goes through CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed44, which is 3 × 15 − 1, guards mission 15.
                    if (PlayerPrefs.GetInt("completed44") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission15task3", 1);
                        // Fifteen terms: mission 15 at 0 and missions 14 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Brussels, Belgium \nby 2 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is set whether or not the fifteen-term test passed.
                        PlayerPrefs.SetInt("completed44", 1);
                    }
                }
                else
                {
                    // Opening the store popup is the only effect of a short balance here.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission16task3") == 0 && PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1)
        {
            {
                // Mission 16: entered only once mission 15 is complete and mission 16 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 16 is charged after mission 15 reads 1. The subtraction is done in
                    // BigInteger, so it cannot overflow however many digits the stored strings
                    // hold.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Because the value is a BigInteger, the balance can exceed what long holds.
                    // The digit count still decides the formatter.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed47, which is 3 × 16 − 1, guards mission 16.
                    if (PlayerPrefs.GetInt("completed47") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission16task3", 1);
                        // Sixteen terms: mission 16 at 0 and the fifteen earlier missions at 1.
                        if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Buy Nano Machines";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // After this write, the inner block for mission 16 can mark and show a
                        // popup only once per profile.
                        PlayerPrefs.SetInt("completed47", 1);
                    }
                }
                else
                {
                    // The flags for mission 16 stay at 0, and only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }


        else if (PlayerPrefs.GetInt("completedmission17task3") == 0 && PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1)
        {
            {
                // Mission 17: entered only once mission 16 is complete and mission 17 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 17 is charged once mission 16 reads 1. Example: 45000000 minus
                    // 5000000 leaves 40000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 40000000 has eight characters, so it goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed50, which is 3 × 17 − 1, guards mission 17.
                    if (PlayerPrefs.GetInt("completed50") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission17task3", 1);
                        // Seventeen terms: mission 17 at 0 and missions 16 through 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Supervisor \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed50 is written last in the inner block, after the popup
                        // decision.
                        PlayerPrefs.SetInt("completed50", 1);
                    }
                }
                else
                {
                    // A short balance leaves every mission 17 key as it was.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1)
        {
            {
                // Mission 18: entered only once mission 17 is complete and mission 18 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 18 is charged after mission 17 reads 1. The comparison and the
                    // subtraction read the same two keys, so the balance stored is never negative
                    // when both hold non-negative integers.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The stored string is read back here, so the label reflects the write just
                    // made.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed53, which is 3 × 18 − 1, guards mission 18.
                    if (PlayerPrefs.GetInt("completed53") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission18task3", 1);
                        // Eighteen terms: mission 18 at 0 and missions 17 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Click 180 times in 60 seconds";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Once set, this guard keeps the mission 18 popup from appearing a second
                        // time.
                        PlayerPrefs.SetInt("completed53", 1);
                    }
                }
                else
                {
                    // The store popup opens, and nothing is charged.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission19task3") == 0 && PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1)
        {
            {
                // Mission 19: entered only once mission 18 is complete and mission 19 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 19 is charged once mission 18 reads 1. The score key is written in
                    // this branch, while the price key is only read.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Example: 100000000 minus 1 leaves 99999999, eight characters, which goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed56, which is 3 × 19 − 1, guards mission 19.
                    if (PlayerPrefs.GetInt("completed56") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission19task3", 1);
                        // Nineteen terms: mission 19 at 0 and the eighteen earlier missions at 1.
                        if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Shale Retorting";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard ends at 1 on every path through this inner block.
                        PlayerPrefs.SetInt("completed56", 1);
                    }
                }
                else
                {
                    // With a short balance, the next click tests mission 19 again.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission20task3") == 0 && PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1)
        {
            {
                // Mission 20: entered only once mission 19 is complete and mission 20 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 20 is charged after mission 19 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The branch between the two formatters is decided per click from the new
                    // balance, not from the score before the charge.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed59, which is 3 × 20 − 1, guards mission 20.
                    if (PlayerPrefs.GetInt("completed59") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission20task3", 1);
                        // Twenty terms: mission 20 at 0 and missions 19 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get $10AB";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Written after the popup, so completed59 is 1 whether or not the popup
                        // showed.
                        PlayerPrefs.SetInt("completed59", 1);
                    }
                }
                else
                {
                    // No write happens, and only the store popup is opened.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission21task3") == 0 && PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1)
        {
            {
                // Mission 21: entered only once mission 20 is complete and mission 21 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 21 is charged once mission 20 reads 1. Example: 5000 minus 4999
                    // leaves 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // "1" has one character, so CalculationBelow formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed62, which is 3 × 21 − 1, guards mission 21.
                    if (PlayerPrefs.GetInt("completed62") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission21task3", 1);
                        // Twenty-one terms: mission 21 at 0 and the twenty earlier missions at 1.
                        if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Give us Suggestions / Feedback \nfrom Settings";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed62 is set after the popup decision, as in the other branches.
                        PlayerPrefs.SetInt("completed62", 1);
                    }
                }
                else
                {
                    // Short balance: the store popup opens, and the chain ends.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission22task3") == 0 && PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1)
        {
            {
                // Mission 22: entered only once mission 21 is complete and mission 22 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 22 is charged after mission 21 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Balances of seven or more digits all share the Calculations path, whatever
                    // their size.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed65, which is 3 × 22 − 1, guards mission 22.
                    if (PlayerPrefs.GetInt("completed65") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission22task3", 1);
                        // Twenty-two terms: mission 22 at 0 and missions 21 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Jakarta, \nIndonesia 5 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // From here on, the mission 22 popup cannot be shown by this block again.
                        PlayerPrefs.SetInt("completed65", 1);
                    }
                }
                else
                {
                    // The flags for mission 22 stay unchanged on a short balance.
                    storePopUp.SetActive(true);
                }
            }
        }
		else if (PlayerPrefs.GetInt("completedmission23task3") == 0 && PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1)
        {
            {
                // Mission 23: entered only once mission 22 is complete and mission 23 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 23 is charged once mission 22 reads 1. Example: 7654321 minus 654321
                    // leaves 7000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 7000000 has seven characters, so Calculations formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed68, which is 3 × 23 − 1, guards mission 23.
                    if (PlayerPrefs.GetInt("completed68") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission23task3", 1);
                        // Twenty-three terms: mission 23 at 0 and the twenty-two earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Istanbul, \nTurkey Territory";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is set on every path through this inner block.
                        PlayerPrefs.SetInt("completed68", 1);
                    }
                }
                else
                {
                    // Only the store popup is affected on this path.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission24task3") == 0 && PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1)
        {
            {
                // Mission 24: entered only once mission 23 is complete and mission 24 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 24 is charged after mission 23 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The label text always starts with "$ " on both paths, so the two formatters
                    // return only the amount part.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed71, which is 3 × 24 − 1, guards mission 24.
                    if (PlayerPrefs.GetInt("completed71") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission24task3", 1);
                        // Twenty-four terms: mission 24 at 0 and missions 23 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Petroleum Chemist \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed71 at 1 keeps the task mark and popup for mission 24 from
                        // repeating.
                        PlayerPrefs.SetInt("completed71", 1);
                    }
                }
                else
                {
                    // Short balance: no charge, and the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1)
        {
            {
                // Mission 25: entered only once mission 24 is complete and mission 25 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 25 is charged once mission 24 reads 1. Example: 250000 minus 50000
                    // leaves 200000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 200000 has six characters, so CalculationBelow formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed74, which is 3 × 25 − 1, guards mission 25.
                    if (PlayerPrefs.GetInt("completed74") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission25task3", 1);
                        // Twenty-five terms: mission 25 at 0 and the twenty-four earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Click 200 times in \n60 seconds";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is written after the popup, whichever way the test went.
                        PlayerPrefs.SetInt("completed74", 1);
                    }
                }
                else
                {
                    // Mission 25 remains the first match on the next click while its flags stay at
                    // 0.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission26task3") == 0 && PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1)
        {
            {
                // Mission 26: entered only once mission 25 is complete and mission 26 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 26 is charged after mission 25 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The stored string, not mynumber, is measured here, and both hold the same
                    // value at this point.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed77, which is 3 × 26 − 1, guards mission 26.
                    if (PlayerPrefs.GetInt("completed77") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission26task3", 1);
                        // Twenty-six terms: mission 26 at 0 and missions 25 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Collect $10AC from \nOil Wells at once";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // After this, completed77 blocks a repeat of mission 26's popup.
                        PlayerPrefs.SetInt("completed77", 1);
                    }
                }
                else
                {
                    // Short balance: only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission27task3") == 0 && PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1)
        {
            {
                // Mission 27: entered only once mission 26 is complete and mission 27 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 27 is charged once mission 26 reads 1. Example: 12000000 minus
                    // 2000000 leaves 10000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 10000000 has eight characters, so Calculations formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed80, which is 3 × 27 − 1, guards mission 27.
                    if (PlayerPrefs.GetInt("completed80") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission27task3", 1);
                        // Twenty-seven terms: mission 27 at 0 and the twenty-six earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Solar Powered \nRefinery";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed80 ends at 1 on every path through this inner block.
                        PlayerPrefs.SetInt("completed80", 1);
                    }
                }
                else
                {
                    // The mission 27 flags stay at 0, and the store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission28task3") == 0 && PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1)
        {
            {
                // Mission 28: entered only once mission 27 is complete and mission 28 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 28 is charged after mission 27 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A balance of exactly 1000000 is the smallest one that goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed83, which is 3 × 28 − 1, guards mission 28.
                    if (PlayerPrefs.GetInt("completed83") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission28task3", 1);
                        // Twenty-eight terms: mission 28 at 0 and missions 27 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade High Speed Rail \nNetwork by 3 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is set after the popup decision.
                        PlayerPrefs.SetInt("completed83", 1);
                    }
                }
                else
                {
                    // A short balance leaves completed83 unread.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission29task3") == 0 && PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1)
        {
            {
                // Mission 29: entered only once mission 28 is complete and mission 29 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 29 is charged once mission 28 reads 1. Example: 3333333 minus
                    // 2333334 leaves 999999.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 999999 has six characters, so it goes to CalculationBelow even though both
                    // inputs had seven digits.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed86, which is 3 × 29 − 1, guards mission 29.
                    if (PlayerPrefs.GetInt("completed86") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission29task3", 1);
                        // Twenty-nine terms: mission 29 at 0 and the twenty-eight earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Solar Powered \nRefinery by 3 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed86 at 1 stops this block from marking or showing the popup
                        // again.
                        PlayerPrefs.SetInt("completed86", 1);
                    }
                }
                else
                {
                    // The store popup opens, and no key is written.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission30task3") == 0 && PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1)
        {
            {
                // Mission 30: entered only once mission 29 is complete and mission 30 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 30 is charged after mission 29 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Each branch decides the formatter afresh. No format choice carries over from
                    // one click to the next.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed89, which is 3 × 30 − 1, guards mission 30.
                    if (PlayerPrefs.GetInt("completed89") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission30task3", 1);
                        // Thirty terms: mission 30 at 0 and missions 29 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Lahore, Pakistan \nby 3 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is written after the popup, whatever the thirty-term test
                        // gave.
                        PlayerPrefs.SetInt("completed89", 1);
                    }
                }
                else
                {
                    // Short balance: the next click tests mission 30 again.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission31task3") == 0 && PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1)
        {
            {
                // Mission 31: entered only once mission 30 is complete and mission 31 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 31 is charged once mission 30 reads 1. Example: 900 minus 899 leaves
                    // 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // A one-digit balance goes to CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed92, which is 3 × 31 − 1, guards mission 31.
                    if (PlayerPrefs.GetInt("completed92") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission31task3", 1);
                        // Thirty-one terms: mission 31 at 0 and the thirty earlier missions at 1.
                        if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Oil Recovery \nBacteria";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed92 is set on every pass through this inner block.
                        PlayerPrefs.SetInt("completed92", 1);
                    }
                }
                else
                {
                    // Only the store popup opens here.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission32task3") == 0 && PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1)
        {
            {
                // Mission 32: entered only once mission 31 is complete and mission 32 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 32 is charged after mission 31 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Balances from 1000000 upward go to Calculations, and smaller ones go to
                    // CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed95, which is 3 × 32 − 1, guards mission 32.
                    if (PlayerPrefs.GetInt("completed95") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission32task3", 1);
                        // Thirty-two terms: mission 32 at 0 and missions 31 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get Newbie Sheikh \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // After this write, mission 32's task mark and popup do not repeat.
                        PlayerPrefs.SetInt("completed95", 1);
                    }
                }
                else
                {
                    // Short balance: the flags for mission 32 stay at 0.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission33task3") == 0 && PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1)
        {
            {
                // Mission 33: entered only once mission 32 is complete and mission 33 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 33 is charged once mission 32 reads 1. Example: 60000000000 minus
                    // 10000000000 leaves 50000000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 50000000000 has eleven characters, so Calculations formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed98, which is 3 × 33 − 1, guards mission 33.
                    if (PlayerPrefs.GetInt("completed98") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission33task3", 1);
                        // Thirty-three terms: mission 33 at 0 and the thirty-two earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Collect $200AE from \nOil Wells at once";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard ends at 1 whether or not the popup showed.
                        PlayerPrefs.SetInt("completed98", 1);
                    }
                }
                else
                {
                    // The store popup opens, and nothing is charged.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1)
        {
            {
                // Mission 34: entered only once mission 33 is complete and mission 34 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 34 is charged after mission 33 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The check reads the string just stored, so it always sees the post-charge
                    // balance.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed101, which is 3 × 34 − 1, guards mission 34. It is the first guard
                    // with a three-digit number.
                    if (PlayerPrefs.GetInt("completed101") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission34task3", 1);
                        // Thirty-four terms: mission 34 at 0 and missions 33 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Click 320 times in \n45 seconds";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed101 at 1 blocks a repeat of mission 34's popup.
                        PlayerPrefs.SetInt("completed101", 1);
                    }
                }
                else
                {
                    // Short balance: only the store popup appears.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission35task3") == 0 && PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1)
        {
            {
                // Mission 35: entered only once mission 34 is complete and mission 35 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 35 is charged once mission 34 reads 1. Example: 1000001 minus 1
                    // leaves 1000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 1000000 has seven characters, so it still goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed104, which is 3 × 35 − 1, guards mission 35.
                    if (PlayerPrefs.GetInt("completed104") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission35task3", 1);
                        // Thirty-five terms: mission 35 at 0 and the thirty-four earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Desert King \nReputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // The guard is written last, as in every branch.
                        PlayerPrefs.SetInt("completed104", 1);
                    }
                }
                else
                {
                    // No key changes on a short balance.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission36task3") == 0 && PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1)
        {
            {
                // Mission 36: entered only once mission 35 is complete and mission 36 has both
                // flags at 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Mission 36 is charged after mission 35 reads 1.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The same two-way split on six characters as in every branch above.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed107, which is 3 × 36 − 1, guards mission 36.
                    if (PlayerPrefs.GetInt("completed107") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // Thirty-six terms: mission 36 at 0 and missions 35 down to 1 at 1.
                        if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Get a Sheikh Reputation";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed107 ends at 1 on every path through this inner block.
                        PlayerPrefs.SetInt("completed107", 1);
                    }
                }
                else
                {
                    // Short balance: the store popup opens, and mission 36 stays the first match.
                    storePopUp.SetActive(true);
                }
            }
        }

        else if (PlayerPrefs.GetInt("completedmission37task3") == 0 && PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1)
        {
            {
                // Mission 37 is the last branch. It is entered only once mission 36 is complete
                // and mission 37 has both flags at 0. Past this branch no mission is charged and
                // only commonMissions runs.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
                {
                    // Example: 2000000 minus 1000001 leaves 999999.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // 999999 has six characters, so it goes to CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // completed110, which is 3 × 37 − 1, is the highest guard number in the chain.
                    if (PlayerPrefs.GetInt("completed110") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission37task3", 1);
                        // Thirty-seven terms: mission 37 at 0 and all thirty-six earlier missions
                        // at 1.
                        if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Rio De Janeiro, \nBrazil by 3 more levels";
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // After this write, mission 37's popup cannot be shown again by this
                        // block.
                        PlayerPrefs.SetInt("completed110", 1);
                    }
                }
                else
                {
                    // Short balance: the store popup opens, and mission 37 keeps both flags at 0.
                    storePopUp.SetActive(true);
                }
            }
        }
        // This call runs after every branch and after no match at all. One no-match case: with
        // earlier missions complete, a click while task 3 of mission k is already 1 but
        // completedmissionk is still 0 matches nothing. Branch k needs its task flag at 0, and
        // branch k + 1 needs mission k at 1, so nothing is charged and only this call runs.
        commonMissions();
    }

	
}
