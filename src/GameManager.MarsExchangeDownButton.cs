/*
 * Steps the Mars exchange conversion panel one tier down on each click. It rewrites the panel's
 * two price labels and chooses which of a pair of convert buttons is shown. A counter field on the
 * partial class selects one of twenty-one tiers, and an integer stored in PlayerPrefs selects one
 * of four price columns within that tier. For the chosen cell the method sets the coin label,
 * parses the stored score string into a BigInteger and compares it with that cell's hard-coded
 * threshold. It shows the enabled button when the score is at least the threshold and the disabled
 * one otherwise, and stepping below the first tier wraps around to the top tier.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The method only reads PlayerPrefs and writes nothing back. The position between clicks
    /// therefore lives entirely in the exchangeConvertBtnCounts field, which this method decrements
    /// and, on the wrap, resets. The labels and the button choice are rebuilt from scratch on every
    /// call, so two calls in a row move down two tiers and leave the panel showing the second one.
    /// </summary>
    public void marsExchangeConvetDOWNClick()
    {
        // The decrement runs before any check, so every branch below sees the value the panel is
        // moving to, not the one it is leaving. Example: a counter of 5 becomes 4 and the 1000
        // MOIN row is shown; a counter of 2 becomes 1 and the 1 MOIN row is shown.
        exchangeConvertBtnCounts--;
        // Zero or any negative value counts as stepping off the bottom. This branch shows the same
        // labels and thresholds as the top-tier branch at the end, then resets the counter to 21.
        // Example: a counter of 1 becomes 0, so the label reads 1AH MOIN and the counter ends at
        // 21; the next click gives 20 and the 1AG MOIN row.
        if (exchangeConvertBtnCounts <= 0)
        {
            // The MOIN label is set before the column check and outside it, so it changes on every
            // click, even when the stored column value matches none of 0 to 3.
            moinconvertLabel.text = "1AH MOIN";
            // The column value is read from PlayerPrefs again in each else-if. GetInt returns 0
            // for an absent key, so a key that was never set lands in this first column. A stored
            // value outside 0 to 3 skips all four columns, leaving coinconvertLabel and both
            // buttons as the previous click left them.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Column 0 always prices in fifty-style amounts, and its threshold is 50 times the
                // column 1 threshold of the same tier. Here that is 50 AQ against 1 AQ: the two
                // threshold strings differ by a leading 5 and one extra digit.
                coinconvertLabel.text = "$ 50 AQ";
                // gamescore is stored as a decimal string and parsed into BigInteger because these
                // thresholds run far past the range of long. The >= test means a score exactly
                // equal to the threshold already enables the button. Both sides are parsed afresh
                // on every click, so the outcome follows whatever string is stored under gamescore
                // at that moment.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000000"))
                {
                    // For any matched column, exactly one of the pair ends up active: the enabled
                    // button here, the disabled one in the else branch. Each branch sets both
                    // buttons explicitly, so the result does not depend on which of them the
                    // previous tier left showing.
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    // In the below-threshold case the two calls are the mirror image of the branch
                    // above. The enabled button is hidden whenever the stored score is smaller
                    // than this cell's threshold, and the disabled one takes its place.
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Column 1 works as the reference column. Its label is always 1, 10 or 100 of some
                // suffix, and the thresholds of the other three columns in the same tier are fixed
                // multiples of its threshold: 50 times for column 0, one thousandth for column 2,
                // one billionth for column 3.
                coinconvertLabel.text = "$ 1 AQ";
                // Column 1's threshold string is a 1 followed only by zeros, and the count of
                // zeros grows with the tier. Comparing this string with the column 2 and column 3
                // strings below shows the three-zero and nine-zero gaps that hold in every tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Column 2's threshold is one thousandth of column 1's in every tier: its string
                // has three fewer zeros. Its label drops the suffix by one step to match, so 1 AQ
                // in column 1 becomes 1 AP here.
                coinconvertLabel.text = "$ 1 AP";
                // The comparison has the same shape as in every other cell. Only the label text
                // and the threshold literal differ from column to column, so a pricing change
                // means editing both of these lines together.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Column 3 is the cheapest column in every tier. Its threshold is one billionth of
                // column 1's, nine fewer zeros in the string, which is why its suffix sits three
                // steps below column 1's: AN here against AQ.
                coinconvertLabel.text = "$ 1 AN";
                // The label is written just before this test, so after a matched click the coin
                // label always names the cell whose threshold decided the button state.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

            // The reset runs only after the labels and buttons are set. It turns the zero or
            // negative value into 21, so the next click lands on tier 20. Without it the counter
            // would keep falling below zero, and every later click would repeat this wrap branch
            // instead of walking back down through the tiers.
            exchangeConvertBtnCounts = 21;
        }
        else if (exchangeConvertBtnCounts == 1)
        {
            // Tier 1, the lowest regular tier, shows 1 MOIN. It is reached only from a counter of
            // 2, and one more click from here takes the wrap branch above.
            moinconvertLabel.text = "1 MOIN";
            // The column order is the same in every tier, 0 through 3. Changing one column's
            // pricing therefore means editing the matching else-if in all twenty-one tier
            // branches, and also in the wrap branch, whose contents repeat tier 21's.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AE";
                // Worked number for column 0: the label 50 AE goes with a threshold written as 5
                // followed by 28 zeros. That is 50 times the column 1 threshold of 1 followed by
                // 27 zeros in this tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AE";
                // The label 1 AE goes with a 1 followed by 27 zeros. The same label and string
                // reappear in tier 4 column 2 and tier 10 column 3, which shows how the columns
                // overlap across tiers.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AD";
                // Example: here column 1 needs a 1 followed by 27 zeros and column 2 a 1 followed
                // by 24 zeros. A stored score of 5 followed by 24 zeros passes this check but
                // fails column 1's, so the button state at the same tier depends on the stored
                // column value.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AB";
                // Tier 1 column 3 carries the smallest threshold in the method, 1 followed by 18
                // zeros. A stored score below it leaves the disabled button showing in every
                // matched column of every tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 2)
        {
            // Tier 2 multiplies the MOIN amount by ten, and every column's threshold rises tenfold
            // with it: 1 AE becomes 10 AE in column 1, one extra zero in each threshold string.
            moinconvertLabel.text = "10 MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 500 AE";
                // A stored score of 6 followed by 28 zeros clears tier 1 column 0 (5 followed by
                // 28 zeros) but not this threshold of 5 followed by 29 zeros. Stepping down from
                // tier 2 to tier 1 can therefore swap the disabled button for the enabled one
                // without any change to the score.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 10 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 10 AD";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 10 AB";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 3)
        {
            // Tier 3 shows 100 MOIN. Column 0's label changes from the tier 2 form 500 AE to 5 AF,
            // yet its threshold string simply gains one more zero, so a change of suffix in a
            // label does not mean a jump in price.
            moinconvertLabel.text = "100 MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 5 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Column 1 reads 100 AE at this tier, ten times tier 2's 10 AE. This is the last
                // tier before its label rolls to the next suffix at tier 4.
                coinconvertLabel.text = "$ 100 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 100 AD";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 100 AB";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 4)
        {
            // Tier 4, 1000 MOIN, continues the tenfold step in all four columns: 50 AF, 1 AF, 1 AE
            // and 1 AC, each threshold string one digit longer than tier 3's.
            moinconvertLabel.text = "1000 MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Column 3's threshold here is 1 followed by 21 zeros, still exactly one billionth
                // of column 1's 1 followed by 30 zeros at this tier.
                coinconvertLabel.text = "$ 1 AC";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 5)
        {
            // Tier 5 prices 10K MOIN. From here the MOIN label uses K, M, B and T abbreviations,
            // while the threshold strings keep growing by one digit per tier up to tier 13.
            moinconvertLabel.text = "10K MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 500 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 10 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Column 2's 10 AE cell has the same label and threshold string as tier 2 column
                // 1. This is one of many repeated cells that come from the fixed thousandfold gap
                // between columns 1 and 2.
                coinconvertLabel.text = "$ 10 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 10 AC";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 6)
        {
            // Tier 6 repeats tier 3's rollover one suffix higher: the column 0 label moves from
            // 500 AF to 5 AG, while its threshold is still only ten times tier 5's.
            moinconvertLabel.text = "100K MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 5 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 100 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 100 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 100 AC";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 7)
        {
            // Tier 7 at 1M MOIN matches tier 4 shifted by one suffix step in every column: 50 AG,
            // 1 AG, 1 AF and 1 AD against tier 4's 50 AF, 1 AF, 1 AE and 1 AC. Its thresholds are
            // exactly a thousand times tier 4's.
            moinconvertLabel.text = "1M MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AD";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 8)
        {
            // Tier 8 makes each threshold again ten times tier 7's. Column 2 (10 AF) and column 3
            // (10 AD) each have one more zero than tier 7's 1 AF and 1 AD.
            moinconvertLabel.text = "10M MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 500 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 10 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 10 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 10 AD";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 9)
        {
            // Tier 9, 100M MOIN: column 0 moves to the AH suffix at 5 AH. This is the third time
            // the 500-to-5 rollover appears in column 0 across the tenfold run.
            moinconvertLabel.text = "100M MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 5 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 100 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 100 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 100 AD";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 10)
        {
            // Tier 10 at 1B MOIN completes another thousandfold step over tier 7, so its four
            // labels read 50 AH, 1 AH, 1 AG and 1 AE.
            moinconvertLabel.text = "1B MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 11)
        {
            // Tier 11 is tier 10 with one more zero on every threshold. Its column 3 cell, 10 AE,
            // carries the same label and string as tier 2 column 1 and tier 5 column 2.
            moinconvertLabel.text = "10B MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 500 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 10 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 10 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 10 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 12)
        {
            // Tier 12, 100B MOIN, is the tier where column 0 rolls over to 5 AI. Its other columns
            // stand at 100 of their suffix, one tenfold step short of the next rollover.
            moinconvertLabel.text = "100B MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 5 AI";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 100 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 100 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 100 AE";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 13)
        {
            // Tier 13, 1T MOIN, is the last tier whose thresholds are only ten times those of the
            // tier before it. Every tier after this one steps by a thousand.
            moinconvertLabel.text = "1T MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AI";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AI";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AF";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts == 14)
        {
            // From tier 14 on, each tier multiplies every threshold by a thousand rather than ten.
            // Column 1 jumps from 1 AI at tier 13 to 1 AJ here, three extra zeros, while the MOIN
            // label moves from 1T to 1AA.
            moinconvertLabel.text = "1AA MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AJ";
                // Each remaining step is exactly a thousandfold, so column 0 stays at 50 of the
                // next suffix in every later tier, instead of cycling through 50, 500 and 5 as it
                // did in tiers 1 to 13.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AJ";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AI";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AG";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 15)
        {
            // Tier 15, 1AB MOIN: all four columns advance one suffix over tier 14. For example,
            // column 3 goes from 1 AG to 1 AH and column 1 from 1 AJ to 1 AK.
            moinconvertLabel.text = "1AB MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AK";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AK";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AJ";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AH";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 16)
        {
            // Tier 16 follows the same thousandfold rule. Its column 2 cell (1 AK) reuses the
            // label and threshold string of tier 15 column 1.
            moinconvertLabel.text = "1AC MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AL";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AL";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AK";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AI";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 17)
        {
            // Tier 17, 1AD MOIN. Nothing in the method derives a threshold from its label or the
            // other way round, so a threshold string's digit count has to be kept in step with its
            // label by hand.
            moinconvertLabel.text = "1AD MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AM";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AM";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AL";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AJ";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 18)
        {
            // Tier 18's column 3 shows 1 AK, nine zeros below column 1's 1 AN. This is the same
            // one-billionth ratio that tier 1 shows between 1 AB and 1 AE.
            moinconvertLabel.text = "1AE MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AN";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AN";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AM";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AK";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 19)
        {
            // Tier 19, 1AF MOIN. Column 0's threshold is the 50 AO string, fifty times the 1 AO
            // string that column 1 uses just below.
            moinconvertLabel.text = "1AF MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AO";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AO";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AN";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AL";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }

        }
        else if (exchangeConvertBtnCounts == 20)
        {
            // Tier 20 is the value the first click after a wrap produces from the reset counter of
            // 21, so the click after a wrap always shows these 1AG MOIN labels.
            moinconvertLabel.text = "1AG MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AP";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                coinconvertLabel.text = "$ 1 AP";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                coinconvertLabel.text = "$ 1 AO";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                coinconvertLabel.text = "$ 1 AM";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
        else if (exchangeConvertBtnCounts >= 21)
        {
            // This catch-all covers 21 and anything larger. Its four columns repeat the wrap
            // branch's labels and thresholds string for string, so the two blocks must be changed
            // together. A counter above 21 keeps showing this tier on each click until it falls to
            // 20, because only the zero-or-below branch resets it.
            moinconvertLabel.text = "1AH MOIN";
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AQ";
                // Column 0 here carries the largest threshold in the method, 50 AQ. A stored score
                // at or above it shows the enabled button in every matched column of every tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Column 1 of the top tier, 1 AQ, has the same string as the wrap branch's column
                // 1. Its value is three zeros above tier 20 column 1, keeping the thousandfold
                // tier step to the end.
                coinconvertLabel.text = "$ 1 AQ";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Column 2's 1 AP cell repeats tier 20 column 1 exactly. Once a stored score
                // clears tier 20 column 1, it also clears this cell.
                coinconvertLabel.text = "$ 1 AP";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Column 3 of the top tier asks 1 AN, the same label and threshold string as tier
                // 18 column 1 and tier 19 column 2, consistent with the one-billionth ratio to
                // column 1.
                coinconvertLabel.text = "$ 1 AN";
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))
                {
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    // This is the last state change on any path through the method. Nothing here
                    // writes the tier or the button choice back to PlayerPrefs, so only the
                    // counter field carries the position into the next click.
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }
            }
        }
    }
}
