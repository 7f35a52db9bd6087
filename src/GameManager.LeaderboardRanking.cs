/*
 * Ranks the saved score against a fixed ladder of 60 thresholds and lays out a vertical
 * leaderboard of 61 rows to match. leaderBoardCalculation reads the score stored in PlayerPrefs
 * under "gamescore" and tests the thresholds from largest to smallest. The first threshold the
 * score meets or exceeds decides which slot the row at index 60 takes. The rows at indices 0 to 59
 * fill the other slots, 140 units apart going down, each with a "# n" rank label. After the layout
 * it starts UICenterOnChildfunction, which waits a second and then turns off the centring
 * component on row 60.
 */
using UnityEngine;
using System.Collections;
using System.Numerics;
using UnityEngine.Advertisements;
using Vector3 = UnityEngine.Vector3;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Precondition: LeaderBoardObjects and leaderBoardRankLabels each hold at least 61 non-null
	/// entries, since index 60 is used directly. Each threshold branch follows one pattern, with k
	/// the number of rows placed above row 60. Rows 0 to k-1 take slot i at y = -140*i with label
	/// "# i+1". Row 60 takes slot k at y = -140*k with label "# k+1". Rows k to 59 each drop one
	/// slot, to y = -140*(i+1) with label "# i+2". The 61 slots from 0 down to -8400 are each used
	/// exactly once.
	/// </summary>
	void leaderBoardCalculation()
	{
		// The stored string is parsed again in each condition. BigInteger is needed because the
		// top thresholds run far past the range of long. If the saved value is not a plain
		// integer, Parse throws before any row has moved, and the coroutine at the end never
		// starts. The tests are inclusive (>=) and the thresholds must stay in descending order:
		// the first condition met wins, so a smaller threshold placed above a larger one would
		// capture scores meant for the branches below it.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("820100000000000000000000000000000000000000000000"))
		{
			// Top bracket, k = 0: row 60 takes the origin slot with label "# 1". Vector3 here is
			// UnityEngine's, through the alias, because System.Numerics (imported for BigInteger)
			// also declares a Vector3.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, 0, 0);
			leaderBoardRankLabels[60].text = "# 1";

			// No row stays above row 60 here, so all of rows 0 to 59 drop one slot: row 0 goes to
			// y -140 as "# 2", and row 59 goes to y -8400 as "# 61".
			for (int i = 0; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("25470000000000000000000000000000000000000000"))
		{
			// Second bracket, k = 1: this loop runs once, for row 0 only, keeping it at the origin
			// as "# 1". A score exactly equal to this branch's threshold still lands here, because
			// the test is >=.
			for (int i = 0; i < 1; i++)
			{
				// y falls by 140 per rank, so slot 0 is the top of the list and higher slots sit
				// further down in local space.
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Row 60 fills slot 1, directly under row 0, at y -140.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140, 0);
			leaderBoardRankLabels[60].text = "# 2";

			// The shift starts at row 1 rather than 0, so row 0 keeps its top slot; row 1 moves to
			// y -280 as "# 3".
			for (int i = 1; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1460000000000000000000000000000000"))
		{
			// k = 2: rows 0 and 1 keep slots 0 and -140.
			for (int i = 0; i < 2; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Row 60 sits third, at y -280, between row 1 above it and row 2 below it.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 2), 0);
			leaderBoardRankLabels[60].text = "# 3";

			// The shift must start exactly at k. Starting lower would overwrite the slots just
			// given to rows 0 and 1. Starting one higher would leave row k unset, so it would keep
			// whatever position an earlier call gave it.
			for (int i = 2; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("50000000000000000000000000000000"))
		{
			// Worked case for k = 3: a score of 60000000000000000000000000000000 fails the
			// 1460000000000000000000000000000000 test and passes the
			// 50000000000000000000000000000000 test. Rows 0 to 2 therefore sit at 0, -140 and
			// -280, labelled "# 1" to "# 3".
			for (int i = 0; i < 3; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Continuing that case, row 60 goes to -420 as "# 4". In the loop below, row 3 drops
			// to -560 as "# 5" and row 59 ends at -8400 as "# 61".
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 3), 0);
			leaderBoardRankLabels[60].text = "# 4";

			for (int i = 3; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("25070000000000000000000000000000"))
		{
			// k = 4: rows 0 to 3 keep slots 0 to -420.
			for (int i = 0; i < 4; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Scores of at least 25070000000000000000000000000000 but below
			// 50000000000000000000000000000000 give row 60 slot 4, at y -560, labelled "# 5".
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 4), 0);
			leaderBoardRankLabels[60].text = "# 5";

			// Row 4 opens the shifted block, at -700 as "# 6".
			for (int i = 4; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("12300000000000000000000000000000"))
		{
			for (int i = 0; i < 5; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Row 60 takes slot 5, at y -700, labelled "# 6", for scores from
			// 12300000000000000000000000000000 up to but not including
			// 25070000000000000000000000000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 5), 0);
			leaderBoardRankLabels[60].text = "# 6";

			for (int i = 5; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1250000000000000000000000000000"))
		{
			for (int i = 0; i < 6; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 6, y -840, "# 7". Because each slot is 140 units tall, every row's y is -140
			// times one less than the rank number on its label.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 6), 0);
			leaderBoardRankLabels[60].text = "# 7";

			for (int i = 6; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("500000000000000000000000000000"))
		{
			for (int i = 0; i < 7; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 7, y -980, "# 8", for scores from 500000000000000000000000000000 up to but not
			// including 1250000000000000000000000000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 7), 0);
			leaderBoardRankLabels[60].text = "# 8";

			for (int i = 7; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("280000000000000000000"))
		{
			// k = 8, threshold 280000000000000000000. The gap between this threshold and the one
			// above it is far wider than the gaps further down, yet crossing either boundary still
			// moves row 60 by exactly one slot.
			for (int i = 0; i < 8; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 8, y -1120, "# 9".
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 8), 0);
			leaderBoardRankLabels[60].text = "# 9";

			for (int i = 8; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("150000000000"))
		{
			// From 150000000000 downward, every threshold would fit in a long. The comparison
			// stays on BigInteger anyway, so the saved string may hold any number of digits
			// without overflow.
			for (int i = 0; i < 9; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// A score of exactly 150000000000 lands here: slot 9, y -1260, "# 10". One less,
			// 149999999999, fails this test and passes the next one, so it shows "# 11".
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 9), 0);
			leaderBoardRankLabels[60].text = "# 10";

			// Rows 9 to 59 shift, with row 9 landing at -1400 as "# 11".
			for (int i = 9; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("77100000000"))
		{
			for (int i = 0; i < 10; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 10, y -1400, "# 11", for scores from 77100000000 up to but not including
			// 150000000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 10), 0);
			leaderBoardRankLabels[60].text = "# 11";

			for (int i = 10; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("64000000000"))
		{
			for (int i = 0; i < 11; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 11, y -1540, "# 12", for scores from 64000000000 up to but not including
			// 77100000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 11), 0);
			leaderBoardRankLabels[60].text = "# 12";

			for (int i = 11; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("53800000000"))
		{
			for (int i = 0; i < 12; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 12), 0);
			leaderBoardRankLabels[60].text = "# 13";

			for (int i = 12; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("46000000000"))
		{
			for (int i = 0; i < 13; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 13), 0);
			leaderBoardRankLabels[60].text = "# 14";

			for (int i = 13; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("40600000000"))
		{
			for (int i = 0; i < 14; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 14, y -1960, "# 15", for scores from 40600000000 up to but not including
			// 46000000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 14), 0);
			leaderBoardRankLabels[60].text = "# 15";

			for (int i = 14; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("35000000000"))
		{
			for (int i = 0; i < 15; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 15), 0);
			leaderBoardRankLabels[60].text = "# 16";

			for (int i = 15; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("32400000000"))
		{
			for (int i = 0; i < 16; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 16, y -2240, "# 17". The thresholds in this stretch lie close together, so a
			// small rise in score can move row 60 up several slots at once.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 16), 0);
			leaderBoardRankLabels[60].text = "# 17";

			for (int i = 16; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("29900000000"))
		{
			for (int i = 0; i < 17; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 17), 0);
			leaderBoardRankLabels[60].text = "# 18";

			for (int i = 17; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("25800000000"))
		{
			for (int i = 0; i < 18; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 18, y -2520, "# 19", for scores from 25800000000 up to but not including
			// 29900000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 18), 0);
			leaderBoardRankLabels[60].text = "# 19";

			for (int i = 18; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("21600000000"))
		{
			for (int i = 0; i < 19; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 19), 0);
			leaderBoardRankLabels[60].text = "# 20";

			for (int i = 19; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		} 
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("20100000000"))
		{
			for (int i = 0; i < 20; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 20, y -2800, "# 21", for scores from 20100000000 up to but not including
			// 21600000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 20), 0);
			leaderBoardRankLabels[60].text = "# 21";

			for (int i = 20; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("18100000000"))
		{
			for (int i = 0; i < 21; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 21), 0);
			leaderBoardRankLabels[60].text = "# 22";

			for (int i = 21; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("17400000000"))
		{
			for (int i = 0; i < 22; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 22, y -3080, "# 23", for scores from 17400000000 up to but not including
			// 18100000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 22), 0);
			leaderBoardRankLabels[60].text = "# 23";

			for (int i = 22; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("14700000000"))
		{
			for (int i = 0; i < 23; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 23), 0);
			leaderBoardRankLabels[60].text = "# 24";

			for (int i = 23; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("13900000000"))
		{
			for (int i = 0; i < 24; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 24, y -3360, "# 25", for scores from 13900000000 up to but not including
			// 14700000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 24), 0);
			leaderBoardRankLabels[60].text = "# 25";

			for (int i = 24; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("12400000000"))
		{
			for (int i = 0; i < 25; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 25), 0);
			leaderBoardRankLabels[60].text = "# 26";

			for (int i = 25; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("11200000000"))
		{
			for (int i = 0; i < 26; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 26, y -3640, "# 27", for scores from 11200000000 up to but not including
			// 12400000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 26), 0);
			leaderBoardRankLabels[60].text = "# 27";

			for (int i = 26; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10300000000"))
		{
			for (int i = 0; i < 27; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 27), 0);
			leaderBoardRankLabels[60].text = "# 28";

			for (int i = 27; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("9200000000"))
		{
			for (int i = 0; i < 28; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 28, y -3920, "# 29", for scores from 9200000000 up to but not including
			// 10300000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 28), 0);
			leaderBoardRankLabels[60].text = "# 29";

			for (int i = 28; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("8200000000"))
		{
			for (int i = 0; i < 29; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 29), 0);
			leaderBoardRankLabels[60].text = "# 30";

			for (int i = 29; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("6900000000"))
		{
			// Worked case: a saved score of 7000000000 fails the 8200000000 test and passes the
			// 6900000000 test, so k = 30 and rows 0 to 29 stay in place.
			for (int i = 0; i < 30; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// In that case row 60 sits at -4200 as "# 31". Row 29 is directly above it at -4060 as
			// "# 30", and row 30 is directly below it at -4340 as "# 32".
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 30), 0);
			leaderBoardRankLabels[60].text = "# 31";

			for (int i = 30; i < 60; i++) 
			{
				// For k = 30 the shifted block is rows 30 to 59, thirty rows, each one slot and
				// one rank lower than its index alone would give.
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("5700000000"))
		{
			for (int i = 0; i < 31; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 31), 0);
			leaderBoardRankLabels[60].text = "# 32";

			for (int i = 31; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("4900000000"))
		{
			for (int i = 0; i < 32; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 32, y -4480, "# 33", for scores from 4900000000 up to but not including
			// 5700000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 32), 0);
			leaderBoardRankLabels[60].text = "# 33";

			for (int i = 32; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("3900000000"))
		{
			for (int i = 0; i < 33; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 33), 0);
			leaderBoardRankLabels[60].text = "# 34";

			for (int i = 33; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("3400000000"))
		{
			for (int i = 0; i < 34; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 34, y -4760, "# 35", for scores from 3400000000 up to but not including
			// 3900000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 34), 0);
			leaderBoardRankLabels[60].text = "# 35";

			for (int i = 34; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("2880000000"))
		{
			for (int i = 0; i < 35; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 35), 0);
			leaderBoardRankLabels[60].text = "# 36";

			for (int i = 35; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1800000000"))
		{
			for (int i = 0; i < 36; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 36, y -5040, "# 37", for scores from 1800000000 up to but not including
			// 2880000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 36), 0);
			leaderBoardRankLabels[60].text = "# 37";

			for (int i = 36; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1200000000"))
		{
			for (int i = 0; i < 37; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 37), 0);
			leaderBoardRankLabels[60].text = "# 38";

			for (int i = 37; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("820000000"))
		{
			for (int i = 0; i < 38; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 38, y -5320, "# 39", for scores from 820000000 up to but not including
			// 1200000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 38), 0);
			leaderBoardRankLabels[60].text = "# 39";

			for (int i = 38; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("600000000"))
		{
			for (int i = 0; i < 39; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 39), 0);
			leaderBoardRankLabels[60].text = "# 40";

			for (int i = 39; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("485000000"))
		{
			for (int i = 0; i < 40; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 40, y -5600, "# 41", for scores from 485000000 up to but not including
			// 600000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 40), 0);
			leaderBoardRankLabels[60].text = "# 41";

			for (int i = 40; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("300000000"))
		{
			for (int i = 0; i < 41; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 41), 0);
			leaderBoardRankLabels[60].text = "# 42";

			for (int i = 41; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("200000000"))
		{
			for (int i = 0; i < 42; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 42, y -5880, "# 43", for scores from 200000000 up to but not including
			// 300000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 42), 0);
			leaderBoardRankLabels[60].text = "# 43";

			for (int i = 42; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("155000000"))
		{
			for (int i = 0; i < 43; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 43), 0);
			leaderBoardRankLabels[60].text = "# 44";

			for (int i = 43; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000"))
		{
			for (int i = 0; i < 44; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 44, y -6160, "# 45", for scores from 100000000 up to but not including
			// 155000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 44), 0);
			leaderBoardRankLabels[60].text = "# 45";

			for (int i = 44; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("65000000"))
		{
			for (int i = 0; i < 45; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 45), 0);
			leaderBoardRankLabels[60].text = "# 46";

			for (int i = 45; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("45000000"))
		{
			for (int i = 0; i < 46; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 46, y -6440, "# 47", for scores from 45000000 up to but not including 65000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 46), 0);
			leaderBoardRankLabels[60].text = "# 47";

			for (int i = 46; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("30000000"))
		{
			for (int i = 0; i < 47; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 47), 0);
			leaderBoardRankLabels[60].text = "# 48";

			for (int i = 47; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("23000000"))
		{
			for (int i = 0; i < 48; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 48, y -6720, "# 49", for scores from 23000000 up to but not including 30000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 48), 0);
			leaderBoardRankLabels[60].text = "# 49";

			for (int i = 48; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("16000000"))
		{
			for (int i = 0; i < 49; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 49), 0);
			leaderBoardRankLabels[60].text = "# 50";

			for (int i = 49; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("13000000"))
		{
			for (int i = 0; i < 50; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 50, y -7000, "# 51", for scores from 13000000 up to but not including 16000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 50), 0);
			leaderBoardRankLabels[60].text = "# 51";

			// Only rows 50 to 59 shift here. The block below row 60 shrinks by one row per
			// bracket, down to row 59 alone in the 250000 bracket.
			for (int i = 50; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000"))
		{
			for (int i = 0; i < 51; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 51), 0);
			leaderBoardRankLabels[60].text = "# 52";

			for (int i = 51; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("6800000"))
		{
			for (int i = 0; i < 52; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 52, y -7280, "# 53", for scores from 6800000 up to but not including 10000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 52), 0);
			leaderBoardRankLabels[60].text = "# 53";

			for (int i = 52; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("5100000"))
		{
			for (int i = 0; i < 53; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 53), 0);
			leaderBoardRankLabels[60].text = "# 54";

			for (int i = 53; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("4300000"))
		{
			for (int i = 0; i < 54; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 54, y -7560, "# 55", for scores from 4300000 up to but not including 5100000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 54), 0);
			leaderBoardRankLabels[60].text = "# 55";

			for (int i = 54; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("4000000"))
		{
			for (int i = 0; i < 55; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 55), 0);
			leaderBoardRankLabels[60].text = "# 56";

			for (int i = 55; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("2000000"))
		{
			for (int i = 0; i < 56; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 56, y -7840, "# 57", for scores from 2000000 up to but not including 4000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 56), 0);
			leaderBoardRankLabels[60].text = "# 57";

			// Four rows fall below row 60 here, rows 56 to 59, placed from -7980 down to -8400 as
			// "# 58" to "# 61".
			for (int i = 56; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000"))
		{
			for (int i = 0; i < 57; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 57, y -7980, "# 58", for scores from 1000000 up to but not including 2000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 57), 0);
			leaderBoardRankLabels[60].text = "# 58";

			for (int i = 57; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("500000"))
		{
			for (int i = 0; i < 58; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Slot 58, y -8120, "# 59", for scores from 500000 up to but not including 1000000.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 58), 0);
			leaderBoardRankLabels[60].text = "# 59";

			// Rows 58 and 59 move to -8260 and -8400, labelled "# 60" and "# 61".
			for (int i = 58; i < 60; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * (i + 1)), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("250000"))
		{
			// Lowest threshold bracket, k = 59: rows 0 to 58 keep their slots down to -8120, the
			// last one labelled "# 59".
			for (int i = 0; i < 59; i++) 
			{
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			} 
			// Row 60 takes slot 59, at -8260, labelled "# 60". Any score of at least 250000 but
			// below 500000 ends up here.
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -(140 * 59), 0);
			leaderBoardRankLabels[60].text = "# 60";
			// With only row 59 left below row 60, its shift is written out directly instead of as
			// a loop. The result is the same as the loop would give: slot 60, at -8400, labelled
			// "# 61".
			LeaderBoardObjects[59].transform.localPosition = new Vector3 (0, -(140 * 60), 0);
			leaderBoardRankLabels[59].text = "# 61";

		}
		else
		{
			// Scores under 250000 fall here, including zero and negative values, which
			// BigInteger.Parse accepts with a leading minus sign. No reordering is needed. This
			// loop is bounded by LeaderBoardObjects.Length rather than 61, so
			// leaderBoardRankLabels must be at least as long as LeaderBoardObjects.
			for (int i = 0; i < LeaderBoardObjects.Length; i++) 
			{
				// With no reordering, each row's index is its slot: row 0 at y 0, and with 61
				// rows, row 60 last at y -8400 as "# 61".
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -(140 * i), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 1);
			}

		}
		// Runs after whichever branch was taken, and only if parsing succeeded. Each call starts
		// its own coroutine, so two calls within a second schedule two disables of the same
		// component, which end the same way as one.
		StartCoroutine(UICenterOnChildfunction());
	}

	/// <summary>
	/// The open handlers enable the centring on row 60, so the list snaps to the player's row.
	/// Once it has had a second to settle there, the centring is turned off again, so the player
	/// can scroll the list freely until it is next opened.
	/// </summary>
	IEnumerator UICenterOnChildfunction()
	{
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait never ends and
		// the centring stays on. The coroutine also stops if this GameManager's GameObject is
		// deactivated or destroyed before the second is up.
		yield return new WaitForSeconds (1f);
		// Row 60 must carry a UICenterOnChild component; otherwise GetComponent returns null and
		// this assignment throws. Only the enabled flag changes here, and the row's position and
		// label from the layout above are left as they are.
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
	}
}
