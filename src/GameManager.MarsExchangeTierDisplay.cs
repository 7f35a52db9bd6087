/*
 * Refreshes a conversion panel from three inputs: the exchangeConvertBtnCounts field picks one of
 * 21 tiers, the stored integer "marsExchangeEarthConvertClick" picks one of four price columns,
 * and the stored "gamescore" string is the balance being tested. In each tier the method writes a
 * MOIN amount to moinconvertLabel. The chosen column then writes a price to coinconvertLabel and
 * compares the parsed score with a literal BigInteger threshold. If the score is at least that
 * threshold, convertBtnActive is shown and convertBtnDeActive is hidden; otherwise the reverse.
 * Apart from clamping the counter in the top tier, the method only reads state and never saves
 * PlayerPrefs, so the score and column must already be stored when it runs. The counter, both
 * labels and both button objects are fields of the partial class, so other members see whatever
 * this method leaves in them.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing; its only results are the text of the two labels,
	/// which of the two button objects is active and, for high counters, a clamped counter. Each
	/// price label and its threshold are separate string literals with no shared table. Changing a
	/// price means editing both literals in every tier and column where that pair appears. Each
	/// `else if` on the column calls GetInt again, so up to four reads of the same key happen
	/// before a column matches. The score is parsed only inside the single column that matches.
	/// </summary>
	public void marsExchangeConvetUPCommonClick()
    {

        // The counter picks the tier. Values 1 to 20 match exactly, and 21 or more fall into the
        // last branch. With 0 or a negative value no branch runs, so both labels and both button
        // objects keep their previous state.
        if (exchangeConvertBtnCounts == 1)
        {

            // The MOIN amount is written before the column is checked, so it changes even when the
            // stored column is outside 0 to 3. In that case coinconvertLabel and both buttons keep
            // whatever an earlier call left in them.
            moinconvertLabel.text = "1 MOIN";

            // PlayerPrefs.GetInt returns 0 for a key that has never been set, so a fresh save
            // lands in column 0. Any stored value other than 0, 1, 2 or 3 matches none of the four
            // branches in any tier.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // The price label is set before the score is parsed. If the stored score text is
                // not a valid integer, BigInteger.Parse throws on the next line, leaving this
                // label updated while both buttons keep their old state.
                coinconvertLabel.text = "$ 50 AE";

                // The threshold literal has 29 digits, 5 followed by 28 zeros, so it equals
                // 5×10^28. That is 50 times the column 1 threshold in this tier. A score of
                // exactly 5×10^28 passes because the test is >=, not >.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000"))
                {
                    // Both objects are set on every path so that exactly one of them is active
                    // afterwards. Setting only one could leave both visible, or neither, after the
                    // score crosses the threshold in either direction.
                    convertBtnActive.SetActive(true);
                    convertBtnDeActive.SetActive(false);
                }
                else
                {
                    // The mirror of the enabled pair. A score one below the threshold, or a
                    // negative score, which BigInteger parses without complaint, ends up here.
                    convertBtnActive.SetActive(false);
                    convertBtnDeActive.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // This label appears with the same 10^27 threshold in three places: tier 1 column
                // 1, tier 4 column 2 and tier 10 column 3. A change to one of them leaves the
                // others as they were.
                coinconvertLabel.text = "$ 1 AE";

                // Worked example: the literal is 1 followed by 27 zeros, 28 digits in all. A
                // stored score of that exact text enables the button, while 27 nines, one less,
                // disables it.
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
                // Column 2 in tier 1 asks for 10^24, 1000 times less than column 1's 10^27 in the
                // same tier. That factor of 1000 between columns 1 and 2 recurs in tiers 4, 7, 13
                // and 14.
                coinconvertLabel.text = "$ 1 AD";

                // 1 followed by 24 zeros, 25 digits. The comparison is on whole BigInteger values,
                // so leading zeros in the stored score would not change the result, although the
                // digit count of the literal does.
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
                // Column 3 in tier 1 asks for 10^18, a factor of 10^6 below column 2. The same
                // 10^6 gap between columns 2 and 3 appears in tiers 4, 7, 14 and 21.
                coinconvertLabel.text = "$ 1 AB";

                // 1 followed by 18 zeros, 19 digits, the smallest threshold anywhere in the
                // method. A score of 10^18 or more therefore enables the button in tier 1 column
                // 3.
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

            // Tier 2 raises the MOIN amount tenfold from tier 1. Each of its four thresholds is
            // also exactly ten times the tier 1 value in the same column.
            moinconvertLabel.text = "10 MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 500 AE pairs with 5×10^29, ten times tier 1 column 0's 5×10^28. From tier 1
                // through tier 13 the column 0 threshold grows by one digit per tier.
                coinconvertLabel.text = "$ 500 AE";

                // 30 digits, 5 and then 29 zeros. A score between 5×10^28 and just under 5×10^29
                // enables tier 1 column 0 but not this tier.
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
                // 10 AE pairs with 10^28, again 50 times below this tier's column 0 threshold of
                // 5×10^29.
                coinconvertLabel.text = "$ 10 AE";

                // 1 followed by 28 zeros, 29 digits.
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
                // 10 AD pairs with 10^25, ten times tier 1 column 2.
                coinconvertLabel.text = "$ 10 AD";

                // 1 followed by 25 zeros, 26 digits.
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
                // 10 AB pairs with 10^19, ten times tier 1 column 3's 10^18.
                coinconvertLabel.text = "$ 10 AB";

                // 1 followed by 19 zeros, 20 digits.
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

            // Tier 3, 100 MOIN. Its column 0 label switches suffix and drops its leading number
            // from 500 to 5, while the threshold keeps growing tenfold.
            moinconvertLabel.text = "100 MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 5 AF pairs with 5×10^30, the next tenfold step after tier 2's 5×10^29 shown as
                // "$ 500 AE". The label text and threshold move independently, so a label change
                // here needs no change to the literal below unless the price changes.
                coinconvertLabel.text = "$ 5 AF";

                // 31 digits, 5 followed by 30 zeros.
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
                // 100 AE pairs with 10^29, 30 digits.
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
                // 100 AD pairs with 10^26, 27 digits.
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
                // 100 AB pairs with 10^20, 21 digits, ten times tier 2's column 3.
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

            // Tier 4, 1000 MOIN. Columns 2 and 3 switch suffix here while column 1 keeps its run
            // of tenfold steps.
            moinconvertLabel.text = "1000 MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 50 AF pairs with 5×10^31, 32 digits.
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
                // 1 AF pairs with 10^30, 31 digits. The same label and threshold return in tier 7
                // column 2 and tier 13 column 3.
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
                // Same text and same 10^27 literal as tier 1 column 1, so a score that enables one
                // of these enables the other.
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
                // 1 AC pairs with 10^21, 22 digits, 10^6 below this tier's column 2.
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

            // Tier 5, 10K MOIN. Its four thresholds are 5×10^32, 10^31, 10^28 and 10^22 for
            // columns 0 to 3.
            moinconvertLabel.text = "10K MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 500 AF";

                // 33 digits, 5 followed by 32 zeros.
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

                // 10 AF pairs with 10^31, 32 digits.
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
                coinconvertLabel.text = "$ 10 AE";

                // Same text and threshold, 10^28, as tier 2 column 1.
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

                // 10 AC pairs with 10^22, 23 digits.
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

            // Tier 6, 100K MOIN. Column 0 changes suffix again, from 500 AF in tier 5 to 5 AG
            // here.
            moinconvertLabel.text = "100K MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 5 AG pairs with 5×10^33, ten times tier 5 column 0.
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
                // Same text and threshold, 10^29, as tier 3 column 1.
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

            // Tier 7, 1M MOIN. Its thresholds are 5×10^34, 10^33, 10^30 and 10^24 for columns 0 to
            // 3.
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
                // 1 AG pairs with 10^33. The same pair recurs in tier 10 column 2 and tier 14
                // column 3.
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
                // Same text and threshold, 10^30, as tier 4 column 1.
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
                // Same text and threshold, 10^24, as tier 1 column 2.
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

            // Tier 8, 10M MOIN, ten times tier 7 in amount and in each column's threshold.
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
                // Same text and threshold, 10^25, as tier 2 column 2.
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

            // Tier 9, 100M MOIN. Column 0 moves to the AH suffix.
            moinconvertLabel.text = "100M MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 5 AH pairs with 5×10^36, 37 digits.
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

            // Tier 10, 1B MOIN. Column 0 asks for 5×10^37, a 38-digit literal.
            moinconvertLabel.text = "1B MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AH";

                // 5 followed by 37 zeros. With column 0 active, only a stored score of at least
                // this many digits enables the button.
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
                // Same text and threshold, 10^27, as tier 1 column 1 and tier 4 column 2.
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

            // Tier 11, 10B MOIN. Its thresholds are 5×10^38, 10^37, 10^34 and 10^28 for columns 0
            // to 3.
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

            // Tier 12, 100B MOIN. Column 0 moves to the AI suffix with 5×10^39.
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

            // Tier 13, 1T MOIN. This is the last tier whose amount and thresholds rise tenfold
            // from the one before. Column 0 asks for 5×10^40, a 41-digit literal.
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
                // 1 AI pairs with 10^39, 40 digits. Tier 14 column 2 repeats this same pair.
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
                // Same text and threshold, 10^30, as tier 4 column 1 and tier 7 column 2.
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

            // From this tier on the MOIN text changes suffix rather than adding a zero. Column 0
            // jumps from tier 13's 5×10^40 to 5×10^43 here, a factor of 1000 instead of 10.
            moinconvertLabel.text = "1AA MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 50 AJ pairs with 5×10^43, a 44-digit literal.
                coinconvertLabel.text = "$ 50 AJ";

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
                // 1 AJ pairs with 10^42, 43 digits. The column 1 thresholds in tiers 14 to 21 were
                // checked at 10^42, 10^45, 10^48 and so on up to 10^63.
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
                // Same text and threshold, 10^33, as tier 7 column 1.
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

            // Tier 15. Each column's threshold is 1000 times tier 14's: 5×10^46, 10^45, 10^42 and
            // 10^36.
            moinconvertLabel.text = "1AB MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                coinconvertLabel.text = "$ 50 AK";

                // 47 digits, 5 followed by 46 zeros.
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
            // Tier 16. Column 0 asks for 5×10^49, a 50-digit literal, and column 1 for 10^48.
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
                // Same text and threshold, 10^39, as tier 13 column 1 and tier 14 column 2.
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

            // Tier 17. Its thresholds are 5×10^52, 10^51, 10^48 and 10^42 for columns 0 to 3.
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
                // Same text and threshold, 10^42, as tier 14 column 1.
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

            // Tier 18. Column 0 asks for 5×10^55 and column 1 for 10^54.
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
                // Same text and threshold, 10^45, as tier 15 column 1.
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

            // Tier 19. Column 0 asks for 5×10^58.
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
                // Same text and threshold, 10^48, as tier 16 column 1.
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

            // Tier 20, the highest tier matched by an exact counter value. Column 0 asks for
            // 5×10^61 and column 1 for 10^60.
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
                // Same text and threshold, 10^51, as tier 17 column 1.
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

            // Every counter of 21 or more shows the same labels, so a counter of 25 displays
            // exactly what 21 does. Once the comparisons below have run, the line at the end of
            // this block resets it to 21.
            moinconvertLabel.text = "1AH MOIN";

            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // 50 AQ pairs with 5×10^64, a 65-digit literal and the largest threshold in the
                // method.
                coinconvertLabel.text = "$ 50 AQ";

                // 5 followed by 64 zeros. BigInteger has no fixed width, so a literal of this size
                // parses and compares without overflow.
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
                // 1 AQ pairs with 10^63, 64 digits, 1000 times tier 20 column 1's 10^60.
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
                // Same text and threshold, 10^60, as tier 20 column 1.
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
                // 1 AN pairs with 10^54, 55 digits. That is 10^6 below this tier's column 2 and
                // the same pair as tier 18 column 1 and tier 19 column 2.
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

            // The counter is held at 21 after this tier's labels and buttons are set, so Convert
            // trades the top tier shown and the next DOWN press lands on tier 20. Within this
            // method the counter is only read, except on this line. If the score parse above
            // throws, this line is never reached and the counter keeps its value of 21 or more.
            exchangeConvertBtnCounts = 21;

        }

   }
}
