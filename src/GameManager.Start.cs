/*
 * Runs GameManager's startup. It seeds or migrates every saved game value in PlayerPrefs,
 * schedules the repeating timers, builds the score and Mars labels, and connects purchase, ad and
 * analytics services. It then restores special-deal, layout and tracking UI from saved flags.
 * Saved values go through a chain of once-only flags: the first launch writes full default tables
 * and marks most later stages done, while an existing save passes through each numbered stage in
 * order, and each stage needs all earlier flags set. Large amounts are kept as decimal text and
 * read back with BigInteger.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;
using Prime31;
using UnityEngine.Analytics;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;
using Random = UnityEngine.Random;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
            //nonIAP Analytics
            if (PlayerPrefs.GetInt("gamelaunch.earth") == 0)
            {
                // PlayerPrefs.GetInt gives 0 for a key that was never written, so a new install
                // sends this event once. The flag is written right after the event, so later
                // launches skip it. Only removing the key from PlayerPrefs makes the event go out
                // again.
                Analytics.CustomEvent("gamelaunch.earth");

                PlayerPrefs.SetInt("gamelaunch.earth", 1);
            }

            //nonIAP Analytics
            if (PlayerPrefs.GetInt("L1.earth") == 0)
            {
                // This event uses the same once-per-install guard as the launch event but its own
                // flag key. Each event is therefore tracked on its own, and removing one key
                // resends only that event.
                Analytics.CustomEvent("L1.earth");

                PlayerPrefs.SetInt("L1.earth", 1);
            }

            // The leaderboard icon follows the tutorial flag on every launch. A save that never
            // wrote didtutorialfinish reads 0 and keeps the icon hidden. The separate online
            // leaderboard button is hidden near the end of Start no matter what this flag holds.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
            {
                leaderboardIcon.SetActive(true);
            }
            else
            {
                leaderboardIcon.SetActive(false);
            }

            // First-launch seeding, entered only while runonlyonce is still 0. It writes every
            // default price and benefit table for both planets, zeroes all upgrade levels, sets
            // the starting balance, draws random ride values, stores the default layouts and, near
            // its end, marks most later migration stages as done so they skip on a new install.
            if (PlayerPrefs.GetInt("runonlyonce") == 0)
            {
        		if (PlayerPrefs.GetInt("runonlyonce") == 0)
        		{
        			// Earth territory prices for rows 0 to 28, one key per upgrade row, with the
        			// row number as the key suffix. They are stored as text because the top rows
        			// exceed long. Row 21 is 9,990,000,000,000,000,000, above long's maximum of
        			// 9,223,372,036,854,775,807, so these keys have to be read through BigInteger
        			// rather than long.Parse.
        			PlayerPrefs.SetString("territoriesPrice0", "80");
        			PlayerPrefs.SetString("territoriesPrice1", "400");
        			PlayerPrefs.SetString("territoriesPrice2", "1600");
        			PlayerPrefs.SetString("territoriesPrice3", "8000");
        			PlayerPrefs.SetString("territoriesPrice4", "39000");
        			PlayerPrefs.SetString("territoriesPrice5", "156000");
        			PlayerPrefs.SetString("territoriesPrice6", "650000");
        			PlayerPrefs.SetString("territoriesPrice7", "1620000");
        			PlayerPrefs.SetString("territoriesPrice8", "3250000");
        			PlayerPrefs.SetString("territoriesPrice9", "5200000");
        			PlayerPrefs.SetString("territoriesPrice10", "48750000");
        			PlayerPrefs.SetString("territoriesPrice11", "520000000");
        			PlayerPrefs.SetString("territoriesPrice12", "7800000000");
        			PlayerPrefs.SetString("territoriesPrice13", "650000000000");
        			PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
        			PlayerPrefs.SetString("territoriesPrice15", "96500000000000");
        			PlayerPrefs.SetString("territoriesPrice16", "1200000000000000");
        			PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
        			PlayerPrefs.SetString("territoriesPrice18", "190000000000000000");
        			PlayerPrefs.SetString("territoriesPrice19", "590000000000000000");
        			PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
        			PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
        			PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
        			PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
        			PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
        			PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
        			PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
        			PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
        			PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");

        			// Territory benefits use the same 29 row numbers as the prices, so a row's
        			// cost and yield share one suffix. The cost per unit of benefit rises with the
        			// row: row 0 pays 80 for a benefit of 1, while row 3 pays 8,000 for 16, that
        			// is 500 per unit.
        			PlayerPrefs.SetString("territoriesBenifit0", "1");
        			PlayerPrefs.SetString("territoriesBenifit1", "2");
        			PlayerPrefs.SetString("territoriesBenifit2", "3");
        			PlayerPrefs.SetString("territoriesBenifit3", "16");
        			PlayerPrefs.SetString("territoriesBenifit4", "50");
        			PlayerPrefs.SetString("territoriesBenifit5", "200");
        			PlayerPrefs.SetString("territoriesBenifit6", "833");
        			PlayerPrefs.SetString("territoriesBenifit7", "3050");
        			PlayerPrefs.SetString("territoriesBenifit8", "10550");
        			PlayerPrefs.SetString("territoriesBenifit9", "27770");
        			PlayerPrefs.SetString("territoriesBenifit10", "72220");
        			PlayerPrefs.SetString("territoriesBenifit11", "2250000");
        			PlayerPrefs.SetString("territoriesBenifit12", "9720000");
        			PlayerPrefs.SetString("territoriesBenifit13", "277770000");
        			PlayerPrefs.SetString("territoriesBenifit14", "13330000000");
        			PlayerPrefs.SetString("territoriesBenifit15", "55550000000");
        			PlayerPrefs.SetString("territoriesBenifit16", "122220000000");
        			PlayerPrefs.SetString("territoriesBenifit17", "13050000000000");
        			PlayerPrefs.SetString("territoriesBenifit18", "94400000000000");
        			PlayerPrefs.SetString("territoriesBenifit19", "237000000000000");
        			PlayerPrefs.SetString("territoriesBenifit20", "12800000000000000");
        			PlayerPrefs.SetString("territoriesBenifit21", "21600000000000000");
        			PlayerPrefs.SetString("territoriesBenifit22", "29200000000000000");
        			PlayerPrefs.SetString("territoriesBenifit23", "70700000000000000");
        			PlayerPrefs.SetString("territoriesBenifit24", "184000000000000000");
        			PlayerPrefs.SetString("territoriesBenifit25", "861000000000000000");
        			PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
        			PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
        			PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");

        			//Double Territories

        			PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
        			// The double territory benefit table starts with exactly the same digits as
        			// territoriesBenifit but under its own keys, so a write to one table leaves
        			// the other untouched. Migration stage nine writes these same digits again for
        			// saves that reach it.
        			PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
        			PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
        			PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
        			PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
        			PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
        			PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
        			PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
        			PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
        			PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
        			PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
        			PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
        			PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");



        			// Reputation prices grow fastest of the Earth tables. From row 2 onward most
        			// steps multiply by about twenty, for example 136,000 × 20 = 2,720,000 and
        			// 2,720,000 × 20 = 54,400,000. Row 28 reaches 1.8 × 10^34, which is far beyond
        			// any built-in integer type.
        			PlayerPrefs.SetString("reputationPrice0", "400");
        			PlayerPrefs.SetString("reputationPrice1", "6280");
        			PlayerPrefs.SetString("reputationPrice2", "136000");
        			PlayerPrefs.SetString("reputationPrice3", "2720000");
        			PlayerPrefs.SetString("reputationPrice4", "54400000");
        			PlayerPrefs.SetString("reputationPrice5", "1080000000");
        			PlayerPrefs.SetString("reputationPrice6", "21600000000");
        			PlayerPrefs.SetString("reputationPrice7", "432000000000");
        			PlayerPrefs.SetString("reputationPrice8", "8640000000000");
        			PlayerPrefs.SetString("reputationPrice9", "172800000000000");
        			PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
        			PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
        			PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
        			PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
        			PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
        			PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
        			PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");


        			// Unlike the price tables, reputation benefits are stored as display text with
        			// a suffix, such as 1K or 10AA. BigInteger.Parse throws on that text, so these
        			// keys cannot go through the numeric path the price tables use. From row 1 on,
        			// each entry's number is ten times the previous one's, with the suffix
        			// changing every third row.
        			PlayerPrefs.SetString("reputationBenifit0", "2");
        			PlayerPrefs.SetString("reputationBenifit1", "10");
        			PlayerPrefs.SetString("reputationBenifit2", "100");
        			PlayerPrefs.SetString("reputationBenifit3", "1K");
        			PlayerPrefs.SetString("reputationBenifit4", "10K");
        			PlayerPrefs.SetString("reputationBenifit5", "100K");
        			PlayerPrefs.SetString("reputationBenifit6", "1M");
        			PlayerPrefs.SetString("reputationBenifit7", "10M");
        			PlayerPrefs.SetString("reputationBenifit8", "100M");
        			PlayerPrefs.SetString("reputationBenifit9", "1B");
        			PlayerPrefs.SetString("reputationBenifit10", "10B");
        			PlayerPrefs.SetString("reputationBenifit11", "100B");
        			PlayerPrefs.SetString("reputationBenifit12", "1T");
        			PlayerPrefs.SetString("reputationBenifit13", "10T");
        			PlayerPrefs.SetString("reputationBenifit14", "100T");
        			PlayerPrefs.SetString("reputationBenifit15", "1AA");
        			PlayerPrefs.SetString("reputationBenifit16", "10AA");
        			PlayerPrefs.SetString("reputationBenifit17", "100AA");
        			PlayerPrefs.SetString("reputationBenifit18", "1AB");
        			PlayerPrefs.SetString("reputationBenifit19", "10AB");
        			PlayerPrefs.SetString("reputationBenifit20", "100AB");
        			PlayerPrefs.SetString("reputationBenifit21", "1AC");
        			PlayerPrefs.SetString("reputationBenifit22", "10AC");
        			PlayerPrefs.SetString("reputationBenifit23", "100AC");
        			PlayerPrefs.SetString("reputationBenifit24", "1AD");
        			PlayerPrefs.SetString("reputationBenifit25", "10AD");
        			PlayerPrefs.SetString("reputationBenifit26", "100AD");
        			PlayerPrefs.SetString("reputationBenifit27", "1AE");
        			PlayerPrefs.SetString("reputationBenifit28", "10AE");



        			// Earth operations prices, again 29 rows. They rise unevenly rather than by a
        			// fixed factor, for instance 400, 780, 1,200 and then 6,500. No formula
        			// reproduces them, so a change means editing the row itself.
        			PlayerPrefs.SetString("operationsPrice0", "400");
        			PlayerPrefs.SetString("operationsPrice1", "780");
        			PlayerPrefs.SetString("operationsPrice2", "1200");
        			PlayerPrefs.SetString("operationsPrice3", "6500");
        			PlayerPrefs.SetString("operationsPrice4", "13200");
        			PlayerPrefs.SetString("operationsPrice5", "50000");
        			PlayerPrefs.SetString("operationsPrice6", "400000");
        			PlayerPrefs.SetString("operationsPrice7", "4000000");
        			PlayerPrefs.SetString("operationsPrice8", "15000000");
        			PlayerPrefs.SetString("operationsPrice9", "80000000");
        			PlayerPrefs.SetString("operationsPrice10", "3600000000");
        			PlayerPrefs.SetString("operationsPrice11", "20000000000");
        			PlayerPrefs.SetString("operationsPrice12", "130000000000");
        			PlayerPrefs.SetString("operationsPrice13", "4000000000000");
        			PlayerPrefs.SetString("operationsPrice14", "80000000000000");
        			PlayerPrefs.SetString("operationsPrice15", "120000000000000");
        			PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
        			PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
        			PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
        			PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
        			PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
        			PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
        			PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
        			PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
        			PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
        			PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
        			PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
        			PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
        			PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");


        			// Operations benefits pair with operationsPrice by row number. The early rows
        			// pay back fast: row 0 yields 600 for a price of 400, and row 1 yields 4,500
        			// for a price of 780.
        			PlayerPrefs.SetString("operationsBenifit0", "600");
        			PlayerPrefs.SetString("operationsBenifit1", "4500");
        			PlayerPrefs.SetString("operationsBenifit2", "21000");
        			PlayerPrefs.SetString("operationsBenifit3", "18000");
        			PlayerPrefs.SetString("operationsBenifit4", "84000");
        			PlayerPrefs.SetString("operationsBenifit5", "480000");
        			PlayerPrefs.SetString("operationsBenifit6", "1800000");
        			PlayerPrefs.SetString("operationsBenifit7", "3600000");
        			PlayerPrefs.SetString("operationsBenifit8", "10800000");
        			PlayerPrefs.SetString("operationsBenifit9", "168000000");
        			PlayerPrefs.SetString("operationsBenifit10", "4800000000");
        			PlayerPrefs.SetString("operationsBenifit11", "120000000000");
        			PlayerPrefs.SetString("operationsBenifit12", "60000000000");
        			PlayerPrefs.SetString("operationsBenifit13", "7200000000000");
        			PlayerPrefs.SetString("operationsBenifit14", "36000000000000");
        			PlayerPrefs.SetString("operationsBenifit15", "36000000000000");
        			PlayerPrefs.SetString("operationsBenifit16", "2010000000000000");
        			PlayerPrefs.SetString("operationsBenifit17", "21900000000000000");
        			PlayerPrefs.SetString("operationsBenifit18", "36000000000000000");
        			PlayerPrefs.SetString("operationsBenifit19", "201000000000000000");
        			PlayerPrefs.SetString("operationsBenifit20", "2640000000000000000");
        			PlayerPrefs.SetString("operationsBenifit21", "660000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit22", "9000000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit23", "26400000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit24", "23310000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit25", "42000000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit26", "600000000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit27", "1200000000000000000000000");
        			PlayerPrefs.SetString("operationsBenifit28", "1800000000000000000000000");

        			// Zeroes the level of every row in all three Earth families. The bound of 29
        			// matches the rows 0 to 28 of the tables above, so adding a row to a table
        			// also means raising this bound; otherwise the new row's level key stays
        			// unwritten.
        			for (int i = 0; i < 29; i++)
        			{
        				PlayerPrefs.SetString("operationsLevel" + i, "0");
        				PlayerPrefs.SetString("reputationLevel" + i, "0");
        				PlayerPrefs.SetString("territoriesLevel" + i, "0");
        			}

        			// Only reputation row 0 gets its lock flag here. The other reputationlock keys
        			// stay unwritten and read as 0 through GetInt.
        			PlayerPrefs.SetInt("reputationlock0", 1);

        			// The territory and reputation totals start as text so they can grow through
        			// BigInteger like the tables. Territory income starts at 0 and reputation at
        			// 1.
        			PlayerPrefs.SetString("territorytotal", "0");
        			PlayerPrefs.SetString("tatalreput", "1");
        			// The starting balance is five characters long. The Length <= 6 tests later in
        			// Start therefore pick timerFun every second and the CalculationBelow
        			// formatter for the score label on a new install.
        			PlayerPrefs.SetString("gamescore", "15000");//15000
        			// Earth starts at level 1. The gamelevel value is copied straight into
        			// gameLevelLabel near the end of Start.
        			PlayerPrefs.SetInt("currentlevel1", 1);
        			PlayerPrefs.SetInt("gamelevel", 1);

        			PlayerPrefs.SetString("levelindicate", "0");

        			// Marks level 1 as reached on the main track. The Mars section writes the same
        			// pair under mars-prefixed keys.
        			PlayerPrefs.SetInt("maincurrentlevel1", 1);
        			PlayerPrefs.SetInt("mainonlyonelevel1", 1);

        			// This line runs after the loop above wrote "0" to every reputationLevel key,
        			// so row 0 ends at "1". Moving it above that loop would leave the first
        			// reputation row at level 0.
        			PlayerPrefs.SetString("reputationLevel0", "1");												//for first time increment reputation(0)
        			// FBIscore starts at zero. Migration stage eight zeroes it again for any save
        			// that passes through that stage.
        			PlayerPrefs.SetString("FBIscore", "0");

                    // FBI Custom Event and property
                    if (PlayerPrefs.GetInt("R1.earth.lvl_1") == 0)
                    {
                        // This event is sent inside the first-run block but still has its own
                        // flag. It therefore goes out once even if runonlyonce is cleared while
                        // this flag stays set.
                        Analytics.CustomEvent("R1.earth.lvl_1");

                        PlayerPrefs.SetInt("R1.earth.lvl_1", 1);
                    }

                    #region FBIStartValue
                    // Random here is Unity's generator, picked by the alias at the top because
                    // System also declares a Random type. Its integer Random.Range never returns
                    // the upper bound. So fbiride1 falls in 280 to 319, fbiride2 in 120 to 129,
                    // fbiride3 in 990 to 999, fbiride4 in 7,500 to 7,999 and fbiride5 in 900 to
                    // 999.
                    fbiride1 = Random.Range(280, 320);
                    fbiride2 = Random.Range(120, 130);
                    fbiride3 = Random.Range(990, 1000);
                    fbiride4 = Random.Range(7500, 8000);
                    fbiride5 = Random.Range(900, 1000);


                    // The small draws are stored first. Each is then read back as text, parsed,
                    // scaled and written over the same key, so once this region ends every key
                    // holds only the scaled value.
                    PlayerPrefs.SetString("fbiride1", fbiride1.ToString());
                    PlayerPrefs.SetString("fbiride2", fbiride2.ToString());
                    PlayerPrefs.SetString("fbiride3", fbiride3.ToString());
                    PlayerPrefs.SetString("fbiride4", fbiride4.ToString());
                    PlayerPrefs.SetString("fbiride5", fbiride5.ToString());

                    // Scales by 10^15, so a draw of 300 becomes 300,000,000,000,000,000. The
                    // product is far beyond int, which is why BigInteger from System.Numerics
                    // carries it and it is stored back as decimal text.
                    tempfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
                    PlayerPrefs.SetString("fbiride1", tempfbiride1.ToString());

                    // Scales by 10^18. A draw of 125 becomes 125 × 10^18, that is 1.25 × 10^20.
                    tempfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
                    PlayerPrefs.SetString("fbiride2", tempfbiride2.ToString());

                    // Scales by 10^21, so the stored value lies between 9.9 × 10^23 and 9.99 ×
                    // 10^23.
                    tempfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
                    PlayerPrefs.SetString("fbiride3", tempfbiride3.ToString());

                    // Scales by 10^24. The lowest draw of 7,500 gives 7.5 × 10^27, the smallest
                    // value this key can hold after seeding.
                    tempfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
                    PlayerPrefs.SetString("fbiride4", tempfbiride4.ToString());

                    // Scales by 10^30, the largest factor in this group, which gives 9 × 10^32 up
                    // to 9.99 × 10^32.
                    tempfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
                    PlayerPrefs.SetString("fbiride5", tempfbiride5.ToString());
                    #endregion

                    // The Mars draws use the same ranges as Earth but are separate calls. As a
                    // result, the Mars and Earth ride values on the same install generally differ.
                    marsfbiride1 = Random.Range(280, 320);
                    marsfbiride2 = Random.Range(120, 130);
                    marsfbiride3 = Random.Range(990, 1000);
                    marsfbiride4 = Random.Range(7500, 8000);
                    marsfbiride5 = Random.Range(900, 1000);


                    PlayerPrefs.SetString("marsfbiride1", marsfbiride1.ToString());
                    PlayerPrefs.SetString("marsfbiride2", marsfbiride2.ToString());
                    PlayerPrefs.SetString("marsfbiride3", marsfbiride3.ToString());
                    PlayerPrefs.SetString("marsfbiride4", marsfbiride4.ToString());
                    PlayerPrefs.SetString("marsfbiride5", marsfbiride5.ToString());

                    // Each Mars value is scaled by the same power of ten as its Earth counterpart,
                    // through the same store, parse and overwrite steps.
                    tempmarsfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride1")) * BigInteger.Parse("1000000000000000");
                    PlayerPrefs.SetString("marsfbiride1", tempmarsfbiride1.ToString());

                    tempmarsfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride2")) * BigInteger.Parse("1000000000000000000");
                    PlayerPrefs.SetString("marsfbiride2", tempmarsfbiride2.ToString());

                    tempmarsfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride3")) * BigInteger.Parse("1000000000000000000000");
                    PlayerPrefs.SetString("marsfbiride3", tempmarsfbiride3.ToString());

                    tempmarsfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride4")) * BigInteger.Parse("1000000000000000000000000");
                    PlayerPrefs.SetString("marsfbiride4", tempmarsfbiride4.ToString());

                    tempmarsfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
                    PlayerPrefs.SetString("marsfbiride5", tempmarsfbiride5.ToString());

                    #region victriousOperations
                    // Bong state starts empty: no bongs are owned and all seven slots are reset
                    // just below.
                    PlayerPrefs.SetInt("totalbongs", 0);

        			// Seven slots, 0 to 6, each with price 5 and an empty bar. Later in this
        			// method a bar value n from 1 to 4 adds a 5 × n percent suffix to certain
        			// labels, so a bar of 3 shows + 15 %.
        			for (int i = 0; i < 7; i++)
        			{
        				PlayerPrefs.SetInt("bongPriceValue" + i, 5);
        				PlayerPrefs.SetInt("bongPercentageValue" + i, 0);
        				PlayerPrefs.SetInt("bongBarValue" + i, 0);
        			}

        			// The bong territory prices start with the same digits as territoriesPrice but
        			// under their own keys. One family can therefore change without the other.
        			PlayerPrefs.SetString("territoriesPriceBong0", "80");
        			PlayerPrefs.SetString("territoriesPriceBong1", "400");
        			PlayerPrefs.SetString("territoriesPriceBong2", "1600");
        			PlayerPrefs.SetString("territoriesPriceBong3", "8000");
        			PlayerPrefs.SetString("territoriesPriceBong4", "39000");
        			PlayerPrefs.SetString("territoriesPriceBong5", "156000");
        			PlayerPrefs.SetString("territoriesPriceBong6", "650000");
        			PlayerPrefs.SetString("territoriesPriceBong7", "1620000");
        			PlayerPrefs.SetString("territoriesPriceBong8", "3250000");
        			PlayerPrefs.SetString("territoriesPriceBong9", "5200000");
        			PlayerPrefs.SetString("territoriesPriceBong10", "48750000");
        			PlayerPrefs.SetString("territoriesPriceBong11", "520000000");
        			PlayerPrefs.SetString("territoriesPriceBong12", "7800000000");
        			PlayerPrefs.SetString("territoriesPriceBong13", "650000000000");
        			PlayerPrefs.SetString("territoriesPriceBong14", "22000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong15", "96500000000000");
        			PlayerPrefs.SetString("territoriesPriceBong16", "1200000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong17", "26000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong18", "190000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong19", "590000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong20", "3480000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong21", "9990000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong22", "70000000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong23", "1550000000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong24", "4200000000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong25", "12000000000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong26", "144000000000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong27", "220000000000000000000000");
        			PlayerPrefs.SetString("territoriesPriceBong28", "330000000000000000000000");

        			// The keys for rows 1 and 2 are written in swapped order. Each key is
        			// independent, so the stored table ends up the same as if the rows were
        			// written in order.
        			PlayerPrefs.SetString("operationsPriceBong0", "400");
        			PlayerPrefs.SetString("operationsPriceBong2", "1200");
        			PlayerPrefs.SetString("operationsPriceBong1", "780");
        			PlayerPrefs.SetString("operationsPriceBong3", "6500");
        			PlayerPrefs.SetString("operationsPriceBong4", "13200");
        			PlayerPrefs.SetString("operationsPriceBong5", "50000");
        			PlayerPrefs.SetString("operationsPriceBong6", "400000");
        			PlayerPrefs.SetString("operationsPriceBong7", "4000000");
        			PlayerPrefs.SetString("operationsPriceBong8", "15000000");
        			PlayerPrefs.SetString("operationsPriceBong9", "80000000");
        			PlayerPrefs.SetString("operationsPriceBong10", "3600000000");
        			PlayerPrefs.SetString("operationsPriceBong11", "20000000000");
        			PlayerPrefs.SetString("operationsPriceBong12", "130000000000");
        			PlayerPrefs.SetString("operationsPriceBong13", "4000000000000");
        			PlayerPrefs.SetString("operationsPriceBong14", "80000000000000");
        			PlayerPrefs.SetString("operationsPriceBong15", "120000000000000");
        			PlayerPrefs.SetString("operationsPriceBong16", "4000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong17", "9000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong18", "36400000000000000");
        			PlayerPrefs.SetString("operationsPriceBong19", "226000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong20", "4770000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong21", "555000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong22", "600000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong23", "888000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong24", "7000000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong25", "8880000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong26", "90000000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong27", "266000000000000000000000");
        			PlayerPrefs.SetString("operationsPriceBong28", "400000000000000000000000");
        			#endregion
        			#region prestigelevel
        			// Prestige starts at 1. Stage seven's refresh of reputation row 28 needs
        			// prestigelevel of at least 1, but on a new install that stage is already
        			// marked done further down this block.
        			PlayerPrefs.SetInt("prestigelevel", 1);
                    #endregion
        			#region LoginReward
        			// Depends on CountDownTimer4.instance being set before this Start runs; if it
        			// is null, this line throws and the rest of startup stops. A new install gets
        			// a 900-second count here, while migration stage two uses 3,600.
        			CountDownTimer4.instance.counterValue = 900;
        			CountDownTimer4.instance.activatetimer = true;
                    #endregion
                    #region CustomizeWatchAd
                    // The current time is saved through DateTime.ToBinary, which keeps both the
                    // ticks and the kind, so DateTime.FromBinary can restore it exactly. The
                    // 900-second duration on the next line is stored beside it.
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("customizewatchadtimer", 900);
                    #endregion

                    #region customizeSkinsUnlock
                    // Earth skin buttons unlock from the level flags already reached, and the
                    // mapping has gaps. Levels 2 to 7 give buttons 0 to 5, while levels 8 and 9
                    // have no button. Only a key equal to 1 writes its button; every other button
                    // is left as it was.
                    if (PlayerPrefs.GetInt("currentlevel2") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn0", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel3") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn1", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel4") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn2", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel5") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn3", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel6") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn4", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel7") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn5", 1);
                    }
                    // After the first gap, level 10 maps to button 6, and the count runs on to
                    // level 14, which maps to button 10.
                    if (PlayerPrefs.GetInt("currentlevel10") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn6", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel11") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn7", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel12") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn8", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel13") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn9", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel14") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn10", 1);
                    }
                    // Levels 15 to 17 are skipped, so level 18 maps to button 11 and levels 18 to
                    // 22 give buttons 11 to 15.
                    if (PlayerPrefs.GetInt("currentlevel18") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn11", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel19") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn12", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel20") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn13", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel21") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn14", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel22") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn15", 1);
                    }
                    // A last gap skips levels 23 to 25. Level 26 maps to button 16, and level 30
                    // maps to button 20, the highest Earth skin button.
                    if (PlayerPrefs.GetInt("currentlevel26") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn16", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel27") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn17", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel28") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn18", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel29") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn19", 1);
                    }
                    if (PlayerPrefs.GetInt("currentlevel30") == 1)
                    {
                        PlayerPrefs.SetInt("tempCustBtn20", 1);
                    }

                    #endregion


                    #region Mars State
                    // Mars territory prices are about one and a half times the Earth prices, with
                    // some rounding. 80 becomes 120 and 400 becomes 600, but 3,250,000 becomes
                    // 4,880,000 rather than 4,875,000.
                    PlayerPrefs.SetString("marsterritoriesPrice0", "120");
        			PlayerPrefs.SetString("marsterritoriesPrice1", "600");
        			PlayerPrefs.SetString("marsterritoriesPrice2", "2400");
        			PlayerPrefs.SetString("marsterritoriesPrice3", "12000");
        			PlayerPrefs.SetString("marsterritoriesPrice4", "58500");
        			PlayerPrefs.SetString("marsterritoriesPrice5", "234000");
        			PlayerPrefs.SetString("marsterritoriesPrice6", "975000");
        			PlayerPrefs.SetString("marsterritoriesPrice7", "2430000");
        			PlayerPrefs.SetString("marsterritoriesPrice8", "4880000");
        			PlayerPrefs.SetString("marsterritoriesPrice9", "7800000");
        			PlayerPrefs.SetString("marsterritoriesPrice10", "73130000");
        			PlayerPrefs.SetString("marsterritoriesPrice11", "780000000");
        			PlayerPrefs.SetString("marsterritoriesPrice12", "11700000000");
        			PlayerPrefs.SetString("marsterritoriesPrice13", "975000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice14", "33000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice15", "144750000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice16", "1800000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice17", "39000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice18", "285000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice19", "885000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice20", "5220000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice21", "14990000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice22", "105000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice23", "2330000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice24", "6300000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice25", "18000000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice26", "216000000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice27", "330000000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPrice28", "495000000000000000000000");



        			// Mars territory benefits are about 1.2 times Earth's, rounded. 50 becomes 60
        			// and 833 becomes 999, while rows 0 and 1 stay at 1 and 2.
        			PlayerPrefs.SetString("marsterritoriesBenifit0", "1");
        			PlayerPrefs.SetString("marsterritoriesBenifit1", "2");
        			PlayerPrefs.SetString("marsterritoriesBenifit2", "4");
        			PlayerPrefs.SetString("marsterritoriesBenifit3", "19");
        			PlayerPrefs.SetString("marsterritoriesBenifit4", "60");
        			PlayerPrefs.SetString("marsterritoriesBenifit5", "240");
        			PlayerPrefs.SetString("marsterritoriesBenifit6", "999");
        			PlayerPrefs.SetString("marsterritoriesBenifit7", "3660");
        			PlayerPrefs.SetString("marsterritoriesBenifit8", "12660");
        			PlayerPrefs.SetString("marsterritoriesBenifit9", "33320");
        			PlayerPrefs.SetString("marsterritoriesBenifit10", "86670");
        			PlayerPrefs.SetString("marsterritoriesBenifit11", "2700000");
        			PlayerPrefs.SetString("marsterritoriesBenifit12", "11660000");
        			PlayerPrefs.SetString("marsterritoriesBenifit13", "333320000");
        			PlayerPrefs.SetString("marsterritoriesBenifit14", "16000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit15", "66660000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit16", "146660000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit17", "15660000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit18", "113280000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit19", "284400000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit20", "15360000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit21", "25920000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit22", "35040000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit23", "84840000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit24", "220800000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit25", "1030000000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit26", "1320000000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit27", "3720000000000000000");
        			PlayerPrefs.SetString("marsterritoriesBenifit28", "10990000000000000000");

        			//Double Territories

        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit0", "1");
        			// The Mars double territory table starts as a copy of marsterritoriesBenifit
        			// under separate keys. Stage nine writes these same digits again for existing
        			// saves.
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit1", "2");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit2", "4");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit3", "19");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit4", "60");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit5", "240");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit6", "999");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit7", "3660");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit8", "12660");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit9", "33320");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit10", "86670");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit11", "2700000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit12", "11660000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit13", "333320000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit14", "16000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit15", "66660000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit16", "146660000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit17", "15660000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit18", "113280000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit19", "284400000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit20", "15360000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit21", "25920000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit22", "35040000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit23", "84840000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit24", "220800000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit25", "1030000000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit26", "1320000000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit27", "3720000000000000000");
        			PlayerPrefs.SetString("marsdoubleterritoriesBenifit28", "10990000000000000000");

        			// Mars reputation prices start lower than Earth's at row 0, 300 against 400.
        			// From row 1 they run at one and a half times Earth's, so 6,280 becomes 9,420
        			// and 136,000 becomes 204,000.
        			PlayerPrefs.SetString("marsreputationPrice0", "300");
        			PlayerPrefs.SetString("marsreputationPrice1", "9420");
        			PlayerPrefs.SetString("marsreputationPrice2", "204000");
        			PlayerPrefs.SetString("marsreputationPrice3", "4080000");
        			PlayerPrefs.SetString("marsreputationPrice4", "81600000");
        			PlayerPrefs.SetString("marsreputationPrice5", "1620000000");
        			PlayerPrefs.SetString("marsreputationPrice6", "32400000000");
        			PlayerPrefs.SetString("marsreputationPrice7", "648000000000");
        			PlayerPrefs.SetString("marsreputationPrice8", "12960000000000");
        			PlayerPrefs.SetString("marsreputationPrice9", "259200000000000");
        			PlayerPrefs.SetString("marsreputationPrice10", "5180000000000000");
        			PlayerPrefs.SetString("marsreputationPrice11", "103500000000000000");
        			PlayerPrefs.SetString("marsreputationPrice12", "2070000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice13", "41400000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice14", "828000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice15", "16500000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice16", "330000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice17", "6600000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice18", "132000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice19", "2640000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice20", "52800000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice21", "1060000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice22", "54000000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice23", "60000000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice24", "120000000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice25", "180000000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice26", "240000000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice27", "1350000000000000000000000000000000");
        			PlayerPrefs.SetString("marsreputationPrice28", "27000000000000000000000000000000000");


        			// Like the Earth reputation benefits, these are suffixed display text that
        			// BigInteger.Parse would reject. From row 1 they are 1.2 times the Earth text,
        			// so 10 becomes 12 and 1K becomes 1.20K, keeping two decimals wherever the
        			// number starts with 1.
        			PlayerPrefs.SetString("marsreputationBenifit0", "1");
        			PlayerPrefs.SetString("marsreputationBenifit1", "12");
        			PlayerPrefs.SetString("marsreputationBenifit2", "120");
        			PlayerPrefs.SetString("marsreputationBenifit3", "1.20K");
        			PlayerPrefs.SetString("marsreputationBenifit4", "12K");
        			PlayerPrefs.SetString("marsreputationBenifit5", "120K");
        			PlayerPrefs.SetString("marsreputationBenifit6", "1.20M");
        			PlayerPrefs.SetString("marsreputationBenifit7", "12M");
        			PlayerPrefs.SetString("marsreputationBenifit8", "120M");
        			PlayerPrefs.SetString("marsreputationBenifit9", "1.20B");
        			PlayerPrefs.SetString("marsreputationBenifit10", "12B");
        			PlayerPrefs.SetString("marsreputationBenifit11", "120B");
        			PlayerPrefs.SetString("marsreputationBenifit12", "1.20T");
        			PlayerPrefs.SetString("marsreputationBenifit13", "12T");
        			PlayerPrefs.SetString("marsreputationBenifit14", "120T");
        			PlayerPrefs.SetString("marsreputationBenifit15", "1.20AA");
        			PlayerPrefs.SetString("marsreputationBenifit16", "12AA");
        			PlayerPrefs.SetString("marsreputationBenifit17", "120AA");
        			PlayerPrefs.SetString("marsreputationBenifit18", "1.20AB");
        			PlayerPrefs.SetString("marsreputationBenifit19", "12AB");
        			PlayerPrefs.SetString("marsreputationBenifit20", "120AB");
        			PlayerPrefs.SetString("marsreputationBenifit21", "1.20AC");
        			PlayerPrefs.SetString("marsreputationBenifit22", "12AC");
        			PlayerPrefs.SetString("marsreputationBenifit23", "120AC");
        			PlayerPrefs.SetString("marsreputationBenifit24", "1.20AD");
        			PlayerPrefs.SetString("marsreputationBenifit25", "12AD");
        			PlayerPrefs.SetString("marsreputationBenifit26", "120AD");
        			PlayerPrefs.SetString("marsreputationBenifit27", "1.20AE");
        			PlayerPrefs.SetString("marsreputationBenifit28", "12AE");



        			// Mars operations prices are one and a half times Earth's: 400 becomes 600 and
        			// 780 becomes 1,170.
        			PlayerPrefs.SetString("marsoperationsPrice0", "600");
        			PlayerPrefs.SetString("marsoperationsPrice1", "1170");
        			PlayerPrefs.SetString("marsoperationsPrice2", "1800");
        			PlayerPrefs.SetString("marsoperationsPrice3", "9750");
        			PlayerPrefs.SetString("marsoperationsPrice4", "19800");
        			PlayerPrefs.SetString("marsoperationsPrice5", "75000");
        			PlayerPrefs.SetString("marsoperationsPrice6", "600000");
        			PlayerPrefs.SetString("marsoperationsPrice7", "6000000");
        			PlayerPrefs.SetString("marsoperationsPrice8", "22500000");
        			PlayerPrefs.SetString("marsoperationsPrice9", "120000000");
        			PlayerPrefs.SetString("marsoperationsPrice10", "5400000000");
        			PlayerPrefs.SetString("marsoperationsPrice11", "30000000000");
        			PlayerPrefs.SetString("marsoperationsPrice12", "195000000000");
        			PlayerPrefs.SetString("marsoperationsPrice13", "6000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice14", "120000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice15", "180000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice16", "6000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice17", "13500000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice18", "54600000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice19", "339000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice20", "7160000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice21", "832500000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice22", "900000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice23", "1330000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice24", "10500000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice25", "13320000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice26", "135000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice27", "399000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPrice28", "600000000000000000000000");


        			// Mars operations benefits are lower than Earth's, at 0.4 times: 600 becomes
        			// 240 and 4,500 becomes 1,800.
        			PlayerPrefs.SetString("marsoperationsBenifit0", "240");
        			PlayerPrefs.SetString("marsoperationsBenifit1", "1800");
        			PlayerPrefs.SetString("marsoperationsBenifit2", "8400");
        			PlayerPrefs.SetString("marsoperationsBenifit3", "7200");
        			PlayerPrefs.SetString("marsoperationsBenifit4", "33600");
        			PlayerPrefs.SetString("marsoperationsBenifit5", "192000");
        			PlayerPrefs.SetString("marsoperationsBenifit6", "720000");
        			PlayerPrefs.SetString("marsoperationsBenifit7", "1440000");
        			PlayerPrefs.SetString("marsoperationsBenifit8", "4320000");
        			PlayerPrefs.SetString("marsoperationsBenifit9", "67200000");
        			PlayerPrefs.SetString("marsoperationsBenifit10", "1920000000");
        			PlayerPrefs.SetString("marsoperationsBenifit11", "48000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit12", "24000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit13", "2880000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit14", "14400000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit15", "14400000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit16", "804000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit17", "8760000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit18", "14400000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit19", "80400000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit20", "1060000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit21", "264000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit22", "3600000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit23", "10560000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit24", "9320000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit25", "16800000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit26", "240000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit27", "480000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsBenifit28", "720000000000000000000000");

        			// Zeroes all 29 Mars level keys in the three families. The bound matches the
        			// Mars table rows and has to grow with them.
        			for (int i = 0; i < 29; i++)
        			{
        				PlayerPrefs.SetString("marsoperationsLevel" + i, "0");
        				PlayerPrefs.SetString("marsreputationLevel" + i, "0");
        				PlayerPrefs.SetString("marsterritoriesLevel" + i, "0");
        			}

                    // As on Earth, only Mars reputation row 0 gets its lock flag.
                    PlayerPrefs.SetInt("marsreputationlock0", 1);

                    // The Mars totals and balance all start at 0, unlike Earth's reputation of 1
                    // and balance of 15,000. A one-character Mars balance takes the
                    // CalculationBelow path when the Mars score label is built.
                    PlayerPrefs.SetString("marsterritorytotal", "0");
        			PlayerPrefs.SetString("marstatalreput", "0");
        			PlayerPrefs.SetString("marsgamescore", "0");
        			// The Mars level flags mirror the Earth ones under mars-prefixed keys, with
        			// level 1 marked reached.
        			PlayerPrefs.SetInt("marscurrentlevel1", 1);
        			PlayerPrefs.SetInt("marsgamelevel", 1);

        			PlayerPrefs.SetString("marslevelindicate", "0");

        			PlayerPrefs.SetInt("marsmaincurrentlevel1", 1);
        			PlayerPrefs.SetInt("marsmainonlyonelevel1", 1);


        			// Mars bong state mirrors Earth's: none owned.
        			PlayerPrefs.SetInt("marstotalbongs", 0);

        			// Seven Mars slots, each with price 5. Later, marsbongBarValue1, 2 and 3
        			// choose the percent suffixes on the Mars capacity, hourly and territory
        			// labels.
        			for (int i = 0; i < 7; i++)
        			{
        				PlayerPrefs.SetInt("marsbongPriceValue" + i, 5);
        				PlayerPrefs.SetInt("marsbongPercentageValue" + i, 0);
        				PlayerPrefs.SetInt("marsbongBarValue" + i, 0);
        			}

        			// The Mars bong territory prices hold the same digits as the Earth bong table
        			// under mars-prefixed keys.
        			PlayerPrefs.SetString("marsterritoriesPriceBong0", "80");
        			PlayerPrefs.SetString("marsterritoriesPriceBong1", "400");
        			PlayerPrefs.SetString("marsterritoriesPriceBong2", "1600");
        			PlayerPrefs.SetString("marsterritoriesPriceBong3", "8000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong4", "39000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong5", "156000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong6", "650000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong7", "1620000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong8", "3250000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong9", "5200000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong10", "48750000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong11", "520000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong12", "7800000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong13", "650000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong14", "22000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong15", "96500000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong16", "1200000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong17", "26000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong18", "190000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong19", "590000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong20", "3480000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong21", "9990000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong22", "70000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong23", "1550000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong24", "4200000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong25", "12000000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong26", "144000000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong27", "220000000000000000000000");
        			PlayerPrefs.SetString("marsterritoriesPriceBong28", "330000000000000000000000");

        			// The Mars bong operations prices likewise repeat the Earth bong digits, with
        			// rows 1 and 2 written in swapped order.
        			PlayerPrefs.SetString("marsoperationsPriceBong0", "400");
        			PlayerPrefs.SetString("marsoperationsPriceBong2", "1200");
        			PlayerPrefs.SetString("marsoperationsPriceBong1", "780");
        			PlayerPrefs.SetString("marsoperationsPriceBong3", "6500");
        			PlayerPrefs.SetString("marsoperationsPriceBong4", "13200");
        			PlayerPrefs.SetString("marsoperationsPriceBong5", "50000");
        			PlayerPrefs.SetString("marsoperationsPriceBong6", "400000");
        			PlayerPrefs.SetString("marsoperationsPriceBong7", "4000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong8", "15000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong9", "80000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong10", "3600000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong11", "20000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong12", "130000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong13", "4000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong14", "80000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong15", "120000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong16", "4000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong17", "9000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong18", "36400000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong19", "226000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong20", "4770000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong21", "555000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong22", "600000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong23", "888000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong24", "7000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong25", "8880000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong26", "90000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong27", "266000000000000000000000");
        			PlayerPrefs.SetString("marsoperationsPriceBong28", "400000000000000000000000");

        			// Mars prestige starts at 1 under its own key, independent of Earth's
        			// prestigelevel.
        			PlayerPrefs.SetInt("marsprestigelevel", 1);
        			#endregion

        			#region customizeSkinsMarsUnlock
        			// Mars skin buttons map without gaps: marscurrentlevel N unlocks
        			// marstempCustBtn N − 2. Level 2 gives button 0 and level 30 gives button 28.
        			// As on Earth, only flags equal to 1 write a button.
        			if (PlayerPrefs.GetInt("marscurrentlevel2") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn0", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel3") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn1", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel4") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn2", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel5") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn3", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel6") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn4", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel7") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn5", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel8") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn6", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel9") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn7", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel10") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn8", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel11") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn9", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel12") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn10", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel13") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn11", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel14") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn12", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel15") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn13", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel16") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn14", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel17") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn15", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel18") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn16", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel19") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn17", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel20") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn18", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel21") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn19", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel22") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn20", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel23") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn21", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel24") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn22", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel25") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn23", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel26") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn24", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel27") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn25", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel28") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn26", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel29") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn27", 1);
        			}
        			if (PlayerPrefs.GetInt("marscurrentlevel30") == 1)
        			{
        				PlayerPrefs.SetInt("marstempCustBtn28", 1);
        			}

        			#endregion

        			#region PrestigeRewardLevel28
        			// All six row-28 unlock counters start at "0". The check near the end of Start
        			// needs each of the three Earth counters at 3 or more before it switches the
        			// Mars icons.
        			PlayerPrefs.SetString("UnlockreputationLevel28", "0");
        			PlayerPrefs.SetString("UnlockterritoriesLevel28", "0");
        			PlayerPrefs.SetString("UnlockoperationsLevel28", "0");
        			PlayerPrefs.SetString("UnlockmarsreputationLevel28", "0");
        			PlayerPrefs.SetString("UnlockmarsterritoriesLevel28", "0");
        			PlayerPrefs.SetString("UnlockmarsoperationsLevel28", "0");
        			#endregion

        			// unlockNextPlanetOnce is cleared here, and migration stage four clears it
        			// again for existing saves.
        			PlayerPrefs.SetInt("unlockNextPlanetOnce", 0);

        			#region prestige bucket reward
        			// The prestige bucket reward counters start at zero. Stage four clears the
        			// reputation, territory, spin-total and per-hour entries again, and stage
        			// seven clears the capacity and per-hour families, so older saves reach the
        			// same zeroed state.
        			PlayerPrefs.SetInt("reputationsplustwopercent", 0);
        			PlayerPrefs.SetInt("reputationsplusfourpercent", 0);
        			PlayerPrefs.SetInt("reputationsplustwopercentvalue", 0);
        			PlayerPrefs.SetInt("operationPerHour", 0);
        			PlayerPrefs.SetInt("operationCapacity", 0);
        			PlayerPrefs.SetInt("totalspins", 0);
        			PlayerPrefs.SetInt("territoriespluselevenpercent", 0);
        			PlayerPrefs.SetInt("territoriesplussixpercent", 0);
        			PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
        			PlayerPrefs.SetInt("territoriesplustwopercent", 0);
        			PlayerPrefs.SetInt("territoriesplustwopercentvalue", 0);
        			PlayerPrefs.SetInt("operationCapacitythree", 0);
        			PlayerPrefs.SetInt("operationCapacitytwo", 0);
        			PlayerPrefs.SetInt("operationCapacity", 0);
        			PlayerPrefs.SetInt("operationCapacityzero", 0);
        			PlayerPrefs.SetInt("operationperhourthree", 0);
        			PlayerPrefs.SetInt("operationperhourtwo", 0);
        			PlayerPrefs.SetInt("operationperhourone", 0);
        			PlayerPrefs.SetInt("operationperhour", 0);
        			PlayerPrefs.SetInt("operationperhourzero", 0);

        			// Two separate families of 21 spin counters, spinnumbercount and
        			// spinnumbercounts, numbered 0 to 20. Stage four resets the first family and
        			// stage five the second.
        			for (int i = 0; i < 21; i++)
        			{
        				PlayerPrefs.SetInt("spinnumbercount" + i, 0);
        			}
        			for (int i = 0; i < 21; i++)
        			{
        				PlayerPrefs.SetInt("spinnumbercounts" + i, 0);
        			}
                    #endregion


                    #region exchangeplanetsettings

                    // Exchange settings start at level 0 with a price of 10^36 and a benefit of
                    // 10^27. The conversion rate is stored twice: once as display text and once as
                    // the digits 5 × 10^28 in ExchangeConvertvalueLong.
                    PlayerPrefs.SetString("ExchangeLevel", "0");
        			PlayerPrefs.SetString("ExchangePrice", "1000000000000000000000000000000000000");
        			PlayerPrefs.SetString("ExchangeBenfit", "1000000000000000000000000000");
        			PlayerPrefs.SetString("ExchangeConvertvalue", "$50BBB = M1");
        			PlayerPrefs.SetString("ExchangeConvertvalueLong", "50000000000000000000000000000");
        			// viewforthenewuser is written only in this first-run block; stage three's
        			// exchange reset does not touch it.
        			PlayerPrefs.SetInt("viewforthenewuser", 1);

        			// Thirty-six prestige bong slots, each with two integer counters and one text
        			// value, so the final value can grow past int.
        			for (int i = 0; i < 36; i++)
        			{
        				PlayerPrefs.SetInt("prestigebongs" + i, 0);
        				PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
        				PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
        			}
                    #endregion

                    #region moveableObjectEarth
                    // Default Earth layout for 22 movable objects. The keys are numbered from 1,
                    // but the restore loop indexes its arrays from 0, so object i reads movableX(i
                    // + 1). With these defaults, object 0 starts at (-75, -159).
                    PlayerPrefs.SetFloat("movableX1", -75f);
        			PlayerPrefs.SetFloat("movableY1", -159f);
        			PlayerPrefs.SetFloat("movableX2", -183f);
        			PlayerPrefs.SetFloat("movableY2", 41f);
        			PlayerPrefs.SetFloat("movableX3", 60f);
        			PlayerPrefs.SetFloat("movableY3", 114f);
        			PlayerPrefs.SetFloat("movableX4", -198f);
        			PlayerPrefs.SetFloat("movableY4", -64f);
        			PlayerPrefs.SetFloat("movableX5", -310f);
        			PlayerPrefs.SetFloat("movableY5", 38f);
        			PlayerPrefs.SetFloat("movableX6", -265f);
        			PlayerPrefs.SetFloat("movableY6", 130f);
        			PlayerPrefs.SetFloat("movableX7", -126f);
        			PlayerPrefs.SetFloat("movableY7", 176f);
        			PlayerPrefs.SetFloat("movableX8", -245f);
        			PlayerPrefs.SetFloat("movableY8", 270f);
        			PlayerPrefs.SetFloat("movableX9", -101f);
        			PlayerPrefs.SetFloat("movableY9", 202f);
        			PlayerPrefs.SetFloat("movableX10", -74f);
        			PlayerPrefs.SetFloat("movableY10", -60f);
        			PlayerPrefs.SetFloat("movableX11", 81f);
        			PlayerPrefs.SetFloat("movableY11", -159f);
        			PlayerPrefs.SetFloat("movableX12", 79f);
        			PlayerPrefs.SetFloat("movableY12", -63f);
        			PlayerPrefs.SetFloat("movableX13", 188f);
        			PlayerPrefs.SetFloat("movableY13", 45f);
        			PlayerPrefs.SetFloat("movableX14", 24f);
        			PlayerPrefs.SetFloat("movableY14", 40f);
        			PlayerPrefs.SetFloat("movableX15", -54f);
        			PlayerPrefs.SetFloat("movableY15", 92f);
        			PlayerPrefs.SetFloat("movableX16", 241f);
        			PlayerPrefs.SetFloat("movableY16", -75f);
        			PlayerPrefs.SetFloat("movableX17", 333f);
        			PlayerPrefs.SetFloat("movableY17", 92f);
        			PlayerPrefs.SetFloat("movableX18", 137f);
        			PlayerPrefs.SetFloat("movableY18", 202f);
        			PlayerPrefs.SetFloat("movableX19", -51f);
        			PlayerPrefs.SetFloat("movableY19", 234f);
        			PlayerPrefs.SetFloat("movableX20", 280f);
        			PlayerPrefs.SetFloat("movableY20", 176f);
        			PlayerPrefs.SetFloat("movableX21", 245f);
        			PlayerPrefs.SetFloat("movableY21", 257f);
        			PlayerPrefs.SetFloat("movableX22", 5f);
        			PlayerPrefs.SetFloat("movableY22", 311f);


        			//scale
        			PlayerPrefs.SetInt("movableSC1", 1);
        			// The scale flags for all 22 Earth objects start at 1. On restore, each flag
        			// becomes the object's x scale, and 1 leaves that axis at its normal size.
        			PlayerPrefs.SetInt("movableSC2", 1);
        			PlayerPrefs.SetInt("movableSC3", 1);
        			PlayerPrefs.SetInt("movableSC4", 1);
        			PlayerPrefs.SetInt("movableSC5", 1);
        			PlayerPrefs.SetInt("movableSC6", 1);
        			PlayerPrefs.SetInt("movableSC7", 1);
        			PlayerPrefs.SetInt("movableSC8", 1);
        			PlayerPrefs.SetInt("movableSC9", 1);
        			PlayerPrefs.SetInt("movableSC10", 1);
        			PlayerPrefs.SetInt("movableSC11", 1);
        			PlayerPrefs.SetInt("movableSC12", 1);
        			PlayerPrefs.SetInt("movableSC13", 1);
        			PlayerPrefs.SetInt("movableSC14", 1);
        			PlayerPrefs.SetInt("movableSC15", 1);
        			PlayerPrefs.SetInt("movableSC16", 1);
        			PlayerPrefs.SetInt("movableSC17", 1);
        			PlayerPrefs.SetInt("movableSC18", 1);
        			PlayerPrefs.SetInt("movableSC19", 1);
        			PlayerPrefs.SetInt("movableSC20", 1);
        			PlayerPrefs.SetInt("movableSC21", 1);
        			PlayerPrefs.SetInt("movableSC22", 1);

        			//layer

        			PlayerPrefs.SetInt("movableLY1", 2);
        			// Layer values become each object's widget depth on restore, which orders
        			// drawing among the Earth objects. Keys with equal values, such as 6 and 7 at
        			// depth 8, share a depth.
        			PlayerPrefs.SetInt("movableLY2", 12);
        			PlayerPrefs.SetInt("movableLY3", 6);
        			PlayerPrefs.SetInt("movableLY4", 14);
        			PlayerPrefs.SetInt("movableLY5", 10);
        			PlayerPrefs.SetInt("movableLY6", 8);
        			PlayerPrefs.SetInt("movableLY7", 8);
        			PlayerPrefs.SetInt("movableLY8", 3);
        			PlayerPrefs.SetInt("movableLY9", 6);
        			PlayerPrefs.SetInt("movableLY10", 14);
        			PlayerPrefs.SetInt("movableLY11", 4);
        			PlayerPrefs.SetInt("movableLY12", 16);
        			PlayerPrefs.SetInt("movableLY13", 8);
        			PlayerPrefs.SetInt("movableLY14", 14);
        			PlayerPrefs.SetInt("movableLY15", 14);
        			PlayerPrefs.SetInt("movableLY16", 14);
        			PlayerPrefs.SetInt("movableLY17", 12);
        			PlayerPrefs.SetInt("movableLY18", 5);
        			PlayerPrefs.SetInt("movableLY19", 8);
        			PlayerPrefs.SetInt("movableLY20", 10);
        			PlayerPrefs.SetInt("movableLY21", 4);
        			PlayerPrefs.SetInt("movableLY22", 2);
        			#endregion
        			#region moveableObjectMars

        			// Default Mars layout for 31 movable objects, numbered 1 to 31 in the keys and
        			// read with the same i + 1 offset as Earth.
        			PlayerPrefs.SetFloat("marsmovableX1", -68f);
        			PlayerPrefs.SetFloat("marsmovableY1", -29f);
        			PlayerPrefs.SetFloat("marsmovableX2", -176f);
        			PlayerPrefs.SetFloat("marsmovableY2", 10f);
        			PlayerPrefs.SetFloat("marsmovableX3", -269f);
        			PlayerPrefs.SetFloat("marsmovableY3", 9f);
        			PlayerPrefs.SetFloat("marsmovableX4", -200f);
        			PlayerPrefs.SetFloat("marsmovableY4", 111f);
        			PlayerPrefs.SetFloat("marsmovableX5", -231f);
        			PlayerPrefs.SetFloat("marsmovableY5", 194f);
        			PlayerPrefs.SetFloat("marsmovableX6", -351f);
        			PlayerPrefs.SetFloat("marsmovableY6", 100f);
        			PlayerPrefs.SetFloat("marsmovableX7", -67f);
        			PlayerPrefs.SetFloat("marsmovableY7", 74f);
        			PlayerPrefs.SetFloat("marsmovableX8", -326f);
        			PlayerPrefs.SetFloat("marsmovableY8", 286f);
        			PlayerPrefs.SetFloat("marsmovableX9", -72f);
        			PlayerPrefs.SetFloat("marsmovableY9", 190f);
        			PlayerPrefs.SetFloat("marsmovableX10", -189f);
        			PlayerPrefs.SetFloat("marsmovableY10", 361f);
        			PlayerPrefs.SetFloat("marsmovableX11", -70f);
        			PlayerPrefs.SetFloat("marsmovableY11", -130f);
        			PlayerPrefs.SetFloat("marsmovableX12", -189f);
        			PlayerPrefs.SetFloat("marsmovableY12", -95f);
        			PlayerPrefs.SetFloat("marsmovableX13", -287f);
        			PlayerPrefs.SetFloat("marsmovableY13", 350f);
        			PlayerPrefs.SetFloat("marsmovableX14", -72f);
        			PlayerPrefs.SetFloat("marsmovableY14", 285f);
        			PlayerPrefs.SetFloat("marsmovableX15", 54f);
        			PlayerPrefs.SetFloat("marsmovableY15", -27f);
        			PlayerPrefs.SetFloat("marsmovableX16", 157f);
        			PlayerPrefs.SetFloat("marsmovableY16", -6f);
        			PlayerPrefs.SetFloat("marsmovableX17", 51f);
        			PlayerPrefs.SetFloat("marsmovableY17", 75f);
        			PlayerPrefs.SetFloat("marsmovableX18", 214f);
        			PlayerPrefs.SetFloat("marsmovableY18", 96f);
        			PlayerPrefs.SetFloat("marsmovableX19", 0f);
        			PlayerPrefs.SetFloat("marsmovableY19", 219f);
        			PlayerPrefs.SetFloat("marsmovableX20", 110f);
        			PlayerPrefs.SetFloat("marsmovableY20", 183f);
        			PlayerPrefs.SetFloat("marsmovableX21", 345f);
        			PlayerPrefs.SetFloat("marsmovableY21", 59f);
        			PlayerPrefs.SetFloat("marsmovableX22", 285f);
        			PlayerPrefs.SetFloat("marsmovableY22", 219f);
        			PlayerPrefs.SetFloat("marsmovableX23", 55f);
        			PlayerPrefs.SetFloat("marsmovableY23", -130f);
        			PlayerPrefs.SetFloat("marsmovableX24", 158f);
        			PlayerPrefs.SetFloat("marsmovableY24", -87f);
        			PlayerPrefs.SetFloat("marsmovableX25", 257f);
        			PlayerPrefs.SetFloat("marsmovableY25", -1f);
        			PlayerPrefs.SetFloat("marsmovableX26", 106f);
        			PlayerPrefs.SetFloat("marsmovableY26", 242f);
        			PlayerPrefs.SetFloat("marsmovableX27", 263f);
        			PlayerPrefs.SetFloat("marsmovableY27", 368f);
        			PlayerPrefs.SetFloat("marsmovableX28", 342f);
        			PlayerPrefs.SetFloat("marsmovableY28", 304f);
        			PlayerPrefs.SetFloat("marsmovableX29", 119f);
        			PlayerPrefs.SetFloat("marsmovableY29", 345f);
        			PlayerPrefs.SetFloat("marsmovableX30", -5f);
        			PlayerPrefs.SetFloat("marsmovableY30", 157f);
        			PlayerPrefs.SetFloat("marsmovableX31", 25f);
        			PlayerPrefs.SetFloat("marsmovableY31", 351f);


        			//scale
        			PlayerPrefs.SetInt("marsmovableSC1", 1);
        			// All 31 Mars scale flags start at 1.
        			PlayerPrefs.SetInt("marsmovableSC2", 1);
        			PlayerPrefs.SetInt("marsmovableSC3", 1);
        			PlayerPrefs.SetInt("marsmovableSC4", 1);
        			PlayerPrefs.SetInt("marsmovableSC5", 1);
        			PlayerPrefs.SetInt("marsmovableSC6", 1);
        			PlayerPrefs.SetInt("marsmovableSC7", 1);
        			PlayerPrefs.SetInt("marsmovableSC8", 1);
        			PlayerPrefs.SetInt("marsmovableSC9", 1);
        			PlayerPrefs.SetInt("marsmovableSC10", 1);
        			PlayerPrefs.SetInt("marsmovableSC11", 1);
        			PlayerPrefs.SetInt("marsmovableSC12", 1);
        			PlayerPrefs.SetInt("marsmovableSC13", 1);
        			PlayerPrefs.SetInt("marsmovableSC14", 1);
        			PlayerPrefs.SetInt("marsmovableSC15", 1);
        			PlayerPrefs.SetInt("marsmovableSC16", 1);
        			PlayerPrefs.SetInt("marsmovableSC17", 1);
        			PlayerPrefs.SetInt("marsmovableSC18", 1);
        			PlayerPrefs.SetInt("marsmovableSC19", 1);
        			PlayerPrefs.SetInt("marsmovableSC20", 1);
        			PlayerPrefs.SetInt("marsmovableSC21", 1);
        			PlayerPrefs.SetInt("marsmovableSC22", 1);
        			PlayerPrefs.SetInt("marsmovableSC23", 1);
        			PlayerPrefs.SetInt("marsmovableSC24", 1);
        			PlayerPrefs.SetInt("marsmovableSC25", 1);
        			PlayerPrefs.SetInt("marsmovableSC26", 1);
        			PlayerPrefs.SetInt("marsmovableSC27", 1);
        			PlayerPrefs.SetInt("marsmovableSC28", 1);
        			PlayerPrefs.SetInt("marsmovableSC29", 1);
        			PlayerPrefs.SetInt("marsmovableSC30", 1);
        			PlayerPrefs.SetInt("marsmovableSC31", 1);

        			//layer

        			PlayerPrefs.SetInt("marsmovableLY1", 7);
        			// Mars layer defaults, later used as widget depth. They run from 3 to 8, a
        			// narrower range than Earth's 2 to 16.
        			PlayerPrefs.SetInt("marsmovableLY2", 4);
        			PlayerPrefs.SetInt("marsmovableLY3", 7);
        			PlayerPrefs.SetInt("marsmovableLY4", 6);
        			PlayerPrefs.SetInt("marsmovableLY5", 5);
        			PlayerPrefs.SetInt("marsmovableLY6", 3);
        			PlayerPrefs.SetInt("marsmovableLY7", 6);
        			PlayerPrefs.SetInt("marsmovableLY8", 5);
        			PlayerPrefs.SetInt("marsmovableLY9", 5);
        			PlayerPrefs.SetInt("marsmovableLY10", 3);
        			PlayerPrefs.SetInt("marsmovableLY11", 8);
        			PlayerPrefs.SetInt("marsmovableLY12", 4);
        			PlayerPrefs.SetInt("marsmovableLY13", 4);
        			PlayerPrefs.SetInt("marsmovableLY14", 4);
        			PlayerPrefs.SetInt("marsmovableLY15", 7);
        			PlayerPrefs.SetInt("marsmovableLY16", 4);
        			PlayerPrefs.SetInt("marsmovableLY17", 6);
        			PlayerPrefs.SetInt("marsmovableLY18", 6);
        			PlayerPrefs.SetInt("marsmovableLY19", 5);
        			PlayerPrefs.SetInt("marsmovableLY20", 5);
        			PlayerPrefs.SetInt("marsmovableLY21", 6);
        			PlayerPrefs.SetInt("marsmovableLY22", 5);
        			PlayerPrefs.SetInt("marsmovableLY23", 8);
        			PlayerPrefs.SetInt("marsmovableLY24", 4);
        			PlayerPrefs.SetInt("marsmovableLY25", 7);
        			PlayerPrefs.SetInt("marsmovableLY26", 4);
        			PlayerPrefs.SetInt("marsmovableLY27", 3);
        			PlayerPrefs.SetInt("marsmovableLY28", 4);
        			PlayerPrefs.SetInt("marsmovableLY29", 3);
        			PlayerPrefs.SetInt("marsmovableLY30", 6);
        			PlayerPrefs.SetInt("marsmovableLY31", 3);
                    #endregion

                    #region improveperformance

                    // missionindicator starts as the text "0".
                    PlayerPrefs.SetString("missionindicator", "0");

                    // Marks the later stages as done so a new install skips them. runtenthonce and
                    // runeleventhonce are not written here, so stages ten and eleven still run
                    // later in this same Start. Stage twelve finds its own flag already set, so a
                    // new install does not get the new-skin popup.
                    PlayerPrefs.SetInt("runsixthonce", 1);
                    PlayerPrefs.SetInt("runfifthonce", 1);
                    PlayerPrefs.SetInt("runfourthonce", 1);
                    PlayerPrefs.SetInt("runthirdonce", 1);
                    PlayerPrefs.SetInt("runsecondonce", 1);
                    // runonlyonce is set only after all the seeding above. If an exception stops
                    // the block earlier, the flag stays 0 and the whole block runs again on the
                    // next launch.
                    PlayerPrefs.SetInt("runonlyonce", 1);
                    PlayerPrefs.SetInt("runseventhonce", 1);
                    PlayerPrefs.SetInt("runeigththonce", 1);
                    PlayerPrefs.SetInt("runninthonce", 1);
                    PlayerPrefs.SetInt("runtwelevethonce", 1);
                    #endregion



        		}
            }
            // Migration stage two, for a save that has runonlyonce set but not runsecondonce. It
            // restarts the login timer at 3,600 seconds, restamps the watch-ad time, reapplies the
            // Earth skin mapping and then sets its own flag.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 0)
            {
                // The same timer object as in the first-run block, here given a longer
                // 3,600-second count.
                CountDownTimer4.instance.counterValue = 3600;
                CountDownTimer4.instance.activatetimer = true;
                // Restamps the watch-ad reference time, replacing any earlier stamp, and pairs it
                // with a 3,600-second duration.
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                #region customizeSkinsUnlock
                // The Earth skin mapping from first run, with the same gaps at levels 8 and 9, 15
                // to 17, and 23 to 25.
                if (PlayerPrefs.GetInt("currentlevel2") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn0", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel3") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn1", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel4") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn2", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel5") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn3", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel6") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn4", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel7") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn5", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel10") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn6", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel11") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn7", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel12") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn8", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel13") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn9", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel14") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn10", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel18") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn11", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel19") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn12", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel20") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn13", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel21") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn14", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel22") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn15", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel26") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn16", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel27") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn17", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel28") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn18", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel29") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn19", 1);
                }
                if (PlayerPrefs.GetInt("currentlevel30") == 1)
                {
                    PlayerPrefs.SetInt("tempCustBtn20", 1);
                }

                #endregion
                // The flag is set at the end, so a failure inside the stage lets it run again on
                // the next launch. Every later stage tests this flag.
                PlayerPrefs.SetInt("runsecondonce", 1);
            }
            // Migration stage three rebuilds the whole Mars state for an existing save. Tables,
            // levels, balance, totals, bong slots, skin buttons and ride values are all rewritten,
            // so any Mars progress stored before this stage is lost. It also resets the Earth
            // row-28 unlock counters and the exchange settings.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 0)
            {

                #region Mars State
                // The same Mars territory prices as in the first-run block, about one and a half
                // times the Earth values.
                PlayerPrefs.SetString("marsterritoriesPrice0", "120");
                PlayerPrefs.SetString("marsterritoriesPrice1", "600");
                PlayerPrefs.SetString("marsterritoriesPrice2", "2400");
                PlayerPrefs.SetString("marsterritoriesPrice3", "12000");
                PlayerPrefs.SetString("marsterritoriesPrice4", "58500");
                PlayerPrefs.SetString("marsterritoriesPrice5", "234000");
                PlayerPrefs.SetString("marsterritoriesPrice6", "975000");
                PlayerPrefs.SetString("marsterritoriesPrice7", "2430000");
                PlayerPrefs.SetString("marsterritoriesPrice8", "4880000");
                PlayerPrefs.SetString("marsterritoriesPrice9", "7800000");
                PlayerPrefs.SetString("marsterritoriesPrice10", "73130000");
                PlayerPrefs.SetString("marsterritoriesPrice11", "780000000");
                PlayerPrefs.SetString("marsterritoriesPrice12", "11700000000");
                PlayerPrefs.SetString("marsterritoriesPrice13", "975000000000");
                PlayerPrefs.SetString("marsterritoriesPrice14", "33000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice15", "144750000000000");
                PlayerPrefs.SetString("marsterritoriesPrice16", "1800000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice17", "39000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice18", "285000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice19", "885000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice20", "5220000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice21", "14990000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice22", "105000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice23", "2330000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice24", "6300000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice25", "18000000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice26", "216000000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice27", "330000000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPrice28", "495000000000000000000000");



                // Mars territory benefits as seeded on first run. The Mars double table is not
                // rewritten in this stage; stage nine handles it.
                PlayerPrefs.SetString("marsterritoriesBenifit0", "1");
                PlayerPrefs.SetString("marsterritoriesBenifit1", "2");
                PlayerPrefs.SetString("marsterritoriesBenifit2", "4");
                PlayerPrefs.SetString("marsterritoriesBenifit3", "19");
                PlayerPrefs.SetString("marsterritoriesBenifit4", "60");
                PlayerPrefs.SetString("marsterritoriesBenifit5", "240");
                PlayerPrefs.SetString("marsterritoriesBenifit6", "999");
                PlayerPrefs.SetString("marsterritoriesBenifit7", "3660");
                PlayerPrefs.SetString("marsterritoriesBenifit8", "12660");
                PlayerPrefs.SetString("marsterritoriesBenifit9", "33320");
                PlayerPrefs.SetString("marsterritoriesBenifit10", "86670");
                PlayerPrefs.SetString("marsterritoriesBenifit11", "2700000");
                PlayerPrefs.SetString("marsterritoriesBenifit12", "11660000");
                PlayerPrefs.SetString("marsterritoriesBenifit13", "333320000");
                PlayerPrefs.SetString("marsterritoriesBenifit14", "16000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit15", "66660000000");
                PlayerPrefs.SetString("marsterritoriesBenifit16", "146660000000");
                PlayerPrefs.SetString("marsterritoriesBenifit17", "15660000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit18", "113280000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit19", "284400000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit20", "15360000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit21", "25920000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit22", "35040000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit23", "84840000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit24", "220800000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit25", "1030000000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit26", "1320000000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit27", "3720000000000000000");
                PlayerPrefs.SetString("marsterritoriesBenifit28", "10990000000000000000");

                // Mars reputation prices, from 300 at row 0 up to 2.7 × 10^34 at row 28.
                PlayerPrefs.SetString("marsreputationPrice0", "300");
                PlayerPrefs.SetString("marsreputationPrice1", "9420");
                PlayerPrefs.SetString("marsreputationPrice2", "204000");
                PlayerPrefs.SetString("marsreputationPrice3", "4080000");
                PlayerPrefs.SetString("marsreputationPrice4", "81600000");
                PlayerPrefs.SetString("marsreputationPrice5", "1620000000");
                PlayerPrefs.SetString("marsreputationPrice6", "32400000000");
                PlayerPrefs.SetString("marsreputationPrice7", "648000000000");
                PlayerPrefs.SetString("marsreputationPrice8", "12960000000000");
                PlayerPrefs.SetString("marsreputationPrice9", "259200000000000");
                PlayerPrefs.SetString("marsreputationPrice10", "5180000000000000");
                PlayerPrefs.SetString("marsreputationPrice11", "103500000000000000");
                PlayerPrefs.SetString("marsreputationPrice12", "2070000000000000000");
                PlayerPrefs.SetString("marsreputationPrice13", "41400000000000000000");
                PlayerPrefs.SetString("marsreputationPrice14", "828000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice15", "16500000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice16", "330000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice17", "6600000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice18", "132000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice19", "2640000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice20", "52800000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice21", "1060000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice22", "54000000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice23", "60000000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice24", "120000000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice25", "180000000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice26", "240000000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice27", "1350000000000000000000000000000000");
                PlayerPrefs.SetString("marsreputationPrice28", "27000000000000000000000000000000000");


                // Suffixed display text, matching the first-run block.
                PlayerPrefs.SetString("marsreputationBenifit0", "1");
                PlayerPrefs.SetString("marsreputationBenifit1", "12");
                PlayerPrefs.SetString("marsreputationBenifit2", "120");
                PlayerPrefs.SetString("marsreputationBenifit3", "1.20K");
                PlayerPrefs.SetString("marsreputationBenifit4", "12K");
                PlayerPrefs.SetString("marsreputationBenifit5", "120K");
                PlayerPrefs.SetString("marsreputationBenifit6", "1.20M");
                PlayerPrefs.SetString("marsreputationBenifit7", "12M");
                PlayerPrefs.SetString("marsreputationBenifit8", "120M");
                PlayerPrefs.SetString("marsreputationBenifit9", "1.20B");
                PlayerPrefs.SetString("marsreputationBenifit10", "12B");
                PlayerPrefs.SetString("marsreputationBenifit11", "120B");
                PlayerPrefs.SetString("marsreputationBenifit12", "1.20T");
                PlayerPrefs.SetString("marsreputationBenifit13", "12T");
                PlayerPrefs.SetString("marsreputationBenifit14", "120T");
                PlayerPrefs.SetString("marsreputationBenifit15", "1.20AA");
                PlayerPrefs.SetString("marsreputationBenifit16", "12AA");
                PlayerPrefs.SetString("marsreputationBenifit17", "120AA");
                PlayerPrefs.SetString("marsreputationBenifit18", "1.20AB");
                PlayerPrefs.SetString("marsreputationBenifit19", "12AB");
                PlayerPrefs.SetString("marsreputationBenifit20", "120AB");
                PlayerPrefs.SetString("marsreputationBenifit21", "1.20AC");
                PlayerPrefs.SetString("marsreputationBenifit22", "12AC");
                PlayerPrefs.SetString("marsreputationBenifit23", "120AC");
                PlayerPrefs.SetString("marsreputationBenifit24", "1.20AD");
                PlayerPrefs.SetString("marsreputationBenifit25", "12AD");
                PlayerPrefs.SetString("marsreputationBenifit26", "120AD");
                PlayerPrefs.SetString("marsreputationBenifit27", "1.20AE");
                PlayerPrefs.SetString("marsreputationBenifit28", "12AE");



                // Mars operations prices, one and a half times Earth's.
                PlayerPrefs.SetString("marsoperationsPrice0", "600");
                PlayerPrefs.SetString("marsoperationsPrice1", "1170");
                PlayerPrefs.SetString("marsoperationsPrice2", "1800");
                PlayerPrefs.SetString("marsoperationsPrice3", "9750");
                PlayerPrefs.SetString("marsoperationsPrice4", "19800");
                PlayerPrefs.SetString("marsoperationsPrice5", "75000");
                PlayerPrefs.SetString("marsoperationsPrice6", "600000");
                PlayerPrefs.SetString("marsoperationsPrice7", "6000000");
                PlayerPrefs.SetString("marsoperationsPrice8", "22500000");
                PlayerPrefs.SetString("marsoperationsPrice9", "120000000");
                PlayerPrefs.SetString("marsoperationsPrice10", "5400000000");
                PlayerPrefs.SetString("marsoperationsPrice11", "30000000000");
                PlayerPrefs.SetString("marsoperationsPrice12", "195000000000");
                PlayerPrefs.SetString("marsoperationsPrice13", "6000000000000");
                PlayerPrefs.SetString("marsoperationsPrice14", "120000000000000");
                PlayerPrefs.SetString("marsoperationsPrice15", "180000000000000");
                PlayerPrefs.SetString("marsoperationsPrice16", "6000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice17", "13500000000000000");
                PlayerPrefs.SetString("marsoperationsPrice18", "54600000000000000");
                PlayerPrefs.SetString("marsoperationsPrice19", "339000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice20", "7160000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice21", "832500000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice22", "900000000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice23", "1330000000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice24", "10500000000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice25", "13320000000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice26", "135000000000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice27", "399000000000000000000000");
                PlayerPrefs.SetString("marsoperationsPrice28", "600000000000000000000000");


                // Mars operations benefits, 0.4 times Earth's.
                PlayerPrefs.SetString("marsoperationsBenifit0", "240");
                PlayerPrefs.SetString("marsoperationsBenifit1", "1800");
                PlayerPrefs.SetString("marsoperationsBenifit2", "8400");
                PlayerPrefs.SetString("marsoperationsBenifit3", "7200");
                PlayerPrefs.SetString("marsoperationsBenifit4", "33600");
                PlayerPrefs.SetString("marsoperationsBenifit5", "192000");
                PlayerPrefs.SetString("marsoperationsBenifit6", "720000");
                PlayerPrefs.SetString("marsoperationsBenifit7", "1440000");
                PlayerPrefs.SetString("marsoperationsBenifit8", "4320000");
                PlayerPrefs.SetString("marsoperationsBenifit9", "67200000");
                PlayerPrefs.SetString("marsoperationsBenifit10", "1920000000");
                PlayerPrefs.SetString("marsoperationsBenifit11", "48000000000");
                PlayerPrefs.SetString("marsoperationsBenifit12", "24000000000");
                PlayerPrefs.SetString("marsoperationsBenifit13", "2880000000000");
                PlayerPrefs.SetString("marsoperationsBenifit14", "14400000000000");
                PlayerPrefs.SetString("marsoperationsBenifit15", "14400000000000");
                PlayerPrefs.SetString("marsoperationsBenifit16", "804000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit17", "8760000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit18", "14400000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit19", "80400000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit20", "1060000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit21", "264000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit22", "3600000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit23", "10560000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit24", "9320000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit25", "16800000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit26", "240000000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit27", "480000000000000000000000");
                PlayerPrefs.SetString("marsoperationsBenifit28", "720000000000000000000000");

                // Every Mars level goes back to 0 here, and this is what wipes Mars upgrade
                // progress for a save passing through this stage.
                for (int i = 0; i < 29; i++)
                {
                    PlayerPrefs.SetString("marsoperationsLevel" + i, "0");
                    PlayerPrefs.SetString("marsreputationLevel" + i, "0");
                    PlayerPrefs.SetString("marsterritoriesLevel" + i, "0");
                }

                PlayerPrefs.SetInt("marsreputationlock0", 1);

                // The Mars balance and both Mars totals go back to 0, so the Mars score label
                // shows its short form after this stage.
                PlayerPrefs.SetString("marsterritorytotal", "0");
                PlayerPrefs.SetString("marstatalreput", "0");
                PlayerPrefs.SetString("marsgamescore", "0");
                PlayerPrefs.SetInt("marscurrentlevel1", 1);
                PlayerPrefs.SetInt("marsgamelevel", 1);

                PlayerPrefs.SetString("marslevelindicate", "0");

                PlayerPrefs.SetInt("marsmaincurrentlevel1", 1);
                PlayerPrefs.SetInt("marsmainonlyonelevel1", 1);


                PlayerPrefs.SetInt("marstotalbongs", 0);

                // The Mars bong slots reset to price 5 with empty bars. This also removes any
                // percent bonus that the Mars labels built later in Start would otherwise show.
                for (int i = 0; i < 7; i++)
                {
                    PlayerPrefs.SetInt("marsbongPriceValue" + i, 5);
                    PlayerPrefs.SetInt("marsbongPercentageValue" + i, 0);
                    PlayerPrefs.SetInt("marsbongBarValue" + i, 0);
                }

                // The same digits as the first-run Mars bong table.
                PlayerPrefs.SetString("marsterritoriesPriceBong0", "80");
                PlayerPrefs.SetString("marsterritoriesPriceBong1", "400");
                PlayerPrefs.SetString("marsterritoriesPriceBong2", "1600");
                PlayerPrefs.SetString("marsterritoriesPriceBong3", "8000");
                PlayerPrefs.SetString("marsterritoriesPriceBong4", "39000");
                PlayerPrefs.SetString("marsterritoriesPriceBong5", "156000");
                PlayerPrefs.SetString("marsterritoriesPriceBong6", "650000");
                PlayerPrefs.SetString("marsterritoriesPriceBong7", "1620000");
                PlayerPrefs.SetString("marsterritoriesPriceBong8", "3250000");
                PlayerPrefs.SetString("marsterritoriesPriceBong9", "5200000");
                PlayerPrefs.SetString("marsterritoriesPriceBong10", "48750000");
                PlayerPrefs.SetString("marsterritoriesPriceBong11", "520000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong12", "7800000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong13", "650000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong14", "22000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong15", "96500000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong16", "1200000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong17", "26000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong18", "190000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong19", "590000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong20", "3480000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong21", "9990000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong22", "70000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong23", "1550000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong24", "4200000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong25", "12000000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong26", "144000000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong27", "220000000000000000000000");
                PlayerPrefs.SetString("marsterritoriesPriceBong28", "330000000000000000000000");

                PlayerPrefs.SetString("marsoperationsPriceBong0", "400");
                PlayerPrefs.SetString("marsoperationsPriceBong2", "1200");
                PlayerPrefs.SetString("marsoperationsPriceBong1", "780");
                PlayerPrefs.SetString("marsoperationsPriceBong3", "6500");
                PlayerPrefs.SetString("marsoperationsPriceBong4", "13200");
                PlayerPrefs.SetString("marsoperationsPriceBong5", "50000");
                PlayerPrefs.SetString("marsoperationsPriceBong6", "400000");
                PlayerPrefs.SetString("marsoperationsPriceBong7", "4000000");
                PlayerPrefs.SetString("marsoperationsPriceBong8", "15000000");
                PlayerPrefs.SetString("marsoperationsPriceBong9", "80000000");
                PlayerPrefs.SetString("marsoperationsPriceBong10", "3600000000");
                PlayerPrefs.SetString("marsoperationsPriceBong11", "20000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong12", "130000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong13", "4000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong14", "80000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong15", "120000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong16", "4000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong17", "9000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong18", "36400000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong19", "226000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong20", "4770000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong21", "555000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong22", "600000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong23", "888000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong24", "7000000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong25", "8880000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong26", "90000000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong27", "266000000000000000000000");
                PlayerPrefs.SetString("marsoperationsPriceBong28", "400000000000000000000000");

                // Mars prestige returns to 1.
                PlayerPrefs.SetInt("marsprestigelevel", 1);
                #endregion

                #region customizeSkinsMarsUnlock
                // The Mars skin mapping as on first run: level N unlocks button N − 2.
                if (PlayerPrefs.GetInt("marscurrentlevel2") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn0", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel3") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn1", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel4") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn2", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel5") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn3", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel6") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn4", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel7") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn5", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel8") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn6", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel9") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn7", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel10") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn8", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel11") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn9", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel12") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn10", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel13") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn11", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel14") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn12", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel15") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn13", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel16") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn14", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel17") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn15", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel18") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn16", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel19") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn17", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel20") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn18", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel21") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn19", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel22") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn20", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel23") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn21", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel24") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn22", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel25") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn23", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel26") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn24", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel27") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn25", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel28") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn26", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel29") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn27", 1);
                }
                if (PlayerPrefs.GetInt("marscurrentlevel30") == 1)
                {
                    PlayerPrefs.SetInt("marstempCustBtn28", 1);
                }

                #endregion


                #region FBIStartValue
                // New Mars ride values are drawn with the same ranges as first run, so a save
                // passing through this stage generally gets values different from those it held
                // before.
                marsfbiride1 = Random.Range(280, 320);
                marsfbiride2 = Random.Range(120, 130);
                marsfbiride3 = Random.Range(990, 1000);
                marsfbiride4 = Random.Range(7500, 8000);
                marsfbiride5 = Random.Range(900, 1000);


                PlayerPrefs.SetString("marsfbiride1", marsfbiride1.ToString());
                PlayerPrefs.SetString("marsfbiride2", marsfbiride2.ToString());
                PlayerPrefs.SetString("marsfbiride3", marsfbiride3.ToString());
                PlayerPrefs.SetString("marsfbiride4", marsfbiride4.ToString());
                PlayerPrefs.SetString("marsfbiride5", marsfbiride5.ToString());

                // The same 10^15 to 10^30 scaling as the Earth rides. The first key ends between
                // 280 × 10^15 and 319 × 10^15.
                tempmarsfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride1")) * BigInteger.Parse("1000000000000000");
                PlayerPrefs.SetString("marsfbiride1", tempmarsfbiride1.ToString());

                tempmarsfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride2")) * BigInteger.Parse("1000000000000000000");
                PlayerPrefs.SetString("marsfbiride2", tempmarsfbiride2.ToString());

                tempmarsfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride3")) * BigInteger.Parse("1000000000000000000000");
                PlayerPrefs.SetString("marsfbiride3", tempmarsfbiride3.ToString());

                tempmarsfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride4")) * BigInteger.Parse("1000000000000000000000000");
                PlayerPrefs.SetString("marsfbiride4", tempmarsfbiride4.ToString());

                tempmarsfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
                PlayerPrefs.SetString("marsfbiride5", tempmarsfbiride5.ToString());

                #endregion

                #region PrestigeRewardLevel28
                // Only the three Earth row-28 unlock counters are reset here; stage four resets
                // the Mars ones.
                PlayerPrefs.SetString("UnlockreputationLevel28", "0");
                PlayerPrefs.SetString("UnlockterritoriesLevel28", "0");
                PlayerPrefs.SetString("UnlockoperationsLevel28", "0");
                #endregion

                #region exchangeplanetsettings

                // Exchange values go back to their first-run defaults, both the digits and the
                // display text.
                PlayerPrefs.SetString("ExchangeLevel", "0");
                PlayerPrefs.SetString("ExchangePrice", "1000000000000000000000000000000000000");
                PlayerPrefs.SetString("ExchangeBenfit", "1000000000000000000000000000");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$50BBB = M1");
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "50000000000000000000000000000");

                // The flag is written last, after every stage-three write, inside the exchange
                // region.
                PlayerPrefs.SetInt("runthirdonce", 1);
                #endregion
            }
            // Migration stage four clears the Mars row-28 unlocks, the next-planet flag, the first
            // spin counter family and the prestige bucket counters.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 0)
            {
                #region PrestigeRewardLevel28Mars
                PlayerPrefs.SetString("UnlockmarsreputationLevel28", "0");
                PlayerPrefs.SetString("UnlockmarsterritoriesLevel28", "0");
                PlayerPrefs.SetString("UnlockmarsoperationsLevel28", "0");
                #endregion

                PlayerPrefs.SetInt("unlockNextPlanetOnce", 0);

                // Only spinnumbercount is reset here; spinnumbercounts waits for stage five.
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("spinnumbercount" + i, 0);
                }
                #region prestige bucket reward
                // The same bucket reward keys as on first run, minus the capacity and per-hour
                // families that stage seven handles.
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);
                PlayerPrefs.SetInt("reputationsplusfourpercent", 0);
                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 0);
                PlayerPrefs.SetInt("operationPerHour", 0);
                PlayerPrefs.SetInt("operationCapacity", 0);
                PlayerPrefs.SetInt("totalspins", 0);
                PlayerPrefs.SetInt("territoriespluselevenpercent", 0);
                PlayerPrefs.SetInt("territoriesplussixpercent", 0);
                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
                PlayerPrefs.SetInt("territoriesplustwopercent", 0);
                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 0);

                // Marks stage four done once all its resets are written.
                PlayerPrefs.SetInt("runfourthonce", 1);
                #endregion
            }
            // Migration stage five clears all 36 prestige bong slots and the second spin counter
            // family.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 0)
            {
                for (int i = 0; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("spinnumbercounts" + i, 0);
                }
                // Marks stage five done after both loops.
                PlayerPrefs.SetInt("runfifthonce", 1);
            }
            // Migration stage six restores both default layouts. Any positions, scales and layers
            // a player saved by moving objects are replaced.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 0)
            {
                #region moveableObjectEarth
                // Earth layout defaults, identical to the first-run block.
                PlayerPrefs.SetFloat("movableX1", -75f);
                PlayerPrefs.SetFloat("movableY1", -159f);
                PlayerPrefs.SetFloat("movableX2", -183f);
                PlayerPrefs.SetFloat("movableY2", 41f);
                PlayerPrefs.SetFloat("movableX3", 60f);
                PlayerPrefs.SetFloat("movableY3", 114f);
                PlayerPrefs.SetFloat("movableX4", -198f);
                PlayerPrefs.SetFloat("movableY4", -64f);
                PlayerPrefs.SetFloat("movableX5", -310f);
                PlayerPrefs.SetFloat("movableY5", 38f);
                PlayerPrefs.SetFloat("movableX6", -265f);
                PlayerPrefs.SetFloat("movableY6", 130f);
                PlayerPrefs.SetFloat("movableX7", -126f);
                PlayerPrefs.SetFloat("movableY7", 176f);
                PlayerPrefs.SetFloat("movableX8", -245f);
                PlayerPrefs.SetFloat("movableY8", 270f);
                PlayerPrefs.SetFloat("movableX9", -101f);
                PlayerPrefs.SetFloat("movableY9", 202f);
                PlayerPrefs.SetFloat("movableX10", -74f);
                PlayerPrefs.SetFloat("movableY10", -60f);
                PlayerPrefs.SetFloat("movableX11", 81f);
                PlayerPrefs.SetFloat("movableY11", -159f);
                PlayerPrefs.SetFloat("movableX12", 79f);
                PlayerPrefs.SetFloat("movableY12", -63f);
                PlayerPrefs.SetFloat("movableX13", 188f);
                PlayerPrefs.SetFloat("movableY13", 45f);
                PlayerPrefs.SetFloat("movableX14", 24f);
                PlayerPrefs.SetFloat("movableY14", 40f);
                PlayerPrefs.SetFloat("movableX15", -54f);
                PlayerPrefs.SetFloat("movableY15", 92f);
                PlayerPrefs.SetFloat("movableX16", 241f);
                PlayerPrefs.SetFloat("movableY16", -75f);
                PlayerPrefs.SetFloat("movableX17", 333f);
                PlayerPrefs.SetFloat("movableY17", 92f);
                PlayerPrefs.SetFloat("movableX18", 137f);
                PlayerPrefs.SetFloat("movableY18", 202f);
                PlayerPrefs.SetFloat("movableX19", -51f);
                PlayerPrefs.SetFloat("movableY19", 234f);
                PlayerPrefs.SetFloat("movableX20", 280f);
                PlayerPrefs.SetFloat("movableY20", 176f);
                PlayerPrefs.SetFloat("movableX21", 245f);
                PlayerPrefs.SetFloat("movableY21", 257f);
                PlayerPrefs.SetFloat("movableX22", 5f);
                PlayerPrefs.SetFloat("movableY22", 311f);


                //scale
                PlayerPrefs.SetInt("movableSC1", 1);
                PlayerPrefs.SetInt("movableSC2", 1);
                PlayerPrefs.SetInt("movableSC3", 1);
                PlayerPrefs.SetInt("movableSC4", 1);
                PlayerPrefs.SetInt("movableSC5", 1);
                PlayerPrefs.SetInt("movableSC6", 1);
                PlayerPrefs.SetInt("movableSC7", 1);
                PlayerPrefs.SetInt("movableSC8", 1);
                PlayerPrefs.SetInt("movableSC9", 1);
                PlayerPrefs.SetInt("movableSC10", 1);
                PlayerPrefs.SetInt("movableSC11", 1);
                PlayerPrefs.SetInt("movableSC12", 1);
                PlayerPrefs.SetInt("movableSC13", 1);
                PlayerPrefs.SetInt("movableSC14", 1);
                PlayerPrefs.SetInt("movableSC15", 1);
                PlayerPrefs.SetInt("movableSC16", 1);
                PlayerPrefs.SetInt("movableSC17", 1);
                PlayerPrefs.SetInt("movableSC18", 1);
                PlayerPrefs.SetInt("movableSC19", 1);
                PlayerPrefs.SetInt("movableSC20", 1);
                PlayerPrefs.SetInt("movableSC21", 1);
                PlayerPrefs.SetInt("movableSC22", 1);

                //layer

                PlayerPrefs.SetInt("movableLY1", 2);
                PlayerPrefs.SetInt("movableLY2", 12);
                PlayerPrefs.SetInt("movableLY3", 6);
                PlayerPrefs.SetInt("movableLY4", 14);
                PlayerPrefs.SetInt("movableLY5", 10);
                PlayerPrefs.SetInt("movableLY6", 8);
                PlayerPrefs.SetInt("movableLY7", 8);
                PlayerPrefs.SetInt("movableLY8", 3);
                PlayerPrefs.SetInt("movableLY9", 6);
                PlayerPrefs.SetInt("movableLY10", 14);
                PlayerPrefs.SetInt("movableLY11", 4);
                PlayerPrefs.SetInt("movableLY12", 16);
                PlayerPrefs.SetInt("movableLY13", 8);
                PlayerPrefs.SetInt("movableLY14", 14);
                PlayerPrefs.SetInt("movableLY15", 14);
                PlayerPrefs.SetInt("movableLY16", 14);
                PlayerPrefs.SetInt("movableLY17", 12);
                PlayerPrefs.SetInt("movableLY18", 5);
                PlayerPrefs.SetInt("movableLY19", 8);
                PlayerPrefs.SetInt("movableLY20", 10);
                PlayerPrefs.SetInt("movableLY21", 4);
                PlayerPrefs.SetInt("movableLY22", 2);
                #endregion
                #region moveableObjectMars

                // Mars layout defaults, identical to the first-run block.
                PlayerPrefs.SetFloat("marsmovableX1", -68f);
                PlayerPrefs.SetFloat("marsmovableY1", -29f);
                PlayerPrefs.SetFloat("marsmovableX2", -176f);
                PlayerPrefs.SetFloat("marsmovableY2", 10f);
                PlayerPrefs.SetFloat("marsmovableX3", -269f);
                PlayerPrefs.SetFloat("marsmovableY3", 9f);
                PlayerPrefs.SetFloat("marsmovableX4", -200f);
                PlayerPrefs.SetFloat("marsmovableY4", 111f);
                PlayerPrefs.SetFloat("marsmovableX5", -231f);
                PlayerPrefs.SetFloat("marsmovableY5", 194f);
                PlayerPrefs.SetFloat("marsmovableX6", -351f);
                PlayerPrefs.SetFloat("marsmovableY6", 100f);
                PlayerPrefs.SetFloat("marsmovableX7", -67f);
                PlayerPrefs.SetFloat("marsmovableY7", 74f);
                PlayerPrefs.SetFloat("marsmovableX8", -326f);
                PlayerPrefs.SetFloat("marsmovableY8", 286f);
                PlayerPrefs.SetFloat("marsmovableX9", -72f);
                PlayerPrefs.SetFloat("marsmovableY9", 190f);
                PlayerPrefs.SetFloat("marsmovableX10", -189f);
                PlayerPrefs.SetFloat("marsmovableY10", 361f);
                PlayerPrefs.SetFloat("marsmovableX11", -70f);
                PlayerPrefs.SetFloat("marsmovableY11", -130f);
                PlayerPrefs.SetFloat("marsmovableX12", -189f);
                PlayerPrefs.SetFloat("marsmovableY12", -95f);
                PlayerPrefs.SetFloat("marsmovableX13", -287f);
                PlayerPrefs.SetFloat("marsmovableY13", 350f);
                PlayerPrefs.SetFloat("marsmovableX14", -72f);
                PlayerPrefs.SetFloat("marsmovableY14", 285f);
                PlayerPrefs.SetFloat("marsmovableX15", 54f);
                PlayerPrefs.SetFloat("marsmovableY15", -27f);
                PlayerPrefs.SetFloat("marsmovableX16", 157f);
                PlayerPrefs.SetFloat("marsmovableY16", -6f);
                PlayerPrefs.SetFloat("marsmovableX17", 51f);
                PlayerPrefs.SetFloat("marsmovableY17", 75f);
                PlayerPrefs.SetFloat("marsmovableX18", 214f);
                PlayerPrefs.SetFloat("marsmovableY18", 96f);
                PlayerPrefs.SetFloat("marsmovableX19", 0f);
                PlayerPrefs.SetFloat("marsmovableY19", 219f);
                PlayerPrefs.SetFloat("marsmovableX20", 110f);
                PlayerPrefs.SetFloat("marsmovableY20", 183f);
                PlayerPrefs.SetFloat("marsmovableX21", 345f);
                PlayerPrefs.SetFloat("marsmovableY21", 59f);
                PlayerPrefs.SetFloat("marsmovableX22", 285f);
                PlayerPrefs.SetFloat("marsmovableY22", 219f);
                PlayerPrefs.SetFloat("marsmovableX23", 55f);
                PlayerPrefs.SetFloat("marsmovableY23", -130f);
                PlayerPrefs.SetFloat("marsmovableX24", 158f);
                PlayerPrefs.SetFloat("marsmovableY24", -87f);
                PlayerPrefs.SetFloat("marsmovableX25", 257f);
                PlayerPrefs.SetFloat("marsmovableY25", -1f);
                PlayerPrefs.SetFloat("marsmovableX26", 106f);
                PlayerPrefs.SetFloat("marsmovableY26", 242f);
                PlayerPrefs.SetFloat("marsmovableX27", 263f);
                PlayerPrefs.SetFloat("marsmovableY27", 368f);
                PlayerPrefs.SetFloat("marsmovableX28", 342f);
                PlayerPrefs.SetFloat("marsmovableY28", 304f);
                PlayerPrefs.SetFloat("marsmovableX29", 119f);
                PlayerPrefs.SetFloat("marsmovableY29", 345f);
                PlayerPrefs.SetFloat("marsmovableX30", -5f);
                PlayerPrefs.SetFloat("marsmovableY30", 157f);
                PlayerPrefs.SetFloat("marsmovableX31", 25f);
                PlayerPrefs.SetFloat("marsmovableY31", 351f);


                //scale
                PlayerPrefs.SetInt("marsmovableSC1", 1);
                PlayerPrefs.SetInt("marsmovableSC2", 1);
                PlayerPrefs.SetInt("marsmovableSC3", 1);
                PlayerPrefs.SetInt("marsmovableSC4", 1);
                PlayerPrefs.SetInt("marsmovableSC5", 1);
                PlayerPrefs.SetInt("marsmovableSC6", 1);
                PlayerPrefs.SetInt("marsmovableSC7", 1);
                PlayerPrefs.SetInt("marsmovableSC8", 1);
                PlayerPrefs.SetInt("marsmovableSC9", 1);
                PlayerPrefs.SetInt("marsmovableSC10", 1);
                PlayerPrefs.SetInt("marsmovableSC11", 1);
                PlayerPrefs.SetInt("marsmovableSC12", 1);
                PlayerPrefs.SetInt("marsmovableSC13", 1);
                PlayerPrefs.SetInt("marsmovableSC14", 1);
                PlayerPrefs.SetInt("marsmovableSC15", 1);
                PlayerPrefs.SetInt("marsmovableSC16", 1);
                PlayerPrefs.SetInt("marsmovableSC17", 1);
                PlayerPrefs.SetInt("marsmovableSC18", 1);
                PlayerPrefs.SetInt("marsmovableSC19", 1);
                PlayerPrefs.SetInt("marsmovableSC20", 1);
                PlayerPrefs.SetInt("marsmovableSC21", 1);
                PlayerPrefs.SetInt("marsmovableSC22", 1);
                PlayerPrefs.SetInt("marsmovableSC23", 1);
                PlayerPrefs.SetInt("marsmovableSC24", 1);
                PlayerPrefs.SetInt("marsmovableSC25", 1);
                PlayerPrefs.SetInt("marsmovableSC26", 1);
                PlayerPrefs.SetInt("marsmovableSC27", 1);
                PlayerPrefs.SetInt("marsmovableSC28", 1);
                PlayerPrefs.SetInt("marsmovableSC29", 1);
                PlayerPrefs.SetInt("marsmovableSC30", 1);
                PlayerPrefs.SetInt("marsmovableSC31", 1);

                //layer

                PlayerPrefs.SetInt("marsmovableLY1", 7);
                PlayerPrefs.SetInt("marsmovableLY2", 4);
                PlayerPrefs.SetInt("marsmovableLY3", 7);
                PlayerPrefs.SetInt("marsmovableLY4", 6);
                PlayerPrefs.SetInt("marsmovableLY5", 5);
                PlayerPrefs.SetInt("marsmovableLY6", 3);
                PlayerPrefs.SetInt("marsmovableLY7", 6);
                PlayerPrefs.SetInt("marsmovableLY8", 5);
                PlayerPrefs.SetInt("marsmovableLY9", 5);
                PlayerPrefs.SetInt("marsmovableLY10", 3);
                PlayerPrefs.SetInt("marsmovableLY11", 8);
                PlayerPrefs.SetInt("marsmovableLY12", 4);
                PlayerPrefs.SetInt("marsmovableLY13", 4);
                PlayerPrefs.SetInt("marsmovableLY14", 4);
                PlayerPrefs.SetInt("marsmovableLY15", 7);
                PlayerPrefs.SetInt("marsmovableLY16", 4);
                PlayerPrefs.SetInt("marsmovableLY17", 6);
                PlayerPrefs.SetInt("marsmovableLY18", 6);
                PlayerPrefs.SetInt("marsmovableLY19", 5);
                PlayerPrefs.SetInt("marsmovableLY20", 5);
                PlayerPrefs.SetInt("marsmovableLY21", 6);
                PlayerPrefs.SetInt("marsmovableLY22", 5);
                PlayerPrefs.SetInt("marsmovableLY23", 8);
                PlayerPrefs.SetInt("marsmovableLY24", 4);
                PlayerPrefs.SetInt("marsmovableLY25", 7);
                PlayerPrefs.SetInt("marsmovableLY26", 4);
                PlayerPrefs.SetInt("marsmovableLY27", 3);
                PlayerPrefs.SetInt("marsmovableLY28", 4);
                PlayerPrefs.SetInt("marsmovableLY29", 3);
                PlayerPrefs.SetInt("marsmovableLY30", 6);
                PlayerPrefs.SetInt("marsmovableLY31", 3);
                #endregion

                // Marks stage six done after both layouts are written.
                PlayerPrefs.SetInt("runsixthonce", 1);
            }
            // Migration stage seven clears the capacity and per-hour counters. For saves with
            // prestige, it also refreshes reputation row 28 and its labels.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 1 && PlayerPrefs.GetInt("runseventhonce") == 0)
            {
                PlayerPrefs.SetInt("operationCapacitythree", 0);
                PlayerPrefs.SetInt("operationCapacitytwo", 0);
                PlayerPrefs.SetInt("operationCapacity", 0);
                PlayerPrefs.SetInt("operationCapacityzero", 0);
                PlayerPrefs.SetInt("operationperhourthree", 0);
                PlayerPrefs.SetInt("operationperhourtwo", 0);
                PlayerPrefs.SetInt("operationperhourone", 0);
                PlayerPrefs.SetInt("operationperhour", 0);
                PlayerPrefs.SetInt("operationperhourzero", 0);

                // GetInt gives 0 for a missing key, so a save that never stored prestigelevel
                // skips this refresh. The stage flag is still set below, so the refresh is not
                // tried again on a later launch.
                if (PlayerPrefs.GetInt("prestigelevel") >= 1)
                {

                    #region resetDrugBaronProp
                    // Clears the DrugBaronClick counter, which stage ten later reads for a mission
                    // check.
                    PlayerPrefs.SetInt("DrugBaronClick", 0);
                    // Only a DrugLordClick count of exactly 3 puts reputationPrice28 back to its
                    // seeded 1.8 × 10^34. Any other count keeps the stored price.
                    if (PlayerPrefs.GetInt("DrugLordClick") == 3)
                    {
                        BigInteger tempvalue2 = BigInteger.Parse("18000000000000000000000000000000000");
                        PlayerPrefs.SetString("reputationPrice28", tempvalue2.ToString());
                    }
                    // Refreshes the territory labels before row 28 is rewritten. The
                    // commonReputation call at the end of this region handles the reputation side.
                    commonlabelterrotriesvalues();
                    // Row 28's level returns to 0 and is copied to its label, which needs the
                    // reputationLevel array to hold at least 29 entries.
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // Parsing and writing back puts the price in BigInteger's plain digit form. If
                    // the stored text is not an integer, the parse throws and the rest of Start
                    // does not run.
                    BigInteger value28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", value28.ToString());
                    // Calculations turns the digit string into the text shown on the price label.
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit text goes back to its seeded suffix form before the bonus suffix
                    // is chosen.
                    PlayerPrefs.SetString("reputationBenifit28", "10AE");
                    // bongBarValue0 chooses the bonus shown on this row. A bar of n adds 5 × n
                    // percent, so 4 shows + 20 % and 1 shows + 5 %, each followed by a line break
                    // and /click.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /click";
                        }
                    }
                    else
                    {
                        // Any bar value outside 1 to 4, including 0, shows the plain benefit with
                        // no percent.
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /click";
                    }
                    // Row 28 is then shown as unlocked: the lock is hidden and the benefit made
                    // visible.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);
                    // commonReputation runs last, after every row-28 key and label is in place.
                    commonReputation();
                    #endregion

                }


                // Set whether or not the prestige branch ran.
                PlayerPrefs.SetInt("runseventhonce", 1);
            }
            // Migration stage eight only zeroes FBIscore and sets its own flag.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 1 && PlayerPrefs.GetInt("runseventhonce") == 1 && PlayerPrefs.GetInt("runeigththonce") == 0)
            {
                PlayerPrefs.SetString("FBIscore", "0");
                PlayerPrefs.SetInt("runeigththonce", 1);
            }
            // Migration stage nine writes the seeded digits into both double territory tables,
            // Earth and Mars, replacing whatever they held.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 1 && PlayerPrefs.GetInt("runseventhonce") == 1 && PlayerPrefs.GetInt("runeigththonce") == 1 && PlayerPrefs.GetInt("runninthonce") == 0)
            {
                //Double Territories

                PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
                PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
                PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
                PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
                PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
                PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
                PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
                PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
                PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
                PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
                PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
                PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
                PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
                PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
                PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
                PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");

                // Mars double territory benefits, about 1.2 times Earth's, as seeded on first run.
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit0", "1");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit1", "2");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit2", "4");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit3", "19");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit4", "60");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit5", "240");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit6", "999");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit7", "3660");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit8", "12660");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit9", "33320");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit10", "86670");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit11", "2700000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit12", "11660000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit13", "333320000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit14", "16000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit15", "66660000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit16", "146660000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit17", "15660000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit18", "113280000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit19", "284400000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit20", "15360000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit21", "25920000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit22", "35040000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit23", "84840000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit24", "220800000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit25", "1030000000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit26", "1320000000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit27", "3720000000000000000");
                PlayerPrefs.SetString("marsdoubleterritoriesBenifit28", "10990000000000000000");
                // Marks stage nine done after both tables.
                PlayerPrefs.SetInt("runninthonce", 1);
            }
            // Migration stage ten marks missions as complete from stored progress. On a new
            // install it runs in the same Start as the first-run block, but every level there is
            // "0" and the click counters are unwritten, so none of the conditions hold.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 1 && PlayerPrefs.GetInt("runseventhonce") == 1 && PlayerPrefs.GetInt("runeigththonce") == 1 && PlayerPrefs.GetInt("runninthonce") == 1 && PlayerPrefs.GetInt("runtenthonce") == 0)
            {
                #region missionCaller
                // Each mission check is its own if, so a save can pass several at once. A
                // territory row 0 level of 12 passes both this test and the one at 10. Each pass
                // writes two flags: one for the mission task and one numbered completion.
                if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 5)
                {
                    PlayerPrefs.SetInt("completedmission2task2", 1);
                    PlayerPrefs.SetInt("completed4", 1);
                }
                // A level of 10 or more on territory row 0 also completes mission 3 task 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 10)
                {
                    PlayerPrefs.SetInt("completedmission3task2", 1);
                    PlayerPrefs.SetInt("completed7", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 5)
                {
                    PlayerPrefs.SetInt("completedmission3task3", 1);
                    PlayerPrefs.SetInt("completed8", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 5)
                {
                    PlayerPrefs.SetInt("completedmission4task1", 1);
                    PlayerPrefs.SetInt("completed9", 1);
                }
                // Click counters are integers read with GetInt. A counter that was never written
                // reads 0 and fails the ≥ 1 test.
                if (PlayerPrefs.GetInt("LocalHippyClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission5task3", 1);
                    PlayerPrefs.SetInt("completed14", 1);
                }
                // Operations levels are parsed with BigInteger, so a level key holding non-integer
                // text throws here and stops the rest of Start.
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission8task3", 1);
                    PlayerPrefs.SetInt("completed23", 1);
                }
                if (PlayerPrefs.GetInt("ThrusterClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission9task2", 1);
                    PlayerPrefs.SetInt("completed25", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission10task2", 1);
                    PlayerPrefs.SetInt("completed28", 1);
                }
                if (PlayerPrefs.GetInt("BagmanClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission11task3", 1);
                    PlayerPrefs.SetInt("completed32", 1);
                }
                if (PlayerPrefs.GetInt("SchwagDealerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission12task3", 1);
                    PlayerPrefs.SetInt("completed35", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission15task1", 1);
                    PlayerPrefs.SetInt("completed42", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission16task3", 1);
                    PlayerPrefs.SetInt("completed47", 1);
                }
                if (PlayerPrefs.GetInt("EliteSalesmanClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission17task3", 1);
                    PlayerPrefs.SetInt("completed50", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission18task2", 1);
                    PlayerPrefs.SetInt("completed52", 1);
                }
                if (PlayerPrefs.GetInt("FriendlyStrangerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission19task1", 1);
                    PlayerPrefs.SetInt("completed54", 1);
                }
                if (PlayerPrefs.GetInt("SmallTimeGrowerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission20task1", 1);
                    PlayerPrefs.SetInt("completed57", 1);
                }
                // EliteGrowerClick needs at least 3 clicks, not 1 like most counters here.
                if (PlayerPrefs.GetInt("EliteGrowerClick") >= 3)
                {
                    PlayerPrefs.SetInt("completedmission21task2", 1);
                    PlayerPrefs.SetInt("completed61", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission22task2", 1);
                    PlayerPrefs.SetInt("completed64", 1);
                }
                if (PlayerPrefs.GetInt("HustlerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission23task2", 1);
                    PlayerPrefs.SetInt("completed67", 1);
                }
                if (PlayerPrefs.GetInt("VeteranClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission24task3", 1);
                    PlayerPrefs.SetInt("completed71", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission27task3", 1);
                    PlayerPrefs.SetInt("completed80", 1);
                }
                // HighRollerClick also needs 3 or more.
                if (PlayerPrefs.GetInt("HighRollerClick") >= 3)
                {
                    PlayerPrefs.SetInt("completedmission28task2", 1);
                    PlayerPrefs.SetInt("completed82", 1);
                }
                if (PlayerPrefs.GetInt("ProfessionalClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission29task2", 1);
                    PlayerPrefs.SetInt("completed85", 1);
                }
                // Territory row 25 at level 1 or higher completes mission 30 task 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission30task2", 1);
                    PlayerPrefs.SetInt("completed88", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission31task3", 1);
                    PlayerPrefs.SetInt("completed92", 1);
                }
                if (PlayerPrefs.GetInt("MainstreamSellerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission32task2", 1);
                    PlayerPrefs.SetInt("completed94", 1);
                }
                // Mission 32 gets two tasks in this stage, from two different counters.
                if (PlayerPrefs.GetInt("DrugTraffickerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission32task3", 1);
                    PlayerPrefs.SetInt("completed95", 1);
                }
                if (PlayerPrefs.GetInt("DopePeddlerClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission33task2", 1);
                    PlayerPrefs.SetInt("completed97", 1);
                }
                if (PlayerPrefs.GetInt("FullTimeSupplierClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission34task2", 1);
                    PlayerPrefs.SetInt("completed100", 1);
                }
                if (PlayerPrefs.GetInt("KingpinClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission35task3", 1);
                    PlayerPrefs.SetInt("completed104", 1);
                }
                // Mission 36 task 3 and task 2 come from different sources, the DrugLordClick
                // counter and operations row 28. Neither check depends on the other, so their
                // order does not matter.
                if (PlayerPrefs.GetInt("DrugLordClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission36task3", 1);
                    PlayerPrefs.SetInt("completed107", 1);
                }
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) >= 1)
                {
                    PlayerPrefs.SetInt("completedmission36task2", 1);
                    PlayerPrefs.SetInt("completed106", 1);
                }
                // When stage seven runs in the same Start, it has just set DrugBaronClick to 0, so
                // this check fails for that launch.
                if (PlayerPrefs.GetInt("DrugBaronClick") >= 1)
                {
                    PlayerPrefs.SetInt("completedmission37task2", 1);
                    PlayerPrefs.SetInt("completed109", 1);
                }
                #endregion

                // Marks stage ten done after all mission checks.
                PlayerPrefs.SetInt("runtenthonce", 1);

            }
            // Migration stage eleven unlocks the day skins for both planets and sets the matching
            // show flags. The first-run block does not mark this stage done, so new installs pass
            // through it too.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 1 && PlayerPrefs.GetInt("runseventhonce") == 1 && PlayerPrefs.GetInt("runeigththonce") == 1 && PlayerPrefs.GetInt("runninthonce") == 1 && PlayerPrefs.GetInt("runtenthonce") == 1 && PlayerPrefs.GetInt("runeleventhonce") == 0)
            {
                PlayerPrefs.SetInt("unlockdayskin", 1);
                PlayerPrefs.SetInt("showunlockdayskin", 1);
                PlayerPrefs.SetInt("unlockmarsdayskin", 1);
                PlayerPrefs.SetInt("showunlockmarsdayskin", 1);

                // Marks stage eleven done.
                PlayerPrefs.SetInt("runeleventhonce", 1);
            }
            // Migration stage twelve opens the new-skin popup once. A new install does not see it,
            // because the first-run block already set runtwelevethonce.
            if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 1 && PlayerPrefs.GetInt("runfourthonce") == 1 && PlayerPrefs.GetInt("runfifthonce") == 1 && PlayerPrefs.GetInt("runsixthonce") == 1 && PlayerPrefs.GetInt("runseventhonce") == 1 && PlayerPrefs.GetInt("runeigththonce") == 1 && PlayerPrefs.GetInt("runninthonce") == 1 && PlayerPrefs.GetInt("runtenthonce") == 1 && PlayerPrefs.GetInt("runeleventhonce") == 1 && PlayerPrefs.GetInt("runtwelevethonce") == 0)
            {
                PlayerPrefs.SetInt("runtwelevethonce", 1);

                newSkinPopup.SetActive(true);
            }
            // The balance's digit count picks the timer. Up to six characters, such as "999999",
            // runs timerFun every second. Seven or more, such as "1000000", runs timerFunDelay
            // every four seconds after a four-second wait. The choice is made once here, so
            // crossing the threshold later takes effect only on the next launch.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                InvokeRepeating("timerFun", 1, 1);
            }
            else
            {
                InvokeRepeating("timerFunDelay", 4, 4);
            }

            // InvokeRepeating finds each method by its string name. Renaming one of these methods
            // without changing its string gives no compile error, and that method is simply never
            // called.
            InvokeRepeating("timerFunLevelCal", 1, 1);
            //-------marsGame
            InvokeRepeating("marstimerFun", 1, 1);

            // The buffer timers for both planets run once a second, starting one second after
            // Start.
            InvokeRepeating("BufferTime", 1, 1);
            InvokeRepeating("marsBufferTime", 1, 1);
            // gameUpdate runs most often, every 0.3 seconds, first after 0.3 seconds;
            // waittimeingame then follows at the one-second rate.
            InvokeRepeating("gameUpdate", 0.3f, 0.3f);
            //wait time for start the game
            InvokeRepeating("waittimeingame", 1, 1);

            // The two pegionObjectFun timers are scheduled only on devices that report more than
            // 2,000 MB of system memory.
            if (SystemInfo.systemMemorySize > 2000)
            {
                InvokeRepeating("pegionObjectFun", 1, 1);
                InvokeRepeating("marspegionObjectFun", 1, 1);
            }
            // The prop objects for both planets are set up within this same Start. Every repeating
            // call above fires on a later frame, so this setup is done before any of them runs.
            earthPropObjects();
            marsPropObjects();


            // Uses the same six-character threshold as the timer choice. The starting "15000" is
            // printed through CalculationBelow, longer balances through Calculations, both after
            // the "$ " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is an integer key shown as text.
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // The two totals are copied as text into the same-named fields.
            tatalreput = PlayerPrefs.GetString("tatalreput");
            territorytotal = PlayerPrefs.GetString("territorytotal");



            // These helpers run after the totals are copied and before the Mars labels are built.
            FuntimerExtra();
            updateExtra();
            commonlabelterritoryvalues();
            commonlabeloperationvalues();
            commonlabelterrotriesvalues();

            // The Mars balance uses the "M " prefix and the same six-character threshold as Earth.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();




            // marsbongBarValue3 chooses the bonus on the Mars territory income label, 5 × n
            // percent for a bar of n. A bar of 2 shows / Sec + 10%.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec";
            }



            // marsbongBarValue1 chooses the bonus on the Mars capacity label, shown as earned /
            // capacity, with both values passed through Calculations.
            if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
            {
                marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
            {
                marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
            {
                marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
            {
                marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
            }
            else
            {
                marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity"));
            }


            // marsbongBarValue2 chooses the bonus on the Mars hourly label, where the percent goes
            // on a second line after /Hr.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }

            // marsterrotoryLabel shows marstatalreput, formatted by Calculations.
            marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

            #region UnibillShopIAP

            // Store product identifiers for the Android build. The iOS array below repeats it
            // entry for entry in the same order, so adding or removing a product means editing
            // both arrays.
            String[] Android = { "com.vallavex.sheikhoiltycoon.500coins", "com.vallavex.sheikhoiltycoon.3000coins", "com.vallavex.sheikhoiltycoon.1000coins", "com.vallavex.sheikhoiltycoon.8000coins", "unlockallaccessoriesoiltycoon",
        			"com.vallavex.sheikhoiltycoon.25000coins",
        			"doublebalanceoiltycoon",
        			"doublemoneypersecondoiltycoon",
        			"com.vallavex.sheikhoiltycoon.removeads",
        			"fivepcswildcardoiltycoon",
        			"twentypcswildcardoiltycoon",
        			"autoclickerlifeoiltycoon",
        			"cheatdeathoiltycoon",
        			"starterpackoiltycoon",
        			"bestdealpackoiltycoon",
        			"marsdoublecoinbalanceoiltycoon",
        			"marsdoublemarscoinspersecondoiltycoon",
        			"marsinsaneboostoiltycoon",
        			"marsinsanecrazyboostoiltycoon",
        			"marscoinboostoiltycoon",
        			"marssuperinsaneboostoiltycoon",
        			"doublefarmproductionoiltycoon",
        			"ultrastarterpackoiltycoonbf",
        			"ultrabestdealoiltycoonbf",
        			"ultradoubledealoiltycoonbf",
        			"starterpacknoautoclickeroiltycoon",
        			"bestdealnoautoclickeroiltycoon",
        			"starterpack50offoiltycoon",
        			"bestdealpackoiltycoon50off",
        			"starterpack50offnacoiltycoon",
        			"bestdealpackoiltycoon50offnac",
        			"ultradoubledealoiltycoon",
        			"sweetdealoiltycoon",
        			"crazydealoiltycoon",
        			"latenightskinoiltycoon",
        			"snowydayskinoiltycoon",
        			"latesnowynightskinoiltycoon",
        			"marsnightskinoiltycoon",
        			"allearthskinsoiltycoon"
        		};

            // iOS product identifiers, identical to the Android list.
            String[] IOS = { "com.vallavex.sheikhoiltycoon.500coins", "com.vallavex.sheikhoiltycoon.3000coins", "com.vallavex.sheikhoiltycoon.1000coins", "com.vallavex.sheikhoiltycoon.8000coins", "unlockallaccessoriesoiltycoon",
        			"com.vallavex.sheikhoiltycoon.25000coins",
        			"doublebalanceoiltycoon",
        			"doublemoneypersecondoiltycoon",
        			"com.vallavex.sheikhoiltycoon.removeads",
        			"fivepcswildcardoiltycoon",
        			"twentypcswildcardoiltycoon",
        			"autoclickerlifeoiltycoon",
        			"cheatdeathoiltycoon",
        			"starterpackoiltycoon",
        			"bestdealpackoiltycoon",
        			"marsdoublecoinbalanceoiltycoon",
        			"marsdoublemarscoinspersecondoiltycoon",
        			"marsinsaneboostoiltycoon",
        			"marsinsanecrazyboostoiltycoon",
        			"marscoinboostoiltycoon",
        			"marssuperinsaneboostoiltycoon",
        			"doublefarmproductionoiltycoon",
        			"ultrastarterpackoiltycoonbf",
        			"ultrabestdealoiltycoonbf",
        			"ultradoubledealoiltycoonbf",
        			"starterpacknoautoclickeroiltycoon",
        			"bestdealnoautoclickeroiltycoon",
        			"starterpack50offoiltycoon",
        			"bestdealpackoiltycoon50off",
        			"starterpack50offnacoiltycoon",
        			"bestdealpackoiltycoon50offnac",
        			"ultradoubledealoiltycoon",
        			"sweetdealoiltycoon",
        			"crazydealoiltycoon",
        			"latenightskinoiltycoon",
        			"snowydayskinoiltycoon",
        			"latesnowynightskinoiltycoon",
        			"marsnightskinoiltycoon",
        			"allearthskinsoiltycoon"
        		};


            // Product data is requested for both lists. The callback only logs the returned list
            // through Utils.logObject and keeps nothing from it.
            IAP.requestProductData(IOS, Android, productList =>
            {
                Utils.logObject(productList);
			});



            // Unity Ads is initialised only where it is supported and only if not already
            // initialised.
            if (Advertisement.isSupported)
            {
                if (!Advertisement.isInitialized) Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
            }
            #endregion

            #region Flurry and AD

            // The Mars farm icon is shown only once marsoperationsunlock is non-zero.
            if (PlayerPrefs.GetInt("marsoperationsunlock") == 0)
            {
                marsfarmIcon.SetActive(false);
            }
            else
            {
                marsfarmIcon.SetActive(true);
            }
            // The Flurry analytics session starts here with server logging on.
            FlurryAnalytics.startSession ("YOUR_FLURRY_API_KEY", enableServerLogging: true);
        	//IAP  Unibill For Google Wallet and ios
        	IAP.init ("YOUR_GOOGLE_PLAY_LICENSE_KEY"); // in app builder

            //nonIAP Analytics
            int tempreviewvalue = PlayerPrefs.GetInt("reviewgamelaunchoffer") + 1;
            // Counts every launch in reviewgamelaunchoffer. This method increments the count but
            // does not read it.
            PlayerPrefs.SetInt("reviewgamelaunchoffer", tempreviewvalue);
            // Interstitial ads are requested only while purchasednoads is 0. The waitforadmob
            // coroutine is started with 5 seconds in the same branch.
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                AdMob.requestInterstitial ("YOUR_ADMOB_ANDROID_INTERSTITIAL_ID", "YOUR_ADMOB_IOS_INTERSTITIAL_ID");
                StartCoroutine (waitforadmob (5.0f));

            }

            // Rewarded ads are requested whatever purchasednoads holds.
            AdMob.requestRewardBasedAd ("YOUR_ADMOB_ANDROID_REWARDED_ID", "YOUR_ADMOB_IOS_REWARDED_ID");
            // The reward handler is added to the static event each time this Start runs.
            AdMobManager.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;


            //special deal offers
            #region special deals
            int deallaunchcount = PlayerPrefs.GetInt("specialdealoffer") + 1;
            // Counts launches for the special deal. The first launch stores 1 and the second
            // stores 2, and from 2 on the popup can appear.
            PlayerPrefs.SetInt("specialdealoffer", deallaunchcount);
            if (PlayerPrefs.GetInt("specialdealoffer") >= 2)
            {
                // specialdealofferonetime is set once the popup is shown, so the popup appears on
                // a single launch.
                if (PlayerPrefs.GetInt("specialdealofferonetime") == 0)
                {
                    specialDealPopup.SetActive(true);
                    // specialdealoffercloseonce, from 0 to 3, selects which deal cards are
                    // visible. A value outside that range still opens the popup but changes no
                    // card.
                    if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
                    {
                        // Devices above 1,900 MB get the normal variant of the first deal, and the
                        // rest get the noauto variant.
                        if (SystemInfo.systemMemorySize > 1900)
                        {

                            deal1.SetActive(true);

                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal1normal.SetActive(true);
                            deal1noauto.SetActive(false);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                        else
                        {
                            deal1.SetActive(true);

                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal1normal.SetActive(false);
                            deal1noauto.SetActive(true);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
                    {
                        // With closeonce at 1, the first deal is hidden and the purchases decide
                        // the rest. All three purchases leave only deal4. Both packs leave deal3
                        // showing its second card. One pack leaves deal2 with a single card.
                        deal1.SetActive(false);

                        //foreach two brought deals
                        if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(true);
                            deal4.SetActive(false);

                            deal31.SetActive(false);
                            deal32.SetActive(true);

                            // With only one card left, it is moved to (0, -170, 0) in its parent.
                            deal32.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                        {
                            // Best deal bought: deal2 shows only its first card, in the normal or
                            // noauto variant depending on memory.
                            if (SystemInfo.systemMemorySize > 1900)
                            {

                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);

                                deal2normal.SetActive(true);
                                deal2noauto.SetActive(false);
                                deal21normal.SetActive(true);
                                deal22normal.SetActive(false);

                                deal21normal.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);

                                deal2normal.SetActive(false);
                                deal2noauto.SetActive(true);
                                deal21noauto.SetActive(true);
                                deal22noauto.SetActive(false);

                                deal21noauto.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                        }
                        else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
                        {
                            // Starter pack bought: deal2 shows only its second card, again chosen
                            // by memory.
                            if (SystemInfo.systemMemorySize > 1900)
                            {

                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);

                                deal2normal.SetActive(true);
                                deal2noauto.SetActive(false);
                                deal21normal.SetActive(false);
                                deal22normal.SetActive(true);

                                deal22normal.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);

                                deal2normal.SetActive(false);
                                deal2noauto.SetActive(true);
                                deal21noauto.SetActive(false);
                                deal22noauto.SetActive(true);

                                deal22noauto.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }

                        }

                        else if (SystemInfo.systemMemorySize > 1900)
                        {

                            // Nothing bought: deal2 shows under the two-deals title, with the
                            // normal variant above 1,900 MB and the noauto variant otherwise.
                            deal2.SetActive(true);
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);

                            specialDealLabel.text = "Two Special Deals !";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);

                            specialDealLabel.text = "Two Special Deals !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
                    {
                        // With closeonce at 2, deals 1 and 2 are hidden, and the choice is between
                        // deal3 and deal4.
                        deal1.SetActive(false);
                        deal2.SetActive(false);

                        //foreach two brought deals
                        if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);

                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                        {
                            // Best deal bought: large-memory devices get deal3 with only its
                            // second card, moved to (0, -170, 0), and other devices get deal4.
                            if (SystemInfo.systemMemorySize > 1900)
                            {

                                deal2.SetActive(false);
                                deal3.SetActive(true);
                                deal4.SetActive(false);

                                deal31.SetActive(false);
                                deal32.SetActive(true);
                                specialDealLabel.text = "Special Deal !";
                                deal32.transform.localPosition = new Vector3(0, -170, 0);
                            }
                            else
                            {
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(true);
                                specialDealLabel.text = "Special Deal !";
                            }
                        }
                        else if (SystemInfo.systemMemorySize > 1900)
                        {

                            // Nothing bought on a large-memory device: deal3 with both its cards
                            // under the two-deals title.
                            deal2.SetActive(false);
                            deal3.SetActive(true);
                            deal4.SetActive(false);
                            deal31.SetActive(true);
                            deal32.SetActive(true);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                        else
                        {
                            // Smaller devices get deal4 alone.
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            specialDealLabel.text = "Special Deal !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
                    {
                        // closeonce 3 leaves only deal4.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);

                        deal4.SetActive(true);
                        specialDealLabel.text = "Special Deal !";
                    }
                    // Written for every closeonce value, once the launch count is 2 or more.
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
            }
            #endregion
            // The special deal object is shown only while specialfoodtimer is above 0.
            if (PlayerPrefs.GetInt("specialfoodtimer") <= 0)
            {
                specialDealObject.SetActive(false);
            }
            else
            {
                specialDealObject.SetActive(true);
            }
            // Mars becomes available when all three Earth row-28 unlock counters reach 3.
            // marsiconlock is then shown and marsiconUnlock hidden, onetimemarsunlock is set, and
            // the alien ship appears on the first such launch only. Parsing throws if any counter
            // holds non-integer text.
            if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3)
            {
                marsiconlock.SetActive(true);
                marsiconUnlock.SetActive(false);
                PlayerPrefs.SetInt("onetimemarsunlock", 1);
                // onetimeshowalienship limits the ship to one showing per install.
                if (PlayerPrefs.GetInt("onetimeshowalienship") == 0)
                {
                    alienShip.SetActive(true);
                    PlayerPrefs.SetInt("onetimeshowalienship", 1);
                }

            }
            else
            {
                // Below the threshold, the two icons take the opposite states.
                marsiconlock.SetActive(false);
                marsiconUnlock.SetActive(true);
            }

            // Devices reporting under 2,000 MB lose the drag feature. The territory icon is
            // hidden, and the BC entries and drag components of every Earth and Mars object, in
            // all skin variants, are destroyed.
            if (SystemInfo.systemMemorySize < 2000)
            {
                territoryIcon.SetActive(false);
                #region territory icon clear
                // 22 Earth objects across four skin arrays and 31 Mars objects across two. These
                // loop bounds match the layout key counts.
                for (int i = 0; i < 22; i++)
                {
                    Destroy(activateobjectsBC[i]);
                    Destroy(SnowactivateobjectsBC[i]);
                    Destroy(NightactivateobjectsBC[i]);
                    Destroy(SnowNightactivateobjectsBC[i]);

                }
                for (int i = 0; i < 31; i++)
                {
                    Destroy(marsactivateobjectsBC[i]);
                    Destroy(NightmarsactivateobjectsBC[i]);


                }
                #endregion

                // Each Earth array slot has its own drag type: slot i carries DragMove(i + 1), so
                // slot 0 uses DragMove1 and slot 21 uses DragMove22. The same component is removed
                // from all four skin variants of each slot.
                Destroy(activateobjects[0].transform.GetComponent<DragMove1>());
                Destroy(Snowactivateobjects[0].transform.GetComponent<DragMove1>());
                Destroy(Nightactivateobjects[0].transform.GetComponent<DragMove1>());
                Destroy(SnowNightactivateobjects[0].transform.GetComponent<DragMove1>());
                Destroy(activateobjects[1].transform.GetComponent<DragMove2>());
                Destroy(Snowactivateobjects[1].transform.GetComponent<DragMove2>());
                Destroy(Nightactivateobjects[1].transform.GetComponent<DragMove2>());
                Destroy(SnowNightactivateobjects[1].transform.GetComponent<DragMove2>());
                Destroy(activateobjects[2].transform.GetComponent<DragMove3>());
                Destroy(Snowactivateobjects[2].transform.GetComponent<DragMove3>());
                Destroy(Nightactivateobjects[2].transform.GetComponent<DragMove3>());
                Destroy(SnowNightactivateobjects[2].transform.GetComponent<DragMove3>());
                Destroy(activateobjects[3].transform.GetComponent<DragMove4>());
                Destroy(Snowactivateobjects[3].transform.GetComponent<DragMove4>());
                Destroy(Nightactivateobjects[3].transform.GetComponent<DragMove4>());
                Destroy(SnowNightactivateobjects[3].transform.GetComponent<DragMove4>());
                Destroy(activateobjects[4].transform.GetComponent<DragMove5>());
                Destroy(Snowactivateobjects[4].transform.GetComponent<DragMove5>());
                Destroy(Nightactivateobjects[4].transform.GetComponent<DragMove5>());
                Destroy(SnowNightactivateobjects[4].transform.GetComponent<DragMove5>());
                Destroy(activateobjects[5].transform.GetComponent<DragMove6>());
                Destroy(Snowactivateobjects[5].transform.GetComponent<DragMove6>());
                Destroy(Nightactivateobjects[5].transform.GetComponent<DragMove6>());
                Destroy(SnowNightactivateobjects[5].transform.GetComponent<DragMove6>());
                Destroy(activateobjects[6].transform.GetComponent<DragMove7>());
                Destroy(Snowactivateobjects[6].transform.GetComponent<DragMove7>());
                Destroy(Nightactivateobjects[6].transform.GetComponent<DragMove7>());
                Destroy(SnowNightactivateobjects[6].transform.GetComponent<DragMove7>());
                Destroy(activateobjects[7].transform.GetComponent<DragMove8>());
                Destroy(Snowactivateobjects[7].transform.GetComponent<DragMove8>());
                Destroy(Nightactivateobjects[7].transform.GetComponent<DragMove8>());
                Destroy(SnowNightactivateobjects[7].transform.GetComponent<DragMove8>());
                Destroy(activateobjects[8].transform.GetComponent<DragMove9>());
                Destroy(Snowactivateobjects[8].transform.GetComponent<DragMove9>());
                Destroy(Nightactivateobjects[8].transform.GetComponent<DragMove9>());
                Destroy(SnowNightactivateobjects[8].transform.GetComponent<DragMove9>());
                Destroy(activateobjects[9].transform.GetComponent<DragMove10>());
                Destroy(Snowactivateobjects[9].transform.GetComponent<DragMove10>());
                Destroy(Nightactivateobjects[9].transform.GetComponent<DragMove10>());
                Destroy(SnowNightactivateobjects[9].transform.GetComponent<DragMove10>());
                Destroy(activateobjects[10].transform.GetComponent<DragMove11>());
                Destroy(Snowactivateobjects[10].transform.GetComponent<DragMove11>());
                Destroy(Nightactivateobjects[10].transform.GetComponent<DragMove11>());
                Destroy(SnowNightactivateobjects[10].transform.GetComponent<DragMove11>());
                Destroy(activateobjects[11].transform.GetComponent<DragMove12>());
                Destroy(Snowactivateobjects[11].transform.GetComponent<DragMove12>());
                Destroy(Nightactivateobjects[11].transform.GetComponent<DragMove12>());
                Destroy(SnowNightactivateobjects[11].transform.GetComponent<DragMove12>());
                Destroy(activateobjects[12].transform.GetComponent<DragMove13>());
                Destroy(Snowactivateobjects[12].transform.GetComponent<DragMove13>());
                Destroy(Nightactivateobjects[12].transform.GetComponent<DragMove13>());
                Destroy(SnowNightactivateobjects[12].transform.GetComponent<DragMove13>());
                Destroy(activateobjects[13].transform.GetComponent<DragMove14>());
                Destroy(Snowactivateobjects[13].transform.GetComponent<DragMove14>());
                Destroy(Nightactivateobjects[13].transform.GetComponent<DragMove14>());
                Destroy(SnowNightactivateobjects[13].transform.GetComponent<DragMove14>());
                Destroy(activateobjects[14].transform.GetComponent<DragMove15>());
                Destroy(Snowactivateobjects[14].transform.GetComponent<DragMove15>());
                Destroy(Nightactivateobjects[14].transform.GetComponent<DragMove15>());
                Destroy(SnowNightactivateobjects[14].transform.GetComponent<DragMove15>());
                Destroy(activateobjects[15].transform.GetComponent<DragMove16>());
                Destroy(Snowactivateobjects[15].transform.GetComponent<DragMove16>());
                Destroy(Nightactivateobjects[15].transform.GetComponent<DragMove16>());
                Destroy(SnowNightactivateobjects[15].transform.GetComponent<DragMove16>());
                Destroy(activateobjects[16].transform.GetComponent<DragMove17>());
                Destroy(Snowactivateobjects[16].transform.GetComponent<DragMove17>());
                Destroy(Nightactivateobjects[16].transform.GetComponent<DragMove17>());
                Destroy(SnowNightactivateobjects[16].transform.GetComponent<DragMove17>());
                Destroy(activateobjects[17].transform.GetComponent<DragMove18>());
                Destroy(Snowactivateobjects[17].transform.GetComponent<DragMove18>());
                Destroy(Nightactivateobjects[17].transform.GetComponent<DragMove18>());
                Destroy(SnowNightactivateobjects[17].transform.GetComponent<DragMove18>());
                Destroy(activateobjects[18].transform.GetComponent<DragMove19>());
                Destroy(Snowactivateobjects[18].transform.GetComponent<DragMove19>());
                Destroy(Nightactivateobjects[18].transform.GetComponent<DragMove19>());
                Destroy(SnowNightactivateobjects[18].transform.GetComponent<DragMove19>());
                Destroy(activateobjects[19].transform.GetComponent<DragMove20>());
                Destroy(Snowactivateobjects[19].transform.GetComponent<DragMove20>());
                Destroy(Nightactivateobjects[19].transform.GetComponent<DragMove20>());
                Destroy(SnowNightactivateobjects[19].transform.GetComponent<DragMove20>());
                Destroy(activateobjects[20].transform.GetComponent<DragMove21>());
                Destroy(Snowactivateobjects[20].transform.GetComponent<DragMove21>());
                Destroy(Nightactivateobjects[20].transform.GetComponent<DragMove21>());
                Destroy(SnowNightactivateobjects[20].transform.GetComponent<DragMove21>());
                Destroy(activateobjects[21].transform.GetComponent<DragMove22>());
                Destroy(Snowactivateobjects[21].transform.GetComponent<DragMove22>());
                Destroy(Nightactivateobjects[21].transform.GetComponent<DragMove22>());
                Destroy(SnowNightactivateobjects[21].transform.GetComponent<DragMove22>());


                // Mars objects follow the same pattern with DragMoveMars(i + 1), in the day and
                // night arrays only.
                Destroy(marsactivateobjects[0].transform.GetComponent<DragMoveMars1>());
                Destroy(Nightmarsactivateobjects[0].transform.GetComponent<DragMoveMars1>());
                Destroy(marsactivateobjects[1].transform.GetComponent<DragMoveMars2>());
                Destroy(Nightmarsactivateobjects[1].transform.GetComponent<DragMoveMars2>());
                Destroy(marsactivateobjects[2].transform.GetComponent<DragMoveMars3>());
                Destroy(Nightmarsactivateobjects[2].transform.GetComponent<DragMoveMars3>());
                Destroy(marsactivateobjects[3].transform.GetComponent<DragMoveMars4>());
                Destroy(Nightmarsactivateobjects[3].transform.GetComponent<DragMoveMars4>());
                Destroy(marsactivateobjects[4].transform.GetComponent<DragMoveMars5>());
                Destroy(Nightmarsactivateobjects[4].transform.GetComponent<DragMoveMars5>());
                Destroy(marsactivateobjects[5].transform.GetComponent<DragMoveMars6>());
                Destroy(Nightmarsactivateobjects[5].transform.GetComponent<DragMoveMars6>());
                Destroy(marsactivateobjects[6].transform.GetComponent<DragMoveMars7>());
                Destroy(Nightmarsactivateobjects[6].transform.GetComponent<DragMoveMars7>());
                Destroy(marsactivateobjects[7].transform.GetComponent<DragMoveMars8>());
                Destroy(Nightmarsactivateobjects[7].transform.GetComponent<DragMoveMars8>());
                Destroy(marsactivateobjects[8].transform.GetComponent<DragMoveMars9>());
                Destroy(Nightmarsactivateobjects[8].transform.GetComponent<DragMoveMars9>());
                Destroy(marsactivateobjects[9].transform.GetComponent<DragMoveMars10>());
                Destroy(Nightmarsactivateobjects[9].transform.GetComponent<DragMoveMars10>());
                Destroy(marsactivateobjects[10].transform.GetComponent<DragMoveMars11>());
                Destroy(Nightmarsactivateobjects[10].transform.GetComponent<DragMoveMars11>());
                Destroy(marsactivateobjects[11].transform.GetComponent<DragMoveMars12>());
                Destroy(Nightmarsactivateobjects[11].transform.GetComponent<DragMoveMars12>());
                Destroy(marsactivateobjects[12].transform.GetComponent<DragMoveMars13>());
                Destroy(Nightmarsactivateobjects[12].transform.GetComponent<DragMoveMars13>());
                Destroy(marsactivateobjects[13].transform.GetComponent<DragMoveMars14>());
                Destroy(Nightmarsactivateobjects[13].transform.GetComponent<DragMoveMars14>());
                Destroy(marsactivateobjects[14].transform.GetComponent<DragMoveMars15>());
                Destroy(Nightmarsactivateobjects[14].transform.GetComponent<DragMoveMars15>());
                Destroy(marsactivateobjects[15].transform.GetComponent<DragMoveMars16>());
                Destroy(Nightmarsactivateobjects[15].transform.GetComponent<DragMoveMars16>());
                Destroy(marsactivateobjects[16].transform.GetComponent<DragMoveMars17>());
                Destroy(Nightmarsactivateobjects[16].transform.GetComponent<DragMoveMars17>());
                Destroy(marsactivateobjects[17].transform.GetComponent<DragMoveMars18>());
                Destroy(Nightmarsactivateobjects[17].transform.GetComponent<DragMoveMars18>());
                Destroy(marsactivateobjects[18].transform.GetComponent<DragMoveMars19>());
                Destroy(Nightmarsactivateobjects[18].transform.GetComponent<DragMoveMars19>());
                Destroy(marsactivateobjects[19].transform.GetComponent<DragMoveMars20>());
                Destroy(Nightmarsactivateobjects[19].transform.GetComponent<DragMoveMars20>());
                Destroy(marsactivateobjects[20].transform.GetComponent<DragMoveMars21>());
                Destroy(Nightmarsactivateobjects[20].transform.GetComponent<DragMoveMars21>());
                Destroy(marsactivateobjects[21].transform.GetComponent<DragMoveMars22>());
                Destroy(Nightmarsactivateobjects[21].transform.GetComponent<DragMoveMars22>());
                Destroy(marsactivateobjects[22].transform.GetComponent<DragMoveMars23>());
                Destroy(Nightmarsactivateobjects[22].transform.GetComponent<DragMoveMars23>());
                Destroy(marsactivateobjects[23].transform.GetComponent<DragMoveMars24>());
                Destroy(Nightmarsactivateobjects[23].transform.GetComponent<DragMoveMars24>());
                Destroy(marsactivateobjects[24].transform.GetComponent<DragMoveMars25>());
                Destroy(Nightmarsactivateobjects[24].transform.GetComponent<DragMoveMars25>());
                Destroy(marsactivateobjects[25].transform.GetComponent<DragMoveMars26>());
                Destroy(Nightmarsactivateobjects[25].transform.GetComponent<DragMoveMars26>());
                Destroy(marsactivateobjects[26].transform.GetComponent<DragMoveMars27>());
                Destroy(Nightmarsactivateobjects[26].transform.GetComponent<DragMoveMars27>());
                Destroy(marsactivateobjects[27].transform.GetComponent<DragMoveMars28>());
                Destroy(Nightmarsactivateobjects[27].transform.GetComponent<DragMoveMars28>());
                Destroy(marsactivateobjects[28].transform.GetComponent<DragMoveMars29>());
                Destroy(Nightmarsactivateobjects[28].transform.GetComponent<DragMoveMars29>());
                Destroy(marsactivateobjects[29].transform.GetComponent<DragMoveMars30>());
                Destroy(Nightmarsactivateobjects[29].transform.GetComponent<DragMoveMars30>());
                Destroy(marsactivateobjects[30].transform.GetComponent<DragMoveMars31>());
                Destroy(Nightmarsactivateobjects[30].transform.GetComponent<DragMoveMars31>());

            }
            else
            {
                // Devices at or above 2,000 MB keep the territory icon.
                territoryIcon.SetActive(true);
            }


            #region moveableObjectEarthUpdate
            // Restores the saved Earth layout on devices with at least 1,900 MB. Each saved value
            // goes to all four skin variants, so they stay in step.
            if (SystemInfo.systemMemorySize >= 1900)
            {

                for (int i = 0; i < 22; i++)
                {
                    // Keys use i + 1. With default values, object 0 reads movableX1 = -75 and
                    // movableY1 = -159 and is placed at (-75, -159, 0).
                    activateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                    Snowactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                    Nightactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                    SnowNightactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);

                    // The integer scale flag becomes the x scale, with y and z fixed at 1.
                    activateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
                    Snowactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
                    Nightactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
                    SnowNightactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);

                    // The saved layer sets each object's UIWidget depth, so every object in these
                    // arrays needs a UIWidget component.
                    activateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    Snowactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    Nightactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    SnowNightactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));

                    // The BC entries start disabled for every Earth variant.
                    activateobjectsBC[i].enabled = false;
                    SnowactivateobjectsBC[i].enabled = false;
                    NightactivateobjectsBC[i].enabled = false;
                    SnowNightactivateobjectsBC[i].enabled = false;


                    // The temp arrays keep each restored value per object, 22 entries each, so the
                    // arrays need at least that length.
                    tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
                    tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                    tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));
                }

                // Each variant's shared helper is called with false once all positions are
                // restored.
                activateobjectsCommon(false);
                NightactivateobjectsCommon(false);
                SnowactivateobjectsCommon(false);
                SnowNightactivateobjectsCommon(false);
            }
            #endregion

            #region moveableObjectMarsUpdate
            if (SystemInfo.systemMemorySize >= 1900)
            {
                // The Mars restore covers 31 objects in the day and night arrays, with the same i
                // + 1 key offset as Earth.
                for (int i = 0; i < 31; i++)
                {
                    marsactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("marsmovableX" + (i + 1)), PlayerPrefs.GetFloat("marsmovableY" + (i + 1)), 0);
                    Nightmarsactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("marsmovableX" + (i + 1)), PlayerPrefs.GetFloat("marsmovableY" + (i + 1)), 0);

                    marsactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("marsmovableSC" + (i + 1)), 1, 1);
                    Nightmarsactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("marsmovableSC" + (i + 1)), 1, 1);

                    marsactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));
                    Nightmarsactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));

                    marsactivateobjectsBC[i].enabled = false;
                    NightmarsactivateobjectsBC[i].enabled = false;

                    // The Mars temp arrays keep the restored values, 31 entries each.
                    marstempmovableLY[i] = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));
                    marstempmovableSC[i] = PlayerPrefs.GetInt("marsmovableSC" + (i + 1));
                    marstempmovableX[i] = PlayerPrefs.GetFloat("marsmovableX" + (i + 1));
                    marstempmovableY[i] = PlayerPrefs.GetFloat("marsmovableY" + (i + 1));
                }
                // The Mars day and night helpers are called with false after the loop, as on
                // Earth.
                marsactivateobjectsCommon(false);
                NightmarsactivateobjectsCommon(false);
            }
            #endregion

            // Closes the mission popup through a coroutine after 3 seconds.
            StartCoroutine(missionPopupClose(3f));
            // The online leaderboard button is hidden no matter what the tutorial flag that
            // controls leaderboardIcon holds.
            LeaderBoardOnlineBtn.SetActive(false);


            //ironSource
            IronSource.Agent.init("YOUR_IRONSOURCE_APP_KEY", IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL, IronSourceAdUnits.OFFERWALL, IronSourceAdUnits.BANNER);
            // ironSource is initialised with all four ad units just before this call, and
            // validateIntegration then reports the integration state in the log.
            IronSource.Agent.validateIntegration();
            #endregion

            #region fbitracking
            // Tracking UI is restored only after the first-run block has run.
            if (PlayerPrefs.GetInt("runonlyonce") == 1)
            {
                // trackfbi shows the first scene together with the waiting popup.
                if (PlayerPrefs.GetInt("trackfbi") == 1)
                {
                    fbi.SetActive(true);
                    fbiScene1.SetActive(true);
                    fbiScene2.SetActive(false);
                    fbiScene3.SetActive(false);
                    FBIwaitPopUp.SetActive(true);
                }
                // Each numbered flag is tested on its own. When several are set, the last set flag
                // decides which scene shows, and CommonFbiClicks runs once for each set flag in
                // order 1 to 5. With trackfbi1 and trackfbi3 set, it is called with 1 and then
                // with 3.
                if (PlayerPrefs.GetInt("trackfbi1") == 1)
                {
                    fbi.SetActive(true);
                    fbiScene1.SetActive(false);
                    fbiScene2.SetActive(true);
                    fbiScene3.SetActive(false);
                    CommonFbiClicks(1);
                }
                if (PlayerPrefs.GetInt("trackfbi2") == 1)
                {
                    fbi.SetActive(true);
                    fbiScene1.SetActive(false);
                    fbiScene2.SetActive(true);
                    fbiScene3.SetActive(false);
                    CommonFbiClicks(2);
                }
                if (PlayerPrefs.GetInt("trackfbi3") == 1)
                {
                    fbi.SetActive(true);
                    fbiScene1.SetActive(false);
                    fbiScene2.SetActive(true);
                    fbiScene3.SetActive(false);
                    CommonFbiClicks(3);
                }
                if (PlayerPrefs.GetInt("trackfbi4") == 1)
                {
                    fbi.SetActive(true);
                    fbiScene1.SetActive(false);
                    fbiScene2.SetActive(true);
                    fbiScene3.SetActive(false);
                    CommonFbiClicks(4);
                }
                if (PlayerPrefs.GetInt("trackfbi5") == 1)
                {
                    fbi.SetActive(true);
                    fbiScene1.SetActive(false);
                    fbiScene2.SetActive(true);
                    fbiScene3.SetActive(false);
                    CommonFbiClicks(5);
                }
                // Mars tracking mirrors Earth with mars-prefixed flags and objects. The first Mars
                // scene opens without a waiting popup.
                if (PlayerPrefs.GetInt("marstrackfbi") == 1)
                {
                    marsfbi.SetActive(true);
                    marsfbiScene1.SetActive(true);
                    marsfbiScene2.SetActive(false);
                    marsfbiScene3.SetActive(false);
                }
                if (PlayerPrefs.GetInt("marstrackfbi1") == 1)
                {
                    marsfbi.SetActive(true);
                    marsfbiScene1.SetActive(false);
                    marsfbiScene2.SetActive(true);
                    marsfbiScene3.SetActive(false);
                    marsCommonFbiClicks(1);
                }
                if (PlayerPrefs.GetInt("marstrackfbi2") == 1)
                {
                    marsfbi.SetActive(true);
                    marsfbiScene1.SetActive(false);
                    marsfbiScene2.SetActive(true);
                    marsfbiScene3.SetActive(false);
                    marsCommonFbiClicks(2);
                }
                if (PlayerPrefs.GetInt("marstrackfbi3") == 1)
                {
                    marsfbi.SetActive(true);
                    marsfbiScene1.SetActive(false);
                    marsfbiScene2.SetActive(true);
                    marsfbiScene3.SetActive(false);
                    marsCommonFbiClicks(3);
                }
                if (PlayerPrefs.GetInt("marstrackfbi4") == 1)
                {
                    marsfbi.SetActive(true);
                    marsfbiScene1.SetActive(false);
                    marsfbiScene2.SetActive(true);
                    marsfbiScene3.SetActive(false);
                    marsCommonFbiClicks(4);
                }
                if (PlayerPrefs.GetInt("marstrackfbi5") == 1)
                {
                    marsfbi.SetActive(true);
                    marsfbiScene1.SetActive(false);
                    marsfbiScene2.SetActive(true);
                    marsfbiScene3.SetActive(false);
                    marsCommonFbiClicks(5);
                }
            }
            #endregion

            #region ItemActivate

            // Skin display runs last for both planets, after every flag stage and layout restore.
            ShowWhichSkin();
            marsShowWhichSkin();
            #endregion
        }
}
