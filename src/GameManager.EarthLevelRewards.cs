/*
 * Grants one-time rewards for the player's current level, keeping all progress and stats in
 * PlayerPrefs. The else-if chain tests currentlevel30 down to currentlevel2 and runs only the
 * first branch whose flag is exactly 1, so the highest set level wins; if none is set, nothing
 * changes. Each branch runs, in index order, a prefix of the same reward steps numbered 0 to 20,
 * and higher levels cover more steps. Each step is guarded by its own spinnumbercounts key, which
 * it sets to 1 after granting, so a step pays out once across all levels. After a step changes a
 * stat it calls the class's label and extra methods, and two steps raise the balance or the
 * territory total by a quarter using BigInteger.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; all its input is the PlayerPrefs state and the
    /// territorytotal field. Calling it again is harmless for steps already claimed. After the
    /// level rises, one call grants exactly the steps of the new prefix that are still unclaimed.
    /// For example, if steps 0 to 5 were claimed at level 9 and the method is then called at level
    /// 13, steps 6, 7, 8 and 9 run in that order in this one call.
    /// </summary>
    public void earthPropsBonusActivate()
    {
        // Level 30 is tested first and is the only branch that reaches step 20; it holds steps 0
        // to 20. Because every later test is an else-if, a lower currentlevel key still left at 1
        // has no effect while this one is 1. A value other than 1, such as 2, does not select the
        // branch.
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            // Step 0 appears in every branch. PlayerPrefs.GetInt returns 0 for a key that was
            // never written, so on a new save this step pays on the first call at any level from 2
            // upward.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                // Each counter is read, raised by one and written back, so totalspins 3 becomes 4.
                // The read and the write must stay paired on the same key, or the grant is lost or
                // doubled.
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                // The claim flag is written after the grant. Without this write, every call would
                // add another spin to both counters.
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            // Step 1 repeats step 0's grant under its own flag. A branch that covers both steps
            // yields two totalspins and two halfspins. Across steps 0, 1, 3 and 5 this method adds
            // at most four to totalspins, and only steps 0 and 1 touch halfspins.
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            // Step 2 switches on the first reputation tier. Step 9 later replaces it by clearing
            // this flag and writing 7 to the same value key, so reputationsplustwopercentvalue
            // holds the number for whichever reputation tier is current.
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                // The tier flag and its number are written together before the calls below, so
                // both keys already hold the tier-one values when those calls run.
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    // updateExtra and commonlabelterrotriesvalues run only after both keys are
			    // written, so any read of these keys they make sees the new values. Moving the
			    // calls above the SetInt lines would leave them working from the previous values.
			    updateExtra();
                commonlabelterrotriesvalues();
                // Claimed last, so if the calls above throw, the flag stays 0 and the step is
                // offered again on the next call.
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            // Step 3 adds one to totalspins only; unlike steps 0 and 1 it leaves halfspins
            // unchanged.
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            // Step 4 opens the territory tiers. All four of them share the value key
            // territoriesplustwopercentvalue, which receives 2 here and then 7, 12 and 17 at steps
            // 7, 14 and 19.
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 // The tier flag is set to 1 and its number to 2. Each later territory tier clears
                 // this flag, so it stays at 1 only until step 7 runs.
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 // FuntimerExtra and commonlabelterritoryvalues are called in that order after the
				 // writes, so any read they make of the territory keys sees tier one.
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            // Step 5 is the last plain spin grant, one totalspins. Levels 7, 8 and 9 all stop at
            // this step.
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            // Step 6 starts the capacity tiers. operationCapacityvalue climbs 5, 10, 15 and 20
            // across steps 6, 12, 15 and 16, and each later tier writes 0 to
            // operationCapacityzero.
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                // The zero tier is marked by operationCapacityzero rather than operationCapacity;
                // step 12 switches from one key to the other.
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				// commonlabeloperationvalues is called once per capacity or per-hour step, after
				// that step's keys are written.
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            // Step 7 moves territories to the second tier: the four flag goes on, the two flag
            // goes off, and the shared value becomes 7.
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                // Setting the new tier flag and clearing the old one leaves one territory tier
                // flag at 1. If step 4 and step 7 run in the same call, step 4's flag is set and
                // then cleared within that call.
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				// The number is overwritten, not added to, so the value is 7 whether or not step 4
				// ran earlier.
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            // Step 8 starts the per-hour tiers. operationperhourvalue runs 5, 10, 15, 20 and 25 at
            // steps 8, 11, 13, 18 and 20.
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                // As with capacity, the first per-hour tier uses its own zero key, which step 11
                // and every later per-hour step write back to 0.
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            // Step 9 moves reputation from the two flag to the four flag and writes 7 into the
            // shared value key.
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                // Clearing the two flag first leaves only one reputation tier flag at 1 after this
                // step.
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    // The key keeps its name but now carries 7. Any code reading it gets the current
			    // tier's number, not a fixed 2.
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				// The same pair of calls as in step 2 runs again. If steps 2 and 9 run in one
				// call, both calls run twice, and the second pass sees 7.
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            // Step 10 raises the stored balance by a quarter, rounded down, and refreshes its
            // label. It is the first step that can throw on bad stored data.
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // Multiplying by 25 before dividing by 100 keeps the quarter exact to the unit. A
                // score of "1000" gives 25000 here, 250 on the next line, and 1250 as the new
                // score. The stored text must be a plain integer; otherwise BigInteger.Parse
                // throws, the method stops here, this step's flag stays 0 and steps 11 onward do
                // not run on that call.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				// BigInteger division truncates, so small scores gain little or nothing: "3" gives
				// 75 / 100 = 0 and stays 3, and "7" gives 175 / 100 = 1 and becomes 8.
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				// The key is parsed again instead of reusing a held value. Nothing writes
				// gamescore between the two parses, so both read the same number.
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				// Stored back as decimal text because the balance is a BigInteger and may exceed
				// the int range that SetInt holds.
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				// The label format depends on the digit count of the new score. Up to six
				// characters, such as "1250" or "999998", go to CalculationBelow; seven or more,
				// such as "1249998", go to Calculations. "799999" grows to 999998 and stays on the
				// short path, while "800000" grows to 1000000 and crosses to the long one.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					// The label text is "$ " followed by the formatter's result, so the prefix
					// does not come from the formatter.
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					// Scores of seven or more characters take this path; "999999" grows to 1249998
					// and lands here.
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    // Claimed only after the score is written and the label is set, so a parse failure
			    // above leaves the bonus unclaimed.
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			// Step 11 moves per-hour from the zero tier to the first numbered tier, with value 10.
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                // operationperhour is the tier-one flag; steps 13, 18 and 20 each write it back to
                // 0.
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				// Clearing the zero key hands over from step 8's tier, so only the new per-hour
				// tier flag is left at 1.
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			// Step 12 moves capacity from the zero tier to tier one with value 10, matching the
			// per-hour handover in step 11.
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                // operationCapacity is the tier-one capacity flag; steps 15 and 16 clear it.
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				// The zero key is cleared after the value is written, so both writes are in place
				// before commonlabeloperationvalues runs.
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			// Step 13 raises per-hour to tier operationperhourone with value 15 and clears both
			// lower per-hour flags.
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                // The new flag is set before the older one is cleared; both writes land before the
                // label call, so the order between them does not change the result.
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			// Step 14 is the third territory tier, with value 12, and it clears both earlier
			// territory flags.
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                // Clearing the four flag and the two flag leaves six as the only territory tier
                // flag at 1. The two flag is cleared again even though step 7 already did so.
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				// The shared value key moves from 7 to 12; the number is written outright, not
				// raised from its old value.
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			// Step 15 raises capacity to tier operationCapacitytwo with value 15 and clears tier
			// one and the zero key.
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                // This tier flag lasts until step 16 clears it; levels 22 to 25 stop at this step,
                // so for them it stays at 1.
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
			// Step 16 is the top capacity tier, with value 20. It clears every earlier capacity
			// flag, so whichever of steps 6, 12 and 15 ran, only tier three is left at 1.
			if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
			{
                // Tier three is not cleared anywhere in this method, so it is the final capacity
                // state.
                PlayerPrefs.SetInt("operationCapacitythree", 1);
                PlayerPrefs.SetInt("operationCapacitytwo", 0);
				PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 20);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts16", 1);
			}
			// Step 17 raises the territory total by a quarter. Unlike step 10 it starts from the
			// territorytotal field, not from PlayerPrefs, so that field must already hold the
			// current total when this method is called.
			if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
			{
                // Uses the same arithmetic as the balance bonus: "400" gives 10000 here, 100 after
                // the division and 500 in total. "12345" gives 308625, then 3086, then 15431. A
                // field that is not a plain integer string makes BigInteger.Parse throw before
                // anything is saved.
                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
				doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
				// doubleMoneyPerSecond and its two partial values are fields of the class, so they
				// still hold this result after the method returns.
				doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + doubleMoneyPerSecond2;
				// The new total is saved as text so a value beyond the int range can be kept.
				PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
				// The field is reloaded from the saved key, so the field and PlayerPrefs hold the
				// same text before the label method runs.
				territorytotal = PlayerPrefs.GetString("territorytotal");
				// Only the territory label call follows; FuntimerExtra is not called in this step,
				// unlike in the territory tier steps.
				commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts17", 1);
			}
			// Step 18 raises per-hour to tier operationperhourtwo with value 20 and clears both
			// lower numbered per-hour flags along with the zero key.
			if (PlayerPrefs.GetInt("spinnumbercounts18") == 0)
			{
                // Three older per-hour flags are cleared so only this tier stays at 1 if steps 11,
                // 13 and 18 all run in one call.
                PlayerPrefs.SetInt("operationperhourtwo", 1);
				PlayerPrefs.SetInt("operationperhourone", 0);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 20);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts18", 1);
			}
			// Step 19 is the top territory tier, with value 17, and it clears all three earlier
			// territory flags.
			if (PlayerPrefs.GetInt("spinnumbercounts19") == 0)
			{
                // This flag is not cleared anywhere in this method, so once step 19 runs it
                // remains the territory state for good.
                PlayerPrefs.SetInt("territoriespluselevenpercent", 1);
                PlayerPrefs.SetInt("territoriesplussixpercent", 0);
				PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				// The shared value key reaches its last number here; across the four tiers it
				// takes 2, 7, 12 and 17.
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 17);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts19", 1);
			}
			// Step 20 exists only in the level 30 branch: per-hour tier three with value 25,
			// clearing all lower per-hour flags.
			if (PlayerPrefs.GetInt("spinnumbercounts20") == 0)
			{
                // Setting this flag and zeroing the other four leaves a single per-hour tier flag
                // at 1 no matter which earlier per-hour steps ran.
                PlayerPrefs.SetInt("operationperhourthree", 1);
                PlayerPrefs.SetInt("operationperhourtwo", 0);
                PlayerPrefs.SetInt("operationperhourone", 0);
                PlayerPrefs.SetInt("operationperhour", 0);
				// 25 is the largest per-hour value written by this method.
				PlayerPrefs.SetInt("operationperhourvalue", 25);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    // Once this flag is set, every step this method knows is claimed, and later calls
			    // at level 30 change nothing.
			    PlayerPrefs.SetInt("spinnumbercounts20", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            // Level 29 runs steps 0 to 19, one step short of level 30. Step 20 stays unclaimed
            // here, so a later call with currentlevel30 at 1 still pays it.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                // The spinnumbercounts keys carry no level in their names, so a step claimed at
                // any level counts as claimed in this branch too.
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                // If steps 4 and 7 are both unclaimed when this branch first runs, step 4 sets the
                // two flag and value 2, and step 7 then clears that flag and writes 7. The
                // territory calls run once for each of these steps.
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // A score of "80" gives 2000 here, 20 after the division and 100 as the new
                // balance.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitythree", 1);
                PlayerPrefs.SetInt("operationCapacitytwo", 0);
				PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 20);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts16", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
			{
                // This branch also reads the territorytotal field, so the same precondition holds:
                // the field must hold the current total. "12345" becomes "15431" after this step.
                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
				doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
				doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + doubleMoneyPerSecond2;
				PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts17", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts18") == 0)
			{
                // In this branch step 18 leaves per-hour at tier two with value 20, since step 20
                // is outside level 29's range.
                PlayerPrefs.SetInt("operationperhourtwo", 1);
				PlayerPrefs.SetInt("operationperhourone", 0);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 20);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts18", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts19") == 0)
			{
                // Step 19 is the last step of this branch, so the territory tier reaches its top
                // value 17 here.
                PlayerPrefs.SetInt("territoriespluselevenpercent", 1);
                PlayerPrefs.SetInt("territoriesplussixpercent", 0);
				PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 17);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    // After this flag is set, a call at level 29 grants nothing more; only reaching
			    // level 30 adds step 20.
			    PlayerPrefs.SetInt("spinnumbercounts19", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            // Level 28 runs steps 0 to 18. Steps 19 and 20 stay unclaimed until the level reaches
            // 29 or 30, and territory stops at the six tier with value 12.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // If gamescore holds text that is not an integer, the parse throws, and steps 11
                // to 18 of this branch are not reached on that call.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitythree", 1);
                PlayerPrefs.SetInt("operationCapacitytwo", 0);
				PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 20);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts16", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
			{
                // This is the only place in this branch that changes the territory total, and it
                // runs at most once because of its claim flag.
                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
				doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
				doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + doubleMoneyPerSecond2;
				PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts17", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts18") == 0)
			{
                // In this branch per-hour tops out at tier two with value 20.
                PlayerPrefs.SetInt("operationperhourtwo", 1);
				PlayerPrefs.SetInt("operationperhourone", 0);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 20);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    // This is the last claim of the level 28 branch; the next new step becomes
			    // available only at level 29.
			    PlayerPrefs.SetInt("spinnumbercounts18", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            // Level 27 runs steps 0 to 17, ending with the territory total bonus. The per-hour
            // tier stays at operationperhourone with value 15 until level 28 adds step 18.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // The same quarter bonus applies: "1000" becomes "1250". The bonus is computed
                // from the stored score at the moment this step first runs, not from any earlier
                // level.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitythree", 1);
                PlayerPrefs.SetInt("operationCapacitytwo", 0);
				PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 20);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts16", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
			{
                // If steps 10 and 17 run in one call, the balance and the territory total each
                // grow by a quarter independently; neither depends on the other.
                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
				doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
				doubleMoneyPerSecond = BigInteger.Parse(territorytotal) + doubleMoneyPerSecond2;
				PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				commonlabelterritoryvalues();
			    // Last claim of this branch; capacity has reached tier three, and territory stays
			    // at the six tier until step 19.
			    PlayerPrefs.SetInt("spinnumbercounts17", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            // Level 26 runs steps 0 to 16. It covers every capacity step, so capacity ends at tier
            // three with value 20, while the territory total bonus waits for level 27.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // With a score of "7", the bonus is 175 / 100 = 1, so the new score is "8".
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
			{
                // Step 16 is the highest step for level 26; it clears tier two and tier one of
                // capacity and the zero key in one step.
                PlayerPrefs.SetInt("operationCapacitythree", 1);
                PlayerPrefs.SetInt("operationCapacitytwo", 0);
				PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 20);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts16", 1);
			}
        }
        else if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            // Level 25 runs steps 0 to 15. Levels 22, 23, 24 and 25 all stop at step 15, so moving
            // between them grants nothing new.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // Steps before this one do not read or write gamescore, so the bonus is taken on
                // the score as it stood when the method was entered.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                // Capacity ends at tier two with value 15 for this branch; step 16 needs level 26
                // or higher.
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            // Level 24 covers the same steps as level 25, 0 to 15. A player who claimed everything
            // at level 22 or 23 gets nothing new here.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // The label is updated within this step, so the balance display changes only when
                // this step actually runs.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                // Last step of the level 24 branch. It writes 0 to the zero capacity key again,
                // which leaves the same result whether or not step 12 ran first.
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            // Level 23 also runs steps 0 to 15. A first call here on a new save runs all sixteen
            // steps in order, and every tier step overwrites the one before it.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // "1000000" gives 25000000 / 100 = 250000, for a new score of 1250000 that goes to
                // the long formatter.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			// This ends the level 23 branch with capacity at tier two.
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            // Level 22 is the lowest level that reaches step 15, so it covers steps 0 to 15.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // The new balance is truncated toward zero, so "10" gives 250 / 100 = 2 and
                // becomes "12".
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
			{
                // Capacity tier two is first reachable at level 22, since level 21 stops at step
                // 14.
                PlayerPrefs.SetInt("operationCapacitytwo", 1);
                PlayerPrefs.SetInt("operationCapacity", 0);
				PlayerPrefs.SetInt("operationCapacityvalue", 15);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts15", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            // Level 21 runs steps 0 to 14 and stops at the six territory tier with value 12.
            // Capacity stays at tier one until step 15 runs.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // On a first call at level 21, the balance bonus runs after steps 0 to 9, and
                // those steps do not touch gamescore.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
			{
                // This is the lowest level whose branch reaches the six territory tier.
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);
                FuntimerExtra();
                commonlabelterritoryvalues();
			    // Last claim for level 21; the next step, capacity tier two, needs level 22 or
			    // above.
			    PlayerPrefs.SetInt("spinnumbercounts14", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            // Level 20 runs steps 0 to 13 and ends with per-hour at operationperhourone, value 15.
            // Territory stays at the four tier with value 7.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // The bonus is computed from the score as it stands when this step first runs, so
                // a higher score gives a larger bonus.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
			if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
			{
                // Step 13 is the highest step for level 20; it is the lowest level that reaches
                // per-hour value 15.
                PlayerPrefs.SetInt("operationperhourone", 1);
                PlayerPrefs.SetInt("operationperhour", 0);
				PlayerPrefs.SetInt("operationperhourvalue", 15);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts13", 1);
			}
        }
        else if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            // Level 19 runs steps 0 to 12, the first branch to include the move of capacity from
            // the zero tier to tier one.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // Level 19 reads and writes gamescore only in this step; every other step here
                // uses int keys.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
			{
                // The last step for level 19 leaves capacity at value 10 with the zero flag
                // cleared.
                PlayerPrefs.SetInt("operationCapacity", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 10);
				PlayerPrefs.SetInt("operationCapacityzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts12", 1);
			}
        }
		else if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            // Level 18 runs steps 0 to 11, adding per-hour tier one with value 10. Capacity stays
            // at the zero tier with value 5.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // Steps 0 to 9 do not call the score formatters, so this is the only point in this
                // branch where the balance label changes.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
			if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {
                // Step 11 is the last step for level 18; the zero per-hour flag is cleared here.
                PlayerPrefs.SetInt("operationperhour", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 10);
				PlayerPrefs.SetInt("operationperhourzero", 0);
				commonlabeloperationvalues();
			    PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            // Level 17 runs steps 0 to 10. Levels 14, 15, 16 and 17 all stop at the balance bonus,
            // so moving among them grants nothing new.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // The bonus is a quarter of the score at the time it runs: "400" becomes "500".
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    // After this claim, level 17 offers nothing more; the next step needs level 18.
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            // Level 16 covers the same steps 0 to 10 as level 17, so the final states match:
            // reputation four tier at 7, territory four tier at 7, both operation stats at their
            // zero tiers with value 5.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // A score with six characters before the bonus can grow to seven, so the formatter
                // used afterward can differ from the one used before. "900000" becomes "1125000".
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            // Level 15 also runs steps 0 to 10; the balance bonus is first offered at level 14.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // If the parse here throws, the balance bonus is left unclaimed, and steps 0 to 9
                // keep the grants they already wrote in this call.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            // Level 14 is the lowest level that includes the balance bonus, so it covers steps 0
            // to 10.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {
                // With "1000" stored, this step writes "1250" and sets the label through
                // CalculationBelow, since four characters fall within the limit of six.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
				doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;
				PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
				}
			    PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            // Level 13 runs steps 0 to 9, ending with the reputation move from the two tier to the
            // four tier.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {
                // Step 9 is the last step for level 13 and the only one in this branch that clears
                // an earlier reputation flag.
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
			    PlayerPrefs.SetInt("reputationsplusfourpercent", 1);
			    PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);
				updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            // Level 12 runs steps 0 to 8, adding the first per-hour tier with value 5. Reputation
            // stays at the two tier with value 2.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {
                // Last step for level 12, so per-hour is at its zero tier with value 5 after this
                // branch runs.
                PlayerPrefs.SetInt("operationperhourzero", 1);
				PlayerPrefs.SetInt("operationperhourvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            // Level 11 runs steps 0 to 7, ending at the territory four tier with value 7; per-hour
            // steps start only at level 12.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {
                // This step clears the two flag that step 4 set, so after level 11 the territory
                // four flag is the one left at 1.
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);
				PlayerPrefs.SetInt("territoriesplustwopercent", 0);
				PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);
                FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            // Level 10 runs steps 0 to 6 and adds the zero capacity tier with value 5 to the
            // rewards of the lower levels.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {
                // Capacity's first tier is reached here and stays until step 12 at level 19 or
                // above.
                PlayerPrefs.SetInt("operationCapacityzero", 1);
				PlayerPrefs.SetInt("operationCapacityvalue", 5);
				commonlabeloperationvalues();
                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            // Level 9 runs steps 0 to 5. Levels 7, 8 and 9 all stop at step 5, so moving among
            // them grants nothing new.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				// Step 5 is the last spin grant for this branch and brings totalspins from this
				// method to its full four.
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            // Level 8 covers steps 0 to 5, the same as levels 7 and 9: four totalspins, two
            // halfspins, and the first reputation and territory tiers.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				// Because the flag is shared, this grant is skipped if step 5 was already claimed
				// at level 7 or 9.
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            // Level 7 is the lowest level that reaches step 5, so it covers steps 0 to 5.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {
				// This is the grant that separates level 7 from level 6: one more totalspins.
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts5", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            // Level 6 runs steps 0 to 4 and is the lowest branch to include the first territory
            // tier.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {
                 // The territory flag and its value 2 are written before FuntimerExtra runs, the
                 // same order as at higher levels.
                 PlayerPrefs.SetInt("territoriesplustwopercent", 1);
				 PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);
				 FuntimerExtra();
                commonlabelterritoryvalues();
				PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            // Level 5 runs steps 0 to 3: three totalspins in all, two halfspins and the first
            // reputation tier.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {
				// Step 3 is the last step for level 5; it adds to totalspins but not to halfspins.
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts3", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            // Level 4 runs steps 0 to 2, the lowest branch with a stat change rather than spins
            // alone.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {
                // The first reputation tier is set here; level 3 and level 2 do not reach it.
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);
				PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);
			    updateExtra();
                commonlabelterrotriesvalues();
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            // Level 3 runs steps 0 and 1, giving two totalspins and two halfspins in total.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {
				// Step 1's grant matches step 0's; its separate flag lets a player who claimed
				// step 0 at level 2 still receive it here.
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                PlayerPrefs.SetInt("spinnumbercounts1", 1);
            }
        }
		else if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            // Level 2 is the lowest level tested; it runs only step 0. With no currentlevel key
            // from 2 to 30 at 1, the method grants nothing.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {
                // One totalspins and one halfspins, granted once for the whole save because the
                // claim flag is not reset here.
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);
                // After this claim, calls at level 2 change nothing until the level rises.
                PlayerPrefs.SetInt("spinnumbercounts0", 1);
            }
        }
    }
}
