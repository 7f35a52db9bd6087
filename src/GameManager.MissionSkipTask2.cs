/*
 * Lets the player pay to skip task 2 of the current mission. The click handler walks the missions
 * in order and picks the first eligible one. `skipMissionTask2` then charges the stored task cost
 * against the stored score and refreshes the score label. It then sets the task's PlayerPrefs
 * flags and briefly shows the text of the next task.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// One entry per mission, indexed by mission − 1; the array length also bounds the mission scan
    /// in the click handler.
    /// </summary>
    private static readonly string[] missionSkipNextTaskTexts =
    {
        "Patience, no clicks for \n30 seconds",
        "Upgrade New York, USA \nto level 5",
        "Upgrade New York, USA \nto level 10",
        "Click 240 times in 5 minutes",
        "Upgrade Berlin, Germany \nby 2 more levels",
        "Get 50K from the Oil Wells\nat once",
        "Click 50 times in 30 seconds",
        "Upgrade Rome, Italy \nby 3 more levels",
        "Get a Truck \nDriver Reputation",
        "Get a Petroleum Refinery",
        "Upgrade Bangkok, Thailand \nTerritory by 1 more level",
        "Click upside down 175 times",
        "Get $500T",
        "Upgrade Toronto, Canada \nby 3 more levels",
        "Upgrade Taipei, Taiwan \nby 3 more levels",
        "Get $1AA",
        "Upgrade Operations \ncapacity to $500AA",
        "Get Deep Well Drilling",
        "Upgrade Sydney, Australia \nby 3 more levels",
        "Upgrade Minsk, Belarus\nby 3 more levels",
        "Upgrade Drill Specialist \nto level 3",
        "Upgrade Oil Shale Field",
        "Get an Environmental \nScientist Reputation",
        "Upgrade Lahore, Pakistan \nby 3 more levels",
        "Upgrade High Speed \nRail Network",
        "Get $500AC",
        "Get $100AC from \nOil Wells at once",
        "Upgrade Gasoline \nConnoiseur to level 3",
        "Get Policy Maker \nReputation",
        "Upgrade Stockholm, Sweden",
        "Click 280 times in \n60 seconds",
        "Get CEO Reputation",
        "Get Oil Baron Reputation",
        "Get Serial Vacationer \nReputation",
        "Upgrade Oil Recovery \nBacteria by 3 more levels",
        "Upgrade Antarctic Oil \nExploration",
        "Get an Oil Tycoon \nReputation"
    };

    private void missions2skipbuttonclick()
    {
        // Only the first mission with neither task 2 nor the whole mission completed, and with
        // every earlier mission completed, is skipped; later missions are left alone.
        for (int mission = 1; mission <= missionSkipNextTaskTexts.Length; mission++)
        {
            if (PlayerPrefs.GetInt("completedmission" + mission + "task2") == 0 && PlayerPrefs.GetInt("completedmission" + mission) == 0 && previousMissionsCompleted(mission))
            {
                skipMissionTask2(mission);
                break;
            }
        }
        // Runs whether or not a mission was skipped or the purchase succeeded.
        commonMissions();
    }

    private void skipMissionTask2(int mission)
    {
        // Both amounts are kept as decimal strings, so BigInteger handles values far beyond the
        // range of a long.
        BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        BigInteger cost = BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
        // If the score is too low, the store popup opens and no score or flag changes.
        if (score < cost)
        {
            storePopUp.SetActive(true);
            return;
        }

        mynumber = score - cost;
        PlayerPrefs.SetString("gamescore", mynumber.ToString());
        // A length of 6 or less means under one million, so "999999" goes to `CalculationBelow`
        // and "1000000" goes to `Calculations`.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // Keys are spaced three apart per mission: mission 1 uses completed1, mission 2 uses
        // completed4, and mission 3 uses completed7.
        string completedKey = "completed" + (mission * 3 - 2);
        if (PlayerPrefs.GetInt(completedKey) != 0)
        {
            return;
        }

        PlayerPrefs.SetInt("completedmission" + mission + "task2", 1);
        // Same eligibility test as the click handler, so the popup only names the next task of a
        // mission still in progress.
        if (PlayerPrefs.GetInt("completedmission" + mission) == 0 && previousMissionsCompleted(mission))
        {
            missionPopup.SetActive(true);
            missionPopupLabel.text = missionSkipNextTaskTexts[mission - 1];
            StartCoroutine(missionPopupClose(3f));
        }
        // Set last; a repeat call for this mission then stops at the check above.
        PlayerPrefs.SetInt(completedKey, 1);
    }

    /// <summary>
    /// Mission 1 has no predecessors and yields true; each earlier mission's flag must equal
    /// exactly 1.
    /// </summary>
    private static bool previousMissionsCompleted(int mission)
    {
        for (int previous = mission - 1; previous >= 1; previous--)
        {
            if (PlayerPrefs.GetInt("completedmission" + previous) != 1)
            {
                return false;
            }
        }
        return true;
    }
}
