/*
 * Handles one press of the Mars exchange convert button by trading part of the Earth balance for
 * Mars credit. exchangeConvertBtnCounts picks a tier, which sets the credit amount, and the stored
 * integer marsExchangeEarthConvertClick picks one of four price rows. Both amounts are shown on
 * the convert labels. If the stored gamescore covers the price, the price is subtracted from it
 * and the credit is added to marsgamescore. Both balances live in PlayerPrefs as decimal strings
 * and are parsed into BigInteger for every test and update, then written back and read again for
 * display. Afterwards the localized Earth value label is refreshed, a one-time analytics event is
 * sent, and marsExchangeConvetUPCommonClick runs.
 */
using System;
using UnityEngine;
using System.Numerics;
using I2.Loc;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {


    /// <summary>
    /// Takes no arguments and works from stored state. exchangeConvertBtnCounts selects the tier: 1
    /// to 20 each have a block, 21 and above share the last block, and 0 or less matches no block.
    /// The PlayerPrefs integer marsExchangeEarthConvertClick selects row 0 to 3; any other value
    /// sets only the MOIN label in that tier. Whatever the ladder does, the language text, the
    /// analytics flag and marsExchangeConvetUPCommonClick run afterwards, so those steps also run
    /// on calls where nothing was bought.
    /// </summary>
    public void marsExchangeConvetClick()
    {
        
        // All 21 tier blocks have the same shape, so a change to the exchange steps has to be
        // repeated in all 84 row bodies. Within a tier the four rows credit the same amount and
        // differ only in price. By the constants, row 0 costs 50 times row 1, row 1 costs 1000
        // times row 2, and row 2 costs a million times row 3. So row 0 costs fifty billion times
        // row 3 for identical credit.
        if (exchangeConvertBtnCounts == 1)
        {
            // The credit label is set before the row is checked and before any balance test, so it
            // shows this tier's amount even when the row value is out of range or the balance is
            // too small. In tier 1 the credit added further down is 1 in every row.
            moinconvertLabel.text = "1 MOIN";

            // The row index comes from PlayerPrefs, not from a field, and each else-if in this
            // chain reads it again. This method never writes it. PlayerPrefs.GetInt returns 0 for
            // a key that was never set, which selects row 0, the highest price in every tier.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // The price text is a literal that is not derived from the constant on the next
                // line, so changing one does not update the other. It is shown whether or not the
                // balance test that follows passes.
                coinconvertLabel.text = "$ 50 AE";
                // gamescore is parsed from its stored decimal string on every comparison. The test
                // is >=, so a balance exactly equal to the price is accepted and ends at 0. When
                // the balance is smaller, nothing else in this row runs: neither balance and
                // neither score label changes, and this method shows no message. A stored string
                // that is not a plain integer makes BigInteger.Parse throw, and the rest of the
                // method does not run.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000"))))
                {
                    // The subtraction parses gamescore a second time and keeps the result in the
                    // class field mynumber, which every row overwrites. The guard above keeps the
                    // result from going negative. For example, a balance equal to the price gives
                    // 0, and a balance three times the price leaves twice the price.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000"));

                    // The reduced balance is stored before the label reads it back, so the score
                    // label shows the saved value. Convert.ToString on a BigInteger gives plain
                    // decimal digits, the same form that the next BigInteger.Parse of this key
                    // expects. This method never calls PlayerPrefs.Save.
                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    // The formatter is chosen by string length, not by value. Up to six
                    // characters, which is 0 to 999999 for a non-negative balance, goes to
                    // CalculationBelow; seven or more goes to Calculations. A balance that drops
                    // to exactly 0 is the one-character string "0", so CalculationBelow receives
                    // it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit is added only after gamescore has already been written. If
                    // marsgamescore fails to parse here, the deduction stays stored without the
                    // credit. In tier 1 the credit is 1, so a stored "41" becomes 42. The sum is
                    // kept in the class field tempmynumber11.
                    tempmynumber11 = (BigInteger.Parse("1") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    // Storing the sum as decimal digits keeps marsgamescore in the form that the
                    // next exchange and the label code below parse.
                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    // The Mars label uses the same six-character split, with an "M " prefix. With
                    // a credit of 1, a balance of 999999 (six characters, CalculationBelow)
                    // becomes 1000000 (seven characters, Calculations). So one exchange can move
                    // the label from one formatter to the other.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 of tier 1 costs one fiftieth of row 0 above, for the same credit of 1.
                coinconvertLabel.text = "$ 1 AE";
                // The same constant and "$ 1 AE" text appear again in tier 4 row 2 and tier 10 row
                // 3, where they buy 1000 and 1000000000 credit instead of 1. Within one row, price
                // divided by credit is the same in every tier, so a higher tier only buys a larger
                // lot at the same rate.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000"))))
                {
                    // The constant here must be the same literal as in the condition above. If the
                    // two differ, the balance that was tested is not the amount that gets charged,
                    // and the guard no longer keeps the result at zero or above.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000"));

                    // The ordering matches row 0: save first, then read back for the label, so the
                    // label and the stored balance cannot disagree after the call.
                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 of tier 1 costs a thousandth of row 1.
                coinconvertLabel.text = "$ 1 AD";
                // The identical constant, with the same "$ 1 AD" text, is row 3 of tier 7, which
                // credits 1000000 for it instead of 1.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000"))))
                {
                    // Row 2 deducts a thousandth of row 1's price but still credits 1, so it gives
                    // a thousand times as much Mars credit per unit of Earth balance as row 1.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit is 1 in every row of tier 1; the row only changes how much is
                    // deducted.
                    tempmynumber11 = (BigInteger.Parse("1") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 is the cheapest row in every tier. Here it costs a millionth of row 2 for
                // the same credit of 1.
                coinconvertLabel.text = "$ 1 AB";
                // Worked case for this row: if the stored balance is this constant plus 5, the
                // test passes and the new balance is 5. The string "5" is stored and sent to
                // CalculationBelow, and marsgamescore rises by 1.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000"))))
                {
                    // After this line mynumber holds the reduced balance. It is a class field, so
                    // it keeps that value after the method returns until another exchange
                    // overwrites it.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The whole ladder is one if/else-if chain on exchangeConvertBtnCounts, so
                    // once tier 1 matches, no later tier block is tested during this call.
                    tempmynumber11 = (BigInteger.Parse("1") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    // Refreshing the Mars label is the last step of a row body. Control then
                    // leaves the tier ladder and continues with the language section further down.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 2)
        {
            // Tier 2 credits 10 per exchange. Every price in this tier is ten times the matching
            // row of tier 1, so the cost per unit of credit does not change and only the lot size
            // does.
            moinconvertLabel.text = "10 MOIN";

            // Nothing ties the row to the tier: any of the four stored row values can be combined
            // with any tier count.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // The row 0 text "$ 500 AE" is ten times tier 1's "$ 50 AE", matching the tenfold
                // constant below.
                coinconvertLabel.text = "$ 500 AE";
                // Worked case: a balance of twice this constant passes the test, keeps one
                // constant's worth, and adds 10 to marsgamescore. A second press in the same state
                // succeeds once more, leaving 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("500000000000000000000000000000"))))
                {
                    // The constant is parsed from a string literal on each call rather than stored
                    // in a field, so the price is fixed at this literal for tier 2, row 0.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("500000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal is "10" in all four rows of this tier. Only hand editing
                    // keeps it equal to the "10 MOIN" text set at the top of the tier.
                    tempmynumber11 = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 10 AE" against row 0's "$ 500 AE" keeps the fiftyfold ratio
                // between rows 0 and 1 that tier 1 has.
                coinconvertLabel.text = "$ 10 AE";
                // Same constant as tier 5 row 2 and tier 11 row 3, which credit 10000 and
                // 10000000000 for it instead of 10.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Ten credits are added whatever the row. Tier 1 gave 1 credit for a tenth of
                    // each price, so the rate per row is unchanged.
                    tempmynumber11 = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 of tier 2 costs a thousandth of row 1, as in tier 1.
                coinconvertLabel.text = "$ 10 AD";
                // Same constant and "$ 10 AD" text as tier 8 row 3, which credits 10000000 instead
                // of 10.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Cheapest row of tier 2: ten times tier 1's row 3 price.
                coinconvertLabel.text = "$ 10 AB";
                // Worked case: a balance of one less than this constant fails the test. Neither
                // balance changes, but both convert labels above already show tier 2's amounts.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 3)
        {
            // Tier 3 credits 100. Its prices are ten times tier 2's in each row.
            moinconvertLabel.text = "100 MOIN";

            // The row is read again for this tier; its stored value is the only thing that selects
            // among the four row blocks below.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // The row 0 text changes from "$ 500 AE" in tier 2 to "$ 5 AF" here, while the
                // constant below is ten times tier 2's row 0. Only hand editing keeps the text
                // column and the constant column in step.
                coinconvertLabel.text = "$ 5 AF";
                // A balance equal to this constant passes the test and ends at 0, and
                // marsgamescore rises by 100.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("5000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("5000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit is added as a BigInteger parsed from a literal, so the Mars
                    // balance can grow past the range of long without overflow. The same holds for
                    // gamescore.
                    tempmynumber11 = (BigInteger.Parse("100") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 price "$ 100 AE" is one fiftieth of row 0's, as in every tier.
                coinconvertLabel.text = "$ 100 AE";
                // Same constant as tier 6 row 2 and tier 12 row 3, which credit 100000 and
                // 100000000000 for it.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 of tier 3 costs a thousandth of row 1.
                coinconvertLabel.text = "$ 100 AD";
                // Same constant and text as tier 9 row 3, which credits 100000000 for it instead
                // of 100.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Cheapest row of tier 3: ten times tier 2's row 3.
                coinconvertLabel.text = "$ 100 AB";
                // This deducts a millionth of row 2's price for the same credit of 100.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 4)
        {
            // Tier 4 credits 1000, ten times tier 3. From here on a price in this tier is also a
            // price in another tier: this tier's row 2 uses tier 1's row 1 constant.
            moinconvertLabel.text = "1000 MOIN";

            // The row lookup repeats exactly as in tiers 1 to 3; only the literals inside each row
            // differ.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AF" with a constant ten times tier 3's row 0.
                coinconvertLabel.text = "$ 50 AF";
                // Worked case: a balance of 1.5 times this constant passes and keeps half the
                // constant. Because that remainder is below the price, the next press fails.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 1000 in one step. A Mars balance of 999000 becomes 1000000, and its
                    // label switches from CalculationBelow to Calculations.
                    tempmynumber11 = (BigInteger.Parse("1000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AF", one fiftieth of row 0.
                coinconvertLabel.text = "$ 1 AF";
                // Same constant as tier 7 row 2 and tier 13 row 3, which credit 1000000 and
                // 1000000000000 for it instead of 1000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 1 row 1's text and constant.
                coinconvertLabel.text = "$ 1 AE";
                // Tier 1 row 1's price buys only 1 credit there and 1000 here, with the same
                // deduction from gamescore.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 text "$ 1 AC". Its constant is a millionth of row 2's, as in every tier.
                coinconvertLabel.text = "$ 1 AC";
                // Ten times tier 3's row 3 price, for ten times the credit.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit is "1000" in all four rows here; a change to the tier 4 credit
                    // means four edits plus the label text.
                    tempmynumber11 = (BigInteger.Parse("1000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 5)
        {
            // Tier 5 credits 10000, shown as "10K MOIN". The amount added below is the full 10000,
            // not the 10 in the label text.
            moinconvertLabel.text = "10K MOIN";

            // Row index check for tier 5. It sees the same stored value as every other tier block.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 500 AF". Its constant is ten times tier 4's row 0.
                coinconvertLabel.text = "$ 500 AF";
                // As everywhere, a balance equal to the price is enough to buy, and the balance
                // then ends at 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("500000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("500000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 10000 in a single step; the other three rows of this tier add the same
                    // amount.
                    tempmynumber11 = (BigInteger.Parse("10000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 10 AF" matches the text and constant of tier 8 row 2.
                coinconvertLabel.text = "$ 10 AF";
                // One fiftieth of row 0's constant; ten times tier 4's row 1.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 2 row 1's "$ 10 AE" text and constant.
                coinconvertLabel.text = "$ 10 AE";
                // Tier 2 gives 10 credit for this price, this tier gives 10000: the same deduction
                // buys a thousand times more here.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 text "$ 10 AC", ten times tier 4's row 3 text.
                coinconvertLabel.text = "$ 10 AC";
                // The cheapest row of tier 5; a millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit of 10000 again; only the price above distinguishes row 3 from the
                    // other rows of this tier.
                    tempmynumber11 = (BigInteger.Parse("10000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 6)
        {
            // Tier 6 credits 100000, shown as "100K MOIN".
            moinconvertLabel.text = "100K MOIN";

            // Row index check for tier 6.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 5 AG", with a constant ten times tier 5's row 0.
                coinconvertLabel.text = "$ 5 AG";
                // A balance just below this constant fails the test, leaving both balances and
                // both score labels as they were.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("5000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("5000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // A Mars balance of 900000 plus this credit reaches 1000000 and crosses the
                    // six-character boundary tested below.
                    tempmynumber11 = (BigInteger.Parse("100000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 100 AF" is the same text and constant as tier 9 row 2.
                coinconvertLabel.text = "$ 100 AF";
                // One fiftieth of row 0's price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 3 row 1's "$ 100 AE" text and constant.
                coinconvertLabel.text = "$ 100 AE";
                // Tier 3 buys 100 credit with this price; tier 6 buys 100000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 text "$ 100 AC".
                coinconvertLabel.text = "$ 100 AC";
                // Ten times tier 5's row 3 constant for ten times its credit.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 100000 from the same literal used in the other three rows of tier 6.
                    tempmynumber11 = (BigInteger.Parse("100000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 7)
        {
            // Tier 7 credits 1000000, shown as "1M MOIN". Starting from a non-negative Mars
            // balance, one exchange here gives at least seven characters, so from this tier up the
            // Mars label is formatted by Calculations.
            moinconvertLabel.text = "1M MOIN";

            // Row index check for tier 7.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AG".
                coinconvertLabel.text = "$ 50 AG";
                // Worked case: a balance of this constant plus 999999 passes and leaves 999999.
                // That is six characters, so the Earth label goes through CalculationBelow even at
                // this tier.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 1000000, ten times tier 6.
                    tempmynumber11 = (BigInteger.Parse("1000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AG".
                coinconvertLabel.text = "$ 1 AG";
                // Same constant as tier 10 row 2 and tier 14 row 3. Those tiers credit a thousand
                // and a billion times more for it.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 4 row 1's "$ 1 AF".
                coinconvertLabel.text = "$ 1 AF";
                // Tier 4 row 1 pays this for 1000 credit; here it pays the same for 1000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 1 row 2's "$ 1 AD".
                coinconvertLabel.text = "$ 1 AD";
                // Tier 1 pays this for 1 credit; tier 7 pays the same for 1000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit of 1000000 again; all four tier 7 rows hold this literal separately.
                    tempmynumber11 = (BigInteger.Parse("1000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 8)
        {
            // Tier 8 credits 10000000, shown as "10M MOIN".
            moinconvertLabel.text = "10M MOIN";

            // Row index check for tier 8.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 500 AG".
                coinconvertLabel.text = "$ 500 AG";
                // The constant is ten times tier 7's row 0 and fifty times row 1 below.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("500000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("500000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 10000000, ten times tier 7.
                    tempmynumber11 = (BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 10 AG", matching tier 11 row 2.
                coinconvertLabel.text = "$ 10 AG";
                // One fiftieth of row 0's price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 5 row 1's "$ 10 AF".
                coinconvertLabel.text = "$ 10 AF";
                // Tier 5 buys 10000 with this price; tier 8 buys 10000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 2 row 2's "$ 10 AD".
                coinconvertLabel.text = "$ 10 AD";
                // Tier 2 buys 10 credit for this price; tier 8 buys a million times as much.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit of 10000000 for row 3, the same amount as the costlier rows above.
                    tempmynumber11 = (BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 9)
        {
            // Tier 9 credits 100000000, shown as "100M MOIN".
            moinconvertLabel.text = "100M MOIN";

            // Row index check for tier 9.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 5 AH".
                coinconvertLabel.text = "$ 5 AH";
                // Ten times tier 8's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("5000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("5000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 100000000, ten times tier 8.
                    tempmynumber11 = (BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 100 AG", matching tier 12 row 2.
                coinconvertLabel.text = "$ 100 AG";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 6 row 1's "$ 100 AF".
                coinconvertLabel.text = "$ 100 AF";
                // Tier 6 buys 100000 with this price; tier 9 buys 100000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 3 row 2's "$ 100 AD".
                coinconvertLabel.text = "$ 100 AD";
                // The same deduction buys 100 in tier 3 and 100000000 here.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit literal "100000000", repeated in all four tier 9 rows.
                    tempmynumber11 = (BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 10)
        {
            // Tier 10 credits 1000000000, shown as "1B MOIN".
            moinconvertLabel.text = "1B MOIN";

            // Row index check for tier 10.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AH".
                coinconvertLabel.text = "$ 50 AH";
                // Ten times tier 9's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 1000000000, ten times tier 9.
                    tempmynumber11 = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AH", matching tier 13 row 2 and tier 15 row 3.
                coinconvertLabel.text = "$ 1 AH";
                // One fiftieth of row 0's price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 7 row 1's "$ 1 AG".
                coinconvertLabel.text = "$ 1 AG";
                // Tier 7 buys 1000000 with this price; tier 10 buys 1000000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 1 row 1's "$ 1 AE".
                coinconvertLabel.text = "$ 1 AE";
                // This is the tier 1 row 1 price again. There it buys 1 credit, here 1000000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 1000000000 in row 3, the same as the other tier 10 rows.
                    tempmynumber11 = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 11)
        {
            // Tier 11 credits 10000000000, shown as "10B MOIN".
            moinconvertLabel.text = "10B MOIN";

            // Row index check for tier 11.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 500 AH".
                coinconvertLabel.text = "$ 500 AH";
                // Ten times tier 10's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("500000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("500000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 10000000000, ten times tier 10.
                    tempmynumber11 = (BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 10 AH".
                coinconvertLabel.text = "$ 10 AH";
                // One fiftieth of row 0's price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 8 row 1's "$ 10 AG".
                coinconvertLabel.text = "$ 10 AG";
                // Tier 8 buys 10000000 with this price; tier 11 buys 10000000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 2 row 1's "$ 10 AE", the constant also used by tier 5 row 2.
                coinconvertLabel.text = "$ 10 AE";
                // One price, three tiers: it buys 10 in tier 2, 10000 in tier 5 and 10000000000
                // here.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("10000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("10000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit literal "10000000000" for row 3.
                    tempmynumber11 = (BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 12)
        {
            // Tier 12 credits 100000000000, shown as "100B MOIN".
            moinconvertLabel.text = "100B MOIN";

            // Row index check for tier 12.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 5 AI".
                coinconvertLabel.text = "$ 5 AI";
                // Ten times tier 11's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("5000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("5000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 100000000000, ten times tier 11.
                    tempmynumber11 = (BigInteger.Parse("100000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 100 AH".
                coinconvertLabel.text = "$ 100 AH";
                // One fiftieth of row 0's price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 9 row 1's "$ 100 AG".
                coinconvertLabel.text = "$ 100 AG";
                // Tier 9 buys 100000000 with this price; tier 12 buys 100000000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("100000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 3 row 1's "$ 100 AE", also used by tier 6 row 2.
                coinconvertLabel.text = "$ 100 AE";
                // It buys 100 in tier 3, 100000 in tier 6 and 100000000000 here.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("100000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("100000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit literal "100000000000" for row 3.
                    tempmynumber11 = (BigInteger.Parse("100000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 13)
        {
            // Tier 13 credits 1000000000000, shown as "1T MOIN". It is the last tier whose credit
            // and prices are ten times the previous tier. From tier 14 on, each step is a
            // thousandfold.
            moinconvertLabel.text = "1T MOIN";

            // Row index check for tier 13.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AI".
                coinconvertLabel.text = "$ 50 AI";
                // Ten times tier 12's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Adds 1000000000000, ten times tier 12.
                    tempmynumber11 = (BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AI", matching tier 14 row 2 and tier 16 row 3.
                coinconvertLabel.text = "$ 1 AI";
                // One fiftieth of row 0's price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 10 row 1's "$ 1 AH".
                coinconvertLabel.text = "$ 1 AH";
                // Tier 10 buys 1000000000 with this price; tier 13 buys 1000000000000.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 4 row 1's "$ 1 AF", also used by tier 7 row 2.
                coinconvertLabel.text = "$ 1 AF";
                // It buys 1000 in tier 4, 1000000 in tier 7 and 1000000000000 here.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Credit literal "1000000000000" for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 14)
        {
            // Tier 14's credit, shown as "1AA MOIN", is a thousand times tier 13's. Every row's
            // price is also a thousand times tier 13's, so the rate per credit holds while the lot
            // size jumps a thousandfold.
            moinconvertLabel.text = "1AA MOIN";

            // Row index check for tier 14.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AJ", a thousand times tier 13's "$ 50 AI" constant.
                coinconvertLabel.text = "$ 50 AJ";
                // Worked case: a balance of twice this constant passes, keeps one constant's
                // worth, and adds tier 14's credit to marsgamescore.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // This credit literal is a thousand times tier 13's "1000000000000".
                    tempmynumber11 = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AJ", matching tier 15 row 2 and tier 17 row 3.
                coinconvertLabel.text = "$ 1 AJ";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 13 row 1's "$ 1 AI".
                coinconvertLabel.text = "$ 1 AI";
                // Tier 13 buys 1000000000000 with this price; tier 14 buys a thousand times that.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 7 row 1's "$ 1 AG", also tier 10 row 2.
                coinconvertLabel.text = "$ 1 AG";
                // A millionth of row 2's constant, as in every tier.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Row 3 credits the same tier 14 amount as the other rows.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 15)
        {
            // Tier 15 credits a thousand times tier 14, shown as "1AB MOIN".
            moinconvertLabel.text = "1AB MOIN";

            // Row index check for tier 15.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AK".
                coinconvertLabel.text = "$ 50 AK";
                // A thousand times tier 14's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // This credit literal is the same digit string as tier 1 row 3's price
                    // constant: the amount tier 1 charges in Earth balance is the amount tier 15
                    // credits in Mars balance.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AK".
                coinconvertLabel.text = "$ 1 AK";
                // One fiftieth of row 0's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 14 row 1's "$ 1 AJ".
                coinconvertLabel.text = "$ 1 AJ";
                // A thousand times tier 14's row 2 price, for a thousand times the credit.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 10 row 1's "$ 1 AH", also tier 13 row 2.
                coinconvertLabel.text = "$ 1 AH";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Tier 15 credit again for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 16)
        {
            // Tier 16 credits a thousand times tier 15, shown as "1AC MOIN".
            moinconvertLabel.text = "1AC MOIN";

            // Row index check for tier 16.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AL".
                coinconvertLabel.text = "$ 50 AL";
                // A thousand times tier 15's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal matches tier 4 row 3's price constant digit for digit.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AL".
                coinconvertLabel.text = "$ 1 AL";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 15 row 1's "$ 1 AK".
                coinconvertLabel.text = "$ 1 AK";
                // A thousand times tier 15's row 2 price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 13 row 1's "$ 1 AI", also tier 14 row 2.
                coinconvertLabel.text = "$ 1 AI";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Tier 16 credit for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 17)
        {
            // Tier 17 credits a thousand times tier 16, shown as "1AD MOIN".
            moinconvertLabel.text = "1AD MOIN";

            // Row index check for tier 17.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AM".
                coinconvertLabel.text = "$ 50 AM";
                // A thousand times tier 16's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal is the same digit string as tier 1 row 2's price.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AM".
                coinconvertLabel.text = "$ 1 AM";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 16 row 1's "$ 1 AL".
                coinconvertLabel.text = "$ 1 AL";
                // A thousand times tier 16's row 2 price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 14 row 1's "$ 1 AJ".
                coinconvertLabel.text = "$ 1 AJ";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Tier 17 credit for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 18)
        {
            // Tier 18 credits a thousand times tier 17, shown as "1AE MOIN".
            moinconvertLabel.text = "1AE MOIN";

            // Row index check for tier 18.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AN".
                coinconvertLabel.text = "$ 50 AN";
                // A thousand times tier 17's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal matches tier 1 row 1's price constant digit for digit.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AN".
                coinconvertLabel.text = "$ 1 AN";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 17 row 1's "$ 1 AM".
                coinconvertLabel.text = "$ 1 AM";
                // A thousand times tier 17's row 2 price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 15 row 1's "$ 1 AK".
                coinconvertLabel.text = "$ 1 AK";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Tier 18 credit for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 19)
        {
            // Tier 19 credits a thousand times tier 18, shown as "1AF MOIN".
            moinconvertLabel.text = "1AF MOIN";

            // Row index check for tier 19.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AO".
                coinconvertLabel.text = "$ 50 AO";
                // A thousand times tier 18's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal matches tier 4 row 1's price constant digit for digit.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AO".
                coinconvertLabel.text = "$ 1 AO";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore", Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 18 row 1's "$ 1 AN".
                coinconvertLabel.text = "$ 1 AN";
                // A thousand times tier 18's row 2 price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 16 row 1's "$ 1 AL".
                coinconvertLabel.text = "$ 1 AL";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Tier 19 credit for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts == 20)
        {
            // Tier 20 credits a thousand times tier 19, shown as "1AG MOIN". It is the last tier
            // matched by an exact count.
            moinconvertLabel.text = "1AG MOIN";

            // Row index check for tier 20.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AP".
                coinconvertLabel.text = "$ 50 AP";
                // A thousand times tier 19's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal matches tier 7 row 1's price constant digit for digit.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AP".
                coinconvertLabel.text = "$ 1 AP";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 19 row 1's "$ 1 AO".
                coinconvertLabel.text = "$ 1 AO";
                // A thousand times tier 19's row 2 price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 17 row 1's "$ 1 AM".
                coinconvertLabel.text = "$ 1 AM";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Tier 20 credit for row 3.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        else if (exchangeConvertBtnCounts >= 21)
        {
            // The last block uses >=, so counts of 21, 22 or any higher value all get this same
            // credit, a thousand times tier 20's and shown as "1AH MOIN", and the same prices.
            // Raising exchangeConvertBtnCounts past 21 changes nothing here.
            moinconvertLabel.text = "1AH MOIN";

            // Row index check for the top tier.
            if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
            {
                // Row 0 text "$ 50 AQ", the highest price in the whole ladder.
                coinconvertLabel.text = "$ 50 AQ";
                // A thousand times tier 20's row 0 constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("50000000000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The credit literal matches tier 10 row 1's price constant digit for digit.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
            {
                // Row 1 text "$ 1 AQ"; no other tier uses this price.
                coinconvertLabel.text = "$ 1 AQ";
                // One fiftieth of row 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore",Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
            {
                // Row 2 reuses tier 20 row 1's "$ 1 AP".
                coinconvertLabel.text = "$ 1 AP";
                // A thousand times tier 20's row 2 price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
            else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 3)
            {
                // Row 3 reuses tier 18 row 1's "$ 1 AN", also tier 19 row 2.
                coinconvertLabel.text = "$ 1 AN";
                // A millionth of row 2's constant.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1000000000000000000000000000000000000000000000000000000"));

                    PlayerPrefs.SetString("gamescore",Convert.ToString(mynumber));
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // Top-tier credit for row 3, the last credit site in the method.
                    tempmynumber11 = (BigInteger.Parse("1000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")));

                    PlayerPrefs.SetString("marsgamescore", Convert.ToString(tempmynumber11));

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    else
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
            }
        }

        // From here on the code runs on every call, whether or not an exchange happened. It
        // rebuilds the label from the stored gamescore, so it shows the balance after any
        // deduction. Each block compares the I2 Localization current language code with one fixed
        // code. The codes are all different, so at most one block writes the label; any other code
        // leaves earthValueinMars with its previous text.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            // Unlike the score labels above, this text always passes the balance through
            // Calculations, with no six-character split. The sentence is a literal here rather
            // than a localization term.
            earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // Each check is a separate if, not an else-if, so all thirteen comparisons run on every
        // call even after one has matched.
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            // As with English, the formatted balance is appended directly after "$ ".
            earthValueinMars.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            // The German sentence keeps the word "EARTH" untranslated, as the English text does.
            earthValueinMars.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            // French text; same structure of literal sentence plus Calculations output.
            earthValueinMars.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            // The Chinese sentence ends with "$ " and the balance follows it directly.
            earthValueinMars.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            // Russian text; the balance is appended after "$ " as in the other languages.
            earthValueinMars.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            // Polish text; same concatenation pattern.
            earthValueinMars.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            // Portuguese text; same concatenation pattern.
            earthValueinMars.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "nl")
        {
            // Dutch text; same concatenation pattern.
            earthValueinMars.text = "Uw huidige EARTH waarde is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "it")
        {
            // Italian text; same concatenation pattern.
            earthValueinMars.text = "Il valore corrente è EARTH $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ko")
        {
            // In this Korean string the "$" sits inside the sentence, and the balance is appended
            // after the closing space, so the figure follows the whole phrase.
            earthValueinMars.text = "현재 지구 값은 $입니다 " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "tr")
        {
            // The Turkish string also places "$" inside the sentence, so the number comes last.
            earthValueinMars.text = "Geçerli TOPRAK değeri $ olan " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ar")
        {
            // Arabic is the last language checked. Its sentence keeps "EARTH" in Latin letters,
            // with the balance appended after "$ ".
            earthValueinMars.text = "قيمة EARTH الحالية هي $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // The event is sent only while the PlayerPrefs int "convertbutton.mars" is 0, which is
        // what GetInt returns before the key is ever set. So it fires on the first convert press
        // on a device and not again unless the key is cleared. The event name and the flag key are
        // the same string.
        if (PlayerPrefs.GetInt("convertbutton.mars") == 0)
        {
            // Analytics.CustomEvent is called with the name only, with no parameter dictionary.
            // Its result is not checked, so the flag below is set whether or not the event was
            // accepted.
            Analytics.CustomEvent("convertbutton.mars");
            // Setting the flag to 1 stops the event on every later call, including calls where no
            // exchange took place.
            PlayerPrefs.SetInt("convertbutton.mars", 1);
        }
        // Runs last on every path, after both balances and all labels have been updated, so it
        // sees the PlayerPrefs values as they stand after the exchange. It also runs when no tier
        // or row matched or when the balance was too small.
        marsExchangeConvetUPCommonClick();
    }


}
