/*
 * Resets the stored game state for a new prestige run and then redraws the screen from what was
 * just stored. resetGame first writes starting price and benefit tables, zeroed levels, locks and
 * flags into PlayerPrefs, pays out the restart tier whose button is showing, draws new FBI
 * thresholds and bumps the prestige counter. It then reads those same keys back to refresh labels,
 * recompute discounted prices and switch popups. Order matters throughout: a later step often
 * overrides or reads a key an earlier step wrote, and the active restart button must be read
 * before every restart button is switched off. A last block, run only while a one-shot flag is 0,
 * clears mission task flags for missions numbered above each completed one.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Runs straight through with no early return and no try/catch, so any exception from a parse
	/// or a missing array element stops it part way with some keys already rewritten. The stages
	/// run in this order: fixed tables, level and lock loops, score and restart payout, click
	/// flags, timer values, the optional deeper reset, FBI thresholds, counters, the refresh calls,
	/// the price recompute, popup switching and mission cleanup. Keys use a name plus an index;
	/// tables run from 0 to 28, while the main and current level keys run from 1 to 30.
	/// </summary>
	public void resetGame()
	{
		// Starting territory prices for indexes 0 to 28, stored as plain decimal digit strings so
		// they can be read back with BigInteger.Parse. Several entries are too large for long:
		// index 22, 70000000000000000000, is already above the long maximum of about 9.22e18. The
		// loop over territoriesPriceBong near the end of this method rewrites every
		// territoriesPrice key, so the value left stored once resetGame returns is the discounted,
		// level-scaled one rather than these literals.
		PlayerPrefs.SetString ("territoriesPrice0", "80");
		PlayerPrefs.SetString ("territoriesPrice1", "400");
		PlayerPrefs.SetString ("territoriesPrice2", "1600");
		PlayerPrefs.SetString ("territoriesPrice3", "8000");
		PlayerPrefs.SetString ("territoriesPrice4", "39000");
		PlayerPrefs.SetString ("territoriesPrice5", "156000");
		PlayerPrefs.SetString ("territoriesPrice6", "650000");
		PlayerPrefs.SetString ("territoriesPrice7", "1620000");
		PlayerPrefs.SetString ("territoriesPrice8", "3250000");
		PlayerPrefs.SetString ("territoriesPrice9", "5200000");
		// Entries 10 to 28 keep the same key pattern as 0 to 9, so any loop that builds the key as
		// "territoriesPrice" + index finds every entry from 0 to 28 without gaps.
		PlayerPrefs.SetString ("territoriesPrice10", "48750000");
		PlayerPrefs.SetString ("territoriesPrice11", "520000000");
		PlayerPrefs.SetString ("territoriesPrice12", "7800000000");
		PlayerPrefs.SetString ("territoriesPrice13", "650000000000");
		PlayerPrefs.SetString ("territoriesPrice14", "22000000000000");
		PlayerPrefs.SetString ("territoriesPrice15", "96500000000000");
		PlayerPrefs.SetString ("territoriesPrice16", "1200000000000000");
		PlayerPrefs.SetString ("territoriesPrice17", "26000000000000000");
		PlayerPrefs.SetString ("territoriesPrice18", "190000000000000000");
		PlayerPrefs.SetString ("territoriesPrice19", "590000000000000000");
		PlayerPrefs.SetString ("territoriesPrice20", "3480000000000000000");
		PlayerPrefs.SetString ("territoriesPrice21", "9990000000000000000");
		PlayerPrefs.SetString ("territoriesPrice22", "70000000000000000000");
		PlayerPrefs.SetString ("territoriesPrice23", "1550000000000000000000");
		PlayerPrefs.SetString ("territoriesPrice24", "4200000000000000000000");
		PlayerPrefs.SetString ("territoriesPrice25", "12000000000000000000000");
		PlayerPrefs.SetString ("territoriesPrice26", "144000000000000000000000");
		PlayerPrefs.SetString ("territoriesPrice27", "220000000000000000000000");
		PlayerPrefs.SetString ("territoriesPrice28", "330000000000000000000000");

		// Territory benefits are not reset to fixed numbers: each index copies the string stored
		// under the matching doubleterritoriesBenifit key, so whatever is kept there carries over
		// through prestige. The index is the same on both sides, e.g. doubleterritoriesBenifit7
		// feeds territoriesBenifit7. Nothing here parses the copied value, so its format is
		// whatever the source key holds.
		PlayerPrefs.SetString ("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
		PlayerPrefs.SetString ("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
		PlayerPrefs.SetString ("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
		PlayerPrefs.SetString ("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
		PlayerPrefs.SetString ("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
		PlayerPrefs.SetString ("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
		PlayerPrefs.SetString ("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
		PlayerPrefs.SetString ("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
		PlayerPrefs.SetString ("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
		PlayerPrefs.SetString ("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));
		PlayerPrefs.SetString ("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
		PlayerPrefs.SetString ("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
		PlayerPrefs.SetString ("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
		PlayerPrefs.SetString ("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
		PlayerPrefs.SetString ("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
		PlayerPrefs.SetString ("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
		PlayerPrefs.SetString ("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
		PlayerPrefs.SetString ("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
		PlayerPrefs.SetString ("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
		PlayerPrefs.SetString ("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));
		PlayerPrefs.SetString ("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
		PlayerPrefs.SetString ("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
		PlayerPrefs.SetString ("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
		PlayerPrefs.SetString ("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
		PlayerPrefs.SetString ("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
		PlayerPrefs.SetString ("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
		PlayerPrefs.SetString ("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
		PlayerPrefs.SetString ("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
		PlayerPrefs.SetString ("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));

		// Starting reputation prices for indexes 0 to 28, again as digit strings for BigInteger
		// parsing. From index 3 on, the steps grow close to twentyfold; 2720000 to 54400000 at
		// indexes 3 and 4 is exactly 20 times. Unlike territories and operations, no loop in this
		// method recomputes these keys, so these literals are what stays stored.
		PlayerPrefs.SetString ("reputationPrice0", "400");
		PlayerPrefs.SetString ("reputationPrice1", "6280");
		PlayerPrefs.SetString ("reputationPrice2", "136000");
		PlayerPrefs.SetString ("reputationPrice3", "2720000");
		PlayerPrefs.SetString ("reputationPrice4", "54400000");
		PlayerPrefs.SetString ("reputationPrice5", "1080000000");
		PlayerPrefs.SetString ("reputationPrice6", "21600000000");
		PlayerPrefs.SetString ("reputationPrice7", "432000000000");
		PlayerPrefs.SetString ("reputationPrice8", "8640000000000");
		PlayerPrefs.SetString ("reputationPrice9", "172800000000000");
		PlayerPrefs.SetString ("reputationPrice10", "3450000000000000");
		PlayerPrefs.SetString ("reputationPrice11", "69000000000000000");
		PlayerPrefs.SetString ("reputationPrice12", "1380000000000000000");
		PlayerPrefs.SetString ("reputationPrice13", "27600000000000000000");
		PlayerPrefs.SetString ("reputationPrice14", "552000000000000000000");
		PlayerPrefs.SetString ("reputationPrice15", "11000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice16", "220000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice17", "4400000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice18", "88000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice19", "1760000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice20", "35200000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice21", "704000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice22", "36000000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice23", "40000000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice24", "80000000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice25", "120000000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice26", "160000000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice27", "900000000000000000000000000000000");
		PlayerPrefs.SetString ("reputationPrice28", "18000000000000000000000000000000000");

		// Reputation benefits are stored as display text made of a number and a letter suffix, not
		// as plain digits, so BigInteger.Parse would fail on them. Nothing in this method parses
		// them; any code that reads these keys has to accept this short form. Past index 2 the
		// number part cycles through 1, 10 and 100 while the suffix steps on.
		PlayerPrefs.SetString ("reputationBenifit0", "2");
		PlayerPrefs.SetString ("reputationBenifit1", "10");
		PlayerPrefs.SetString ("reputationBenifit2", "100");
		PlayerPrefs.SetString ("reputationBenifit3", "1K");
		PlayerPrefs.SetString ("reputationBenifit4", "10K");
		PlayerPrefs.SetString ("reputationBenifit5", "100K");
		PlayerPrefs.SetString ("reputationBenifit6", "1M");
		PlayerPrefs.SetString ("reputationBenifit7", "10M");
		PlayerPrefs.SetString ("reputationBenifit8", "100M");
		PlayerPrefs.SetString ("reputationBenifit9", "1B");
		PlayerPrefs.SetString ("reputationBenifit10", "10B");
		PlayerPrefs.SetString ("reputationBenifit11", "100B");
		PlayerPrefs.SetString ("reputationBenifit12", "1T");
		PlayerPrefs.SetString ("reputationBenifit13", "10T");
		PlayerPrefs.SetString ("reputationBenifit14", "100T");
		PlayerPrefs.SetString ("reputationBenifit15", "1AA");
		PlayerPrefs.SetString ("reputationBenifit16", "10AA");
		PlayerPrefs.SetString ("reputationBenifit17", "100AA");
		PlayerPrefs.SetString ("reputationBenifit18", "1AB");
		PlayerPrefs.SetString ("reputationBenifit19", "10AB");
		PlayerPrefs.SetString ("reputationBenifit20", "100AB");
		PlayerPrefs.SetString ("reputationBenifit21", "1AC");
		PlayerPrefs.SetString ("reputationBenifit22", "10AC");
		PlayerPrefs.SetString ("reputationBenifit23", "100AC");
		PlayerPrefs.SetString ("reputationBenifit24", "1AD");
		PlayerPrefs.SetString ("reputationBenifit25", "10AD");
		PlayerPrefs.SetString ("reputationBenifit26", "100AD");
		PlayerPrefs.SetString ("reputationBenifit27", "1AE");
		PlayerPrefs.SetString ("reputationBenifit28", "10AE");

		// Starting operation prices for indexes 0 to 28. Like the territory prices, each of these
		// keys is rewritten later in this method by the loop that works from operationsPriceBong
		// and operationsLevel, so the stored value after the reset comes from that loop.
		PlayerPrefs.SetString ("operationsPrice0", "400");
		PlayerPrefs.SetString ("operationsPrice1", "780");
		PlayerPrefs.SetString ("operationsPrice2", "1200");
		PlayerPrefs.SetString ("operationsPrice3", "6500");
		PlayerPrefs.SetString ("operationsPrice4", "13200");
		PlayerPrefs.SetString ("operationsPrice5", "50000");
		PlayerPrefs.SetString ("operationsPrice6", "400000");
		PlayerPrefs.SetString ("operationsPrice7", "4000000");
		PlayerPrefs.SetString ("operationsPrice8", "15000000");
		PlayerPrefs.SetString ("operationsPrice9", "80000000");
		PlayerPrefs.SetString ("operationsPrice10", "3600000000");
		PlayerPrefs.SetString ("operationsPrice11", "20000000000");
		PlayerPrefs.SetString ("operationsPrice12", "130000000000");
		PlayerPrefs.SetString ("operationsPrice13", "4000000000000");
		PlayerPrefs.SetString ("operationsPrice14", "80000000000000");
		PlayerPrefs.SetString ("operationsPrice15", "120000000000000");
		PlayerPrefs.SetString ("operationsPrice16", "4000000000000000");
		PlayerPrefs.SetString ("operationsPrice17", "9000000000000000");
		PlayerPrefs.SetString ("operationsPrice18", "36400000000000000");
		PlayerPrefs.SetString ("operationsPrice19", "226000000000000000");
		PlayerPrefs.SetString ("operationsPrice20", "4770000000000000000");
		PlayerPrefs.SetString ("operationsPrice21", "555000000000000000000");
		PlayerPrefs.SetString ("operationsPrice22", "600000000000000000000");
		PlayerPrefs.SetString ("operationsPrice23", "888000000000000000000");
		PlayerPrefs.SetString ("operationsPrice24", "7000000000000000000000");
		PlayerPrefs.SetString ("operationsPrice25", "8880000000000000000000");
		PlayerPrefs.SetString ("operationsPrice26", "90000000000000000000000");
		PlayerPrefs.SetString ("operationsPrice27", "266000000000000000000000");
		PlayerPrefs.SetString ("operationsPrice28", "400000000000000000000000");

		// Operation benefits per index, written as fixed digit strings. They are not derived from
		// the prices or levels here, and no later step in this method changes them, so these are
		// the values the next run starts with.
		PlayerPrefs.SetString ("operationsBenifit0", "600");
		PlayerPrefs.SetString ("operationsBenifit1", "4500");
		PlayerPrefs.SetString ("operationsBenifit2", "21000");
		PlayerPrefs.SetString ("operationsBenifit3", "18000");
		PlayerPrefs.SetString ("operationsBenifit4", "84000");
		PlayerPrefs.SetString ("operationsBenifit5", "480000");
		PlayerPrefs.SetString ("operationsBenifit6", "1800000");
		PlayerPrefs.SetString ("operationsBenifit7", "3600000");
		PlayerPrefs.SetString ("operationsBenifit8", "10800000");
		PlayerPrefs.SetString ("operationsBenifit9", "168000000");
		PlayerPrefs.SetString ("operationsBenifit10", "4800000000");
		PlayerPrefs.SetString ("operationsBenifit11", "120000000000");
		PlayerPrefs.SetString ("operationsBenifit12", "60000000000");
		PlayerPrefs.SetString ("operationsBenifit13", "7200000000000");
		PlayerPrefs.SetString ("operationsBenifit14", "36000000000000");
		PlayerPrefs.SetString ("operationsBenifit15", "36000000000000");
		PlayerPrefs.SetString ("operationsBenifit16", "2010000000000000");
		PlayerPrefs.SetString ("operationsBenifit17", "21900000000000000");
		PlayerPrefs.SetString ("operationsBenifit18", "36000000000000000");
		PlayerPrefs.SetString ("operationsBenifit19", "201000000000000000");
		PlayerPrefs.SetString ("operationsBenifit20", "2640000000000000000");
		PlayerPrefs.SetString ("operationsBenifit21", "660000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit22", "9000000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit23", "26400000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit24", "23310000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit25", "42000000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit26", "600000000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit27", "1200000000000000000000000");
		PlayerPrefs.SetString ("operationsBenifit28", "1800000000000000000000000");



		// Zeroes all three level families for indexes 0 to 28; 29 passes match the 29 table
		// entries above. These zero levels feed the price loops further down, where 2 raised to
		// level 0 gives 1, so each recomputed price is just the discounted bong base.
		// reputationLevel0 is raised back to 1 later, after this loop.
		for (int j = 0; j < 29; j++) {
			PlayerPrefs.SetString ("operationsLevel" + j.ToString(), "0");
			PlayerPrefs.SetString ("reputationLevel" + j.ToString(), "0");
			PlayerPrefs.SetString ("territoriesLevel" + j.ToString(), "0");
		}
		// Main level keys are numbered 1 to 30, not 0 to 29, so k starts at 1 and stops after 30.
		// Both families are zeroed here, and index 1 of each is set back to 1 further down; moving
		// those two writes above this loop would lose them.
		for (int k = 1; k < 31; k++) {
			PlayerPrefs.SetInt ("mainonlyonelevel" + k.ToString(), 0);
			PlayerPrefs.SetInt ("maincurrentlevel" + k.ToString(), 0);
		}
		// Locks every reputation entry 0 to 28 by writing 0. The write of 1 to reputationlock0
		// right after must come after this loop, or the loop would lock the first entry again.
		for (int l = 0; l < 29; l++) {
			PlayerPrefs.SetInt("reputationlock" + l.ToString(), 0);
		}

		PlayerPrefs.SetInt("reputationlock0", 1);
		// territorytotal and tatalreput are stored as strings and are read back into the fields of
		// the same names near the end of the method, so the fields show 0 and 1 after the reset.
		PlayerPrefs.SetString("territorytotal", "0");
		PlayerPrefs.SetString("tatalreput", "1");

		// gamescore is set to "0" before the restart payout so that, when no restart button is
		// active, the score stays at zero; an active tier overwrites it with its paid amount.
		PlayerPrefs.SetString ("gamescore", "0");
		// gamelevel goes back to 1 and is shown on gameLevelLabel after the stored values are read
		// back.
		PlayerPrefs.SetInt ("gamelevel", 1);
		PlayerPrefs.SetString ("levelindicate", "0");

		// The restart button that promtAtBongPopup enabled names the tier: as in CheatDeathClick,
		// its bongs are added and its rolled money (finalprestigebongvalueN) is paid, here as the
		// new starting score.
		int[] restartButtons = { 0, 1, 4, 10, 16, 19, 22, 25, 31, 34 };
		// Three parallel arrays: position r in each describes one tier. For r = 2 the button index
		// is 4, the bongs added are 20 and the money slot is 15, so the payout is read from
		// finalprestigebongvalue15. The three arrays must keep the same length and order.
		int[] restartBongs = { 60, 50, 20, 30, 45, 15, 55, 25, 40, 10 };
		int[] restartSlots = { 35, 30, 15, 21, 27, 12, 33, 18, 24, 9 };
		// Every button in the list is checked, with no break. If more than one is active, each
		// adds its bongs to totalbongs, while the labels and gamescore end with the last active
		// one in array order.
		for (int r = 0; r < restartButtons.Length; r++) {
			// activeSelf is read here, before the loop further down that deactivates every
			// restartGameActive object; reading it after that loop would find none active and pay
			// nothing.
			if (restartGameActive [restartButtons [r]].activeSelf == true) {
				// The click key uses the button index plus one, so button 0 writes restart1Click
				// and button 34 writes restart35Click.
				PlayerPrefs.SetInt ("restart" + (restartButtons [r] + 1) + "Click", 1);
				// totalbongs survives the reset and only grows. GetInt returns 0 for a missing
				// key, so the first payout starts from zero; with 100 stored and r = 0, the stored
				// total becomes 160.
				PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + restartBongs [r]);
				BongsEarnedLabel.text = restartBongs [r].ToString ();
				// This label is always formatted through Calculations, whatever the length of the
				// stored string, unlike gameScoreLabel below, which picks the formatter by length.
				BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue" + restartSlots [r]));
				// The tier's money string is copied into gamescore unchanged, so the later score
				// label and any reader of gamescore see the same digits as finalprestigebongvalue
				// at that slot.
				PlayerPrefs.SetString ("gamescore", PlayerPrefs.GetString ("finalprestigebongvalue" + restartSlots [r]));
			}
		}

		// Runs after the 1-to-30 loop zeroed both keys, so the first main level starts active and
		// is the only one marked.
		PlayerPrefs.SetInt ("maincurrentlevel1", 1);
		PlayerPrefs.SetInt ("mainonlyonelevel1", 1);

		// Every worker click flag is cleared by name. These keys follow no index pattern, so a new
		// worker type needs its own line here to be cleared on prestige.
		PlayerPrefs.SetInt ("StudentClick", 0);
		PlayerPrefs.SetInt ("JunkieClick", 0);
		PlayerPrefs.SetInt ("LocalHippyClick", 0);
		PlayerPrefs.SetInt ("InternClick", 0);
		PlayerPrefs.SetInt ("RunnerClick", 0);
		PlayerPrefs.SetInt ("ThrusterClick", 0);
		PlayerPrefs.SetInt ("DeliveryBoyClick", 0);
		PlayerPrefs.SetInt ("CandymanClick", 0);
		PlayerPrefs.SetInt ("PusherClick", 0);
		PlayerPrefs.SetInt ("BagmanClick", 0);
		PlayerPrefs.SetInt ("SchwagDealerClick", 0);
		PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 0);
		PlayerPrefs.SetInt ("EliteSalesmanClick", 0);
		PlayerPrefs.SetInt ("FriendlyStrangerClick", 0);
		PlayerPrefs.SetInt ("SmallTimeGrowerClick", 0);
		PlayerPrefs.SetInt ("EliteGrowerClick", 0);
		PlayerPrefs.SetInt ("HustlerClick", 0);
		PlayerPrefs.SetInt ("EnterprenurClick", 0);
		PlayerPrefs.SetInt ("VeteranClick", 0);
		PlayerPrefs.SetInt ("WeedConnoisseurClick", 0);
		PlayerPrefs.SetInt ("HighRollerClick", 0);
		PlayerPrefs.SetInt ("ProfessionalClick", 0);
		PlayerPrefs.SetInt ("MainstreamSellerClick", 0);
		PlayerPrefs.SetInt ("DrugTraffickerClick", 0);
		PlayerPrefs.SetInt ("DopePeddlerClick", 0);
		PlayerPrefs.SetInt ("FullTimeSupplierClick", 0);
		PlayerPrefs.SetInt ("KingpinClick", 0);
		PlayerPrefs.SetInt ("DrugLordClick", 0);
		PlayerPrefs.SetInt ("DrugBaronClick", 0);

		// Starting hours, capacity and earned value, stored as strings like the other large
		// counters.
		PlayerPrefs.SetString ("totalhrs", "60");
		PlayerPrefs.SetString ("totalcapacity", "100");
		PlayerPrefs.SetString ("earnedvalue", "0");

		// The loop at the top zeroed every reputationLevel; this raises index 0 back to 1, which
		// agrees with reputationlock0 being 1. It is written before the reputation refresh calls
		// below that may read it.
		PlayerPrefs.SetString ("reputationLevel0", "1");

		// FBIscore restarts at zero while the five thresholds below are drawn anew.
		PlayerPrefs.SetString ("FBIscore", "0");

		// The deeper reset only runs when dontreset reads 0, which includes a missing key. With
		// any other value, spin counters, current levels, capacity and per-hour values and the
		// percentage bonus flags are kept across prestige.
		if (PlayerPrefs.GetInt ("dontreset") == 0) {
			// Clears 21 keys, tempCustBtn0 to tempCustBtn20.
			for (int a = 0; a < 21; a++) {
				PlayerPrefs.SetInt ("tempCustBtn" + a.ToString (), 0);
			}
			// current levels use the same 1-to-30 numbering as the main level keys; currentlevel1
			// is then set back to 1 after the loop, the same pattern as the main levels above.
			for (int b = 1; b < 31; b++) {
				PlayerPrefs.SetInt ("currentlevel" + b.ToString (), 0);
			}
			PlayerPrefs.SetInt ("currentlevel1", 1);

			// spinnumbercount0 to 20 are cleared here; a second family spelled spinnumbercounts,
			// with a trailing s, is cleared at the end of this block, and both spellings are
			// distinct keys.
			for (int c = 0; c < 21; c++) {
				PlayerPrefs.SetInt ("spinnumbercount" + c.ToString (), 0);
			}
			// operationperhour and operationCapacity are written as ints here, while most
			// money-like values in this method are strings.
			PlayerPrefs.SetInt ("operationperhour", 0);
			PlayerPrefs.SetInt ("operationCapacity", 0);

			// Reputation percentage bonus flags and the stored bonus value go back to 0.
			PlayerPrefs.SetInt ("reputationsplustwopercent", 0);
			PlayerPrefs.SetInt ("reputationsplusfourpercent", 0);
			PlayerPrefs.SetInt ("reputationsplustwopercentvalue", 0);

			// Territory percentage bonus flags and their stored value go back to 0.
			PlayerPrefs.SetInt ("territoriespluselevenpercent", 0);
			PlayerPrefs.SetInt ("territoriesplussixpercent", 0);
			PlayerPrefs.SetInt ("territoriesplusfourpercent", 0);
			PlayerPrefs.SetInt ("territoriesplustwopercent", 0);
			PlayerPrefs.SetInt ("territoriesplustwopercentvalue", 0);

			// totalspins resets to 0 along with the per-slot spin counters.
			PlayerPrefs.SetInt ("totalspins", 0);

			// Clears the zero-to-three variants of capacity and per-hour values; some of these
			// keys were already written above in this block.
			PlayerPrefs.SetInt ("operationCapacitythree", 0);
			PlayerPrefs.SetInt ("operationCapacitytwo", 0);
			PlayerPrefs.SetInt ("operationCapacity", 0);
			PlayerPrefs.SetInt ("operationCapacityzero", 0);
			PlayerPrefs.SetInt ("operationperhourthree", 0);
			PlayerPrefs.SetInt ("operationperhourtwo", 0);
			PlayerPrefs.SetInt ("operationperhourone", 0);
			PlayerPrefs.SetInt ("operationperhour", 0);
			PlayerPrefs.SetInt ("operationperhourzero", 0);

			// Clears the second spin counter family, spinnumbercounts0 to spinnumbercounts20.
			for (int d = 0; d < 21; d++) {
				PlayerPrefs.SetInt ("spinnumbercounts" + d.ToString (), 0);
			}
		}


		// UnityEngine.Random.Range with int arguments includes the minimum and excludes the
		// maximum, so fbiride1 falls in 280 to 319, fbiride2 in 120 to 129, fbiride3 in 990 to
		// 999, fbiride4 in 7500 to 7999 and fbiride5 in 900 to 999. A new draw happens on every
		// reset.
		fbiride1 = UnityEngine.Random.Range (280, 320);
		fbiride2 = UnityEngine.Random.Range (120, 130);
		fbiride3 = UnityEngine.Random.Range (990, 1000);
		fbiride4 = UnityEngine.Random.Range (7500, 8000);
		fbiride5 = UnityEngine.Random.Range (900, 1000);


		// The small drawn numbers are stored first and then read back, parsed and scaled below;
		// each key ends up holding the scaled value, because the scaled string overwrites it under
		// the same name.
		PlayerPrefs.SetString ("fbiride1", fbiride1.ToString());
		PlayerPrefs.SetString ("fbiride2", fbiride2.ToString());
		PlayerPrefs.SetString ("fbiride3", fbiride3.ToString());
		PlayerPrefs.SetString ("fbiride4", fbiride4.ToString());
		PlayerPrefs.SetString ("fbiride5", fbiride5.ToString());

		// Scales the first threshold by the multiplier written as a one followed by fifteen zeros;
		// a draw of 300 becomes 300 followed by those fifteen zeros, 3e17. BigInteger is needed
		// because the results of the later thresholds are far beyond long.
		tempfbiride1 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) * BigInteger.Parse("1000000000000000");
		PlayerPrefs.SetString ("fbiride1", tempfbiride1.ToString());

		// The second threshold uses a longer power of ten, so even its small draw of 120 to 129
		// lands above the first threshold's range.
		tempfbiride2 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) * BigInteger.Parse("1000000000000000000");
		PlayerPrefs.SetString ("fbiride2", tempfbiride2.ToString());

		// Third threshold: a draw of 990 to 999 times a still longer power of ten.
		tempfbiride3 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) * BigInteger.Parse("1000000000000000000000");
		PlayerPrefs.SetString ("fbiride3", tempfbiride3.ToString());

		// Fourth threshold: a draw of 7500 to 7999 times a still longer power of ten.
		tempfbiride4 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
		PlayerPrefs.SetString ("fbiride4", tempfbiride4.ToString());

		// Fifth threshold: a draw of 900 to 999 times the longest multiplier here, so it is the
		// largest of the five stored values.
		tempfbiride5 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
		PlayerPrefs.SetString ("fbiride5", tempfbiride5.ToString());

		// The five fbi flags are cleared to 0 at the same time the five new thresholds are stored.
		PlayerPrefs.SetInt ("fbi1", 0);
		PlayerPrefs.SetInt ("fbi2", 0);
		PlayerPrefs.SetInt ("fbi3", 0);
		PlayerPrefs.SetInt ("fbi4", 0);
		PlayerPrefs.SetInt ("fbi5", 0);

		// firstRestart is set to 1 on every reset, not only the first one.
		PlayerPrefs.SetInt ("firstRestart", 1);
		// prestigelevel persists and grows by one per call; GetInt gives 0 for a missing key, so
		// the first reset stores 1.
		PlayerPrefs.SetInt ("prestigelevel", PlayerPrefs.GetInt ("prestigelevel") + 1);

		// Called after all the stored values above are written, so any key it reads already holds
		// the reset value.
		earthPropObjects ();

		// A score of up to 6 digits (below 1000000) goes through CalculationBelow, and longer ones
		// through Calculations. gamescore now holds "0" or the tier's paid money.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			// Taken when gamescore has six or fewer characters, e.g. "0" after a reset with no
			// active tier.
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			// Taken for seven or more characters, which is the case when a paid tier string has
			// that many digits.
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		// Shows 1, read back from the gamelevel key written earlier.
		gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
		// Refreshes the in-memory copies so they match the stored reset strings "1" and "0".
		tatalreput = PlayerPrefs.GetString ("tatalreput");
		territorytotal = PlayerPrefs.GetString ("territorytotal");

		// These refresh calls run after every reset write above, so any stored key they read holds
		// its new value. They run before the price loops and the popup switch below.
		FuntimerExtra ();

		updateExtra ();
		commonlabelterritoryvalues ();
		commonlabelterrotriesvalues ();
		reputationPlayerperfs ();
		// Recomputes each territory price from its bong base: price = (base - base * percent /
		// 100) * 2^level. With base 1000, percent 10 and level 0: 1000 * 10 = 10000, / 100 = 100,
		// 1000 - 100 = 900, times 2^0 = 1 gives 900. Levels were zeroed above, so the multiplier
		// is 1 for every index here.
		for (int a = 0; a < 29; a++) {
			BigInteger first, second, third, fourth;
			// The int percentage is turned into text and parsed so both operands are BigInteger;
			// bongPercentageValue4 drives the territory discount.
			first = BigInteger.Multiply (BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + a)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
			// BigInteger division truncates toward zero: base 85 with percent 10 gives 850 / 100 =
			// 8, so the price becomes 77, not 76.5.
			second = BigInteger.Divide (first, BigInteger.Parse("100"));
			third = BigInteger.Parse (PlayerPrefs.GetString("territoriesPriceBong" + a)) - second;
			// Each level doubles the price: level 3 would multiply by 8. int.Parse throws if the
			// level string is not plain digits; the loop above stored "0" for every index.
			fourth = third * (BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("territoriesLevel" + a))));
			// Overwrites the literal territory price written at the start of this method with the
			// computed one.
			PlayerPrefs.SetString ("territoriesPrice" + a, fourth.ToString ());
			// territoriesPrice must have at least 29 elements, or index 28 throws.
			territoriesPrice [a].text = Calculations (PlayerPrefs.GetString ("territoriesPrice" + a));
		}
		// Same formula for operations, using operationsPriceBong as the base and
		// bongPercentageValue6 as the discount; OperationsPrice must also hold at least 29
		// elements.
		for (int a = 0; a < 29; a++) {
			BigInteger first, second, third, fourth;
			first = BigInteger.Multiply (BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + a)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
			second = BigInteger.Divide (first, BigInteger.Parse("100"));
			third = BigInteger.Parse (PlayerPrefs.GetString("operationsPriceBong" + a)) - second;
			fourth = third * (BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("operationsLevel" + a))));
			// Overwrites the literal operation price written near the start of this method.
			PlayerPrefs.SetString ("operationsPrice" + a, fourth.ToString ());
			OperationsPrice [a].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + a));
		}
		// Runs after the operation prices are rewritten, so any stored price it reads is the new
		// one.
		commonlabeloperationvalues();

		// All restart buttons are hidden only now, after the payout loop above has read which one
		// was active.
		for (int a = 0; a < restartGameActive.Length; a++) {
			restartGameActive [a].SetActive (false);
		}
		// The inactive restart button and the inactive cheat button are shown while the active
		// ones are hidden.
		restartGameDactive.SetActive (true);
		CheatBtnActive.SetActive (false);

		CheatBtnDeactive.SetActive (true);

		// Closes the prestige popup and opens the reset confirmation popup.
		presstigePopUP.SetActive (false);
		resetgamepopUp.SetActive (true);
		// The missions icon is shown only when rewardfirsttime is exactly 1; any other stored
		// value hides it.
		if (PlayerPrefs.GetInt ("rewardfirsttime") == 1) {
			missionsIcon.SetActive (true);
		} else {
			missionsIcon.SetActive (false);
		}
		// The mission cleanup runs only while excuteonlyoncePrestige reads 0, including when the
		// key is missing; the flag is set to 1 at the end of this block. Each check below needs
		// its completedmission flag to equal exactly 1.
		if (PlayerPrefs.GetInt ("excuteonlyoncePrestige") == 0) {

			// Mission 1 done: clears every tracked task key for missions 2 to 37, each a
			// completedmissionNtaskM flag followed by a paired numbered completed key. Each block
			// below writes the tail of this list that belongs to missions numbered above the one
			// it checks, so the combined result equals the block of the lowest completed mission.
			// Only zeros are written, so keys repeated across blocks give the same result whatever
			// the order.
			if (PlayerPrefs.GetInt ("completedmission1") == 1) {
				PlayerPrefs.SetInt ("completedmission2task2", 0);
				PlayerPrefs.SetInt ("completed4", 0);
				PlayerPrefs.SetInt ("completedmission3task2", 0);
				PlayerPrefs.SetInt ("completed7", 0);
				PlayerPrefs.SetInt ("completedmission3task3", 0);
				PlayerPrefs.SetInt ("completed8", 0);
				PlayerPrefs.SetInt ("completedmission4task1", 0);
				PlayerPrefs.SetInt ("completed9", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);

			}
			// Mission 2 done: same list as mission 1 minus the completedmission2task2 and
			// completed4 pair, starting at completedmission3task2.
			if (PlayerPrefs.GetInt ("completedmission2") == 1) {
				PlayerPrefs.SetInt ("completedmission3task2", 0);
				PlayerPrefs.SetInt ("completed7", 0);
				PlayerPrefs.SetInt ("completedmission3task3", 0);
				PlayerPrefs.SetInt ("completed8", 0);
				PlayerPrefs.SetInt ("completedmission4task1", 0);
				PlayerPrefs.SetInt ("completed9", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 3 done: starts at completedmission4task1 and completed9, leaving both
			// mission 3 task pairs untouched.
			if (PlayerPrefs.GetInt ("completedmission3") == 1) {
				PlayerPrefs.SetInt ("completedmission4task1", 0);
				PlayerPrefs.SetInt ("completed9", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 4 done: starts at completedmission5task3 and completed14.
			if (PlayerPrefs.GetInt ("completedmission4") == 1) {
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 5 done: starts at completedmission8task3 and completed23, because the list
			// holds no task keys for missions 6 and 7.
			if (PlayerPrefs.GetInt ("completedmission5") == 1) {
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 6 done: the same keys as the mission 5 block, since no mission 6 or 7 task
			// keys appear in the list.
			if (PlayerPrefs.GetInt ("completedmission6") == 1) {
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 7 done: identical to the mission 5 and mission 6 blocks, starting at
			// completedmission8task3.
			if (PlayerPrefs.GetInt ("completedmission7") == 1) {
				PlayerPrefs.SetInt ("completedmission8task3", 0);
				PlayerPrefs.SetInt ("completed23", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 8 done: starts at completedmission9task2 and completed25.
			if (PlayerPrefs.GetInt ("completedmission8") == 1) {
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);	
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 9 done: starts at completedmission10task2 and completed28.
			if (PlayerPrefs.GetInt ("completedmission9") == 1) {
				PlayerPrefs.SetInt ("completedmission10task2", 0);
				PlayerPrefs.SetInt ("completed28", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 10 done: starts at completedmission11task3 and completed32.
			if (PlayerPrefs.GetInt ("completedmission10") == 1) {
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 11 done: starts at completedmission12task3 and completed35.
			if (PlayerPrefs.GetInt ("completedmission11") == 1) {
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 12 done: starts at completedmission15task1 and completed42; missions 13 and
			// 14 have no task keys in the list.
			if (PlayerPrefs.GetInt ("completedmission12") == 1) {
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 13 done: the same keys as the mission 12 block.
			if (PlayerPrefs.GetInt ("completedmission13") == 1) {
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 14 done: again the same keys as the mission 12 block, from
			// completedmission15task1 on.
			if (PlayerPrefs.GetInt ("completedmission14") == 1) {
				PlayerPrefs.SetInt ("completedmission15task1", 0);
				PlayerPrefs.SetInt ("completed42", 0);
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 15 done: starts at completedmission16task3 and completed47.
			if (PlayerPrefs.GetInt ("completedmission15") == 1) {
				PlayerPrefs.SetInt ("completedmission16task3", 0);
				PlayerPrefs.SetInt ("completed47", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 16 done: starts at completedmission17task3 and completed50.
			if (PlayerPrefs.GetInt ("completedmission16") == 1) {
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 17 done: starts at completedmission18task2 and completed52.
			if (PlayerPrefs.GetInt ("completedmission17") == 1) {
				PlayerPrefs.SetInt ("completedmission18task2", 0);
				PlayerPrefs.SetInt ("completed52", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 18 done: starts at completedmission19task1 and completed54.
			if (PlayerPrefs.GetInt ("completedmission18") == 1) {
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 19 done: starts at completedmission20task1 and completed57.
			if (PlayerPrefs.GetInt ("completedmission19") == 1) {
				PlayerPrefs.SetInt ("completedmission20task1", 0);
				PlayerPrefs.SetInt ("completed57", 0);
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 20 done: starts at completedmission21task2 and completed61.
			if (PlayerPrefs.GetInt ("completedmission20") == 1) {
				PlayerPrefs.SetInt ("completedmission21task2", 0);
				PlayerPrefs.SetInt ("completed61", 0);
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 21 done: starts at completedmission22task2 and completed64.
			if (PlayerPrefs.GetInt ("completedmission21") == 1) {
				PlayerPrefs.SetInt ("completedmission22task2", 0);
				PlayerPrefs.SetInt ("completed64", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 22 done: starts at completedmission23task2 and completed67.
			if (PlayerPrefs.GetInt ("completedmission22") == 1) {
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 23 done: starts at completedmission24task3 and completed71.
			if (PlayerPrefs.GetInt ("completedmission23") == 1) {
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 24 done: starts at completedmission27task3 and completed80; missions 25 and
			// 26 have no task keys in the list.
			if (PlayerPrefs.GetInt ("completedmission24") == 1) {
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 25 done: the same keys as the mission 24 block.
			if (PlayerPrefs.GetInt ("completedmission25") == 1) {
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 26 done: again the same keys as the mission 24 block.
			if (PlayerPrefs.GetInt ("completedmission26") == 1) {
				PlayerPrefs.SetInt ("completedmission27task3", 0);
				PlayerPrefs.SetInt ("completed80", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 27 done: starts at completedmission28task2 and completed82.
			if (PlayerPrefs.GetInt ("completedmission27") == 1) {
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 28 done: starts at completedmission29task2 and completed85.
			if (PlayerPrefs.GetInt ("completedmission28") == 1) {
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 29 done: starts at completedmission30task2 and completed88.
			if (PlayerPrefs.GetInt ("completedmission29") == 1) {
				PlayerPrefs.SetInt ("completedmission30task2", 0);
				PlayerPrefs.SetInt ("completed88", 0);
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 30 done: starts at completedmission31task3 and completed92.
			if (PlayerPrefs.GetInt ("completedmission30") == 1) {
				PlayerPrefs.SetInt ("completedmission31task3", 0);
				PlayerPrefs.SetInt ("completed92", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 31 done: starts with both mission 32 task pairs, completed94 and
			// completed95.
			if (PlayerPrefs.GetInt ("completedmission31") == 1) {
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 32 done: skips both of its own pairs and starts at completedmission33task2
			// and completed97.
			if (PlayerPrefs.GetInt ("completedmission32") == 1) {
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 33 done: starts at completedmission34task2 and completed100.
			if (PlayerPrefs.GetInt ("completedmission33") == 1) {
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 34 done: starts at completedmission35task3 and completed104.
			if (PlayerPrefs.GetInt ("completedmission34") == 1) {
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 35 done: clears both mission 36 pairs and the mission 37 pair.
			if (PlayerPrefs.GetInt ("completedmission35") == 1) {
				PlayerPrefs.SetInt ("completedmission36task2", 0);
				PlayerPrefs.SetInt ("completed106", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 36 done: clears only completedmission37task2 and completed109. There is no
			// block for mission 37, since no later task keys exist.
			if (PlayerPrefs.GetInt ("completedmission36") == 1) {
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Set inside the guarded block, so the cleanup runs on a reset only while the flag
			// reads 0; once this line has run, later calls to resetGame skip every mission block.
			PlayerPrefs.SetInt ("excuteonlyoncePrestige", 1);
		}

	}

}
