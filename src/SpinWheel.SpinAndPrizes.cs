/*
 * Runs one spin of the prize wheel as a coroutine and then pays out the prize the wheel landed on.
 * SpinTheWheel turns the object's z rotation along one randomly picked curve from animationCurves,
 * snaps to the final angle, clears spinning, and then reads prize[itemNumber] to choose one of
 * nine payouts. Two PlayerPrefs values select the payout table: a positive halfspins count picks
 * smaller amounts and uses up one half spin, and the first currentlevelN flag found equal to 1
 * picks one of four level tiers. Every payout adds the same amount to the string-stored BigInteger
 * keys gamescore and FBIscore, refreshes GameManager's score label, and writes a win message in
 * the current I2 language to totalEarnedValue; full spins do this through AwardSpinPrize.
 * itemNumber and prize must hold the landed segment by the time the animation ends, because they
 * are read only after the last frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpinWheel : MonoBehaviour {
    /// <summary>
    /// Coroutine that turns the wheel from its current z angle to the absolute target maxAngle over
    /// about half of time real seconds, then applies the prize. The method only reads itemNumber
    /// once the animation is over and never derives it from the final angle, so whoever starts the
    /// spin must make itemNumber agree with maxAngle. It always finishes by starting
    /// waitforspinObject(1.0f), unless a Parse call throws first.
    /// </summary>
    private IEnumerator SpinTheWheel(float time, float maxAngle) {
        // Set before the first yield, so the flag is already true in the frame that starts the
        // coroutine. It stays true for every animation frame and is cleared only after the end
        // angle has been written.
        spinning = true;

        // Counts elapsed spin time upward from zero. Divided by time, it gives the 0-to-1 position
        // passed to the animation curve.
        float timer = 0.0f;
        // Read once, before any rotation is written, so every frame offsets from the same base
        // angle instead of adding to the rotation set on the previous frame.
        float startAngle = transform.eulerAngles.z;
        // Turns the absolute target into the distance left to travel. Example: startAngle 30 and
        // maxAngle 750 give 720, so a curve output of 1 puts the wheel at 30 + 720 = 750 degrees
        // before the sign is flipped. From here on maxAngle means this distance, not the target
        // passed in.
        maxAngle = maxAngle - startAngle;

        // With int arguments, Random.Range leaves out the upper bound, so the index falls in 0 to
        // Count-1 and each curve has the same chance. The list must hold at least one curve for
        // the lookup in the loop to work. The same curve is used for the whole spin, so speed
        // changes stay smooth.
        int animationCurveNumber = Random.Range(0, animationCurves.Count);

        // Runs once per frame until the scaled timer reaches time. Because of the doubled step
        // below, a time of 4 ends after about 2 seconds of frames.
        while (timer < time) {
            //angle to rotate
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer/time );

            // The sum is negated before it is written, so the wheel turns toward negative z as the
            // curve value rises. Example: with a distance of 720 and a base of 30, a curve value
            // of 0.5 gives 390, written as -390. Only z is set; x and y are forced to 0 every
            // frame.
            transform.eulerAngles = new Vector3(0.0f, 0.0f, -(angle + startAngle));
            // Advances by twice the frame time, so timer/time reaches 1 after half of time in real
            // seconds. A long frame can push timer past time, but that value is never drawn,
            // because the loop test fails before the next rotation is written.
            timer += Time.deltaTime * 2.0f;
            // Yielding 0 pauses the coroutine until the next frame, so one rotation step is drawn
            // per frame.
            yield return 0;
        }

        // Every drawn frame had timer/time below 1, so the wheel can stop short of the target,
        // especially when the curve does not reach 1 early. This writes the exact end angle
        // -(distance + startAngle), which is -750 in the example above, no matter what the chosen
        // curve returned.
        transform.eulerAngles = new Vector3(0.0f, 0.0f, -(maxAngle + startAngle));
        // Cleared once the end angle is fixed and before any payout work, with no yield in
        // between. Any code that checks spinning sees false while the prize is still being applied
        // in this same frame.
        spinning = false;
        
        // A positive halfspins count selects the reduced payout tables in this block. Otherwise
        // the else-if chain after it pays the full amounts and uses up nothing. PlayerPrefs.GetInt
        // returns 0 for a missing key, so a device that never stored halfspins takes the full-spin
        // path.
        if (PlayerPrefs.GetInt("halfspins") > 0)
        {
            // The level tiers are tested from the highest group down, so if more than one
            // currentlevelN flag equals 1, the highest group wins. This first test covers levels
            // 26 to 30 and has the largest half-spin amounts. A flag counts only when it equals
            // exactly 1.
            if (PlayerPrefs.GetInt("currentlevel26") == 1 || PlayerPrefs.GetInt("currentlevel27") == 1 || PlayerPrefs.GetInt("currentlevel28") == 1 || PlayerPrefs.GetInt("currentlevel29") == 1 || PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            // prize holds one code per wheel segment, and itemNumber picks the landed one. Codes
            // 10 through 90 in steps of 10 each map to a fixed amount in every tier. A code
            // outside that set awards nothing and leaves halfspins unchanged, but
            // waitforspinObject is still started after the chain.
            if (prize[itemNumber] == 10)
            {
                // Code 10 in the top half-spin tier adds 250000. Both operands are parsed as
                // BigInteger, so totals far past the range of long keep every digit. gamescore
                // must already hold a plain decimal string: BigInteger.Parse throws
                // FormatException on an empty or non-numeric value, which would end the coroutine
                // before the label, message or halfspins updates.
                tempvalue = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                // Stored back as a decimal string, because PlayerPrefs has no numeric type wide
                // enough for these totals. The next read parses this string again.
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                // FBIscore gets the same increment but is parsed from its own stored value, so the
                // two totals keep whatever gap they already had. It has the same rule as
                // gamescore: the stored text must parse as an integer.
                tempvalue1 = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                // FBIscore is written only after gamescore has been saved. If this second parse
                // throws, gamescore has already grown while FBIscore has not.
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // The label is chosen by the length of the saved string. Up to six characters
                // prints the raw digits. Example: 740000 + 250000 = 990000 has six characters and
                // shows as "$ 990000". 760000 + 250000 = 1010000 has seven and takes the else
                // branch.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The score is read back from PlayerPrefs instead of reusing tempvalue, so the
                    // label shows exactly the string that was stored.
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    // Scores of seven or more characters are passed as strings to
                    // GameManager.instance.Calculations, and the text it returns follows the
                    // dollar sign.
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // The thirteen language checks are separate ifs, not else-ifs, but at most one can
                // match because CurrentLanguageCode has one value at a time. For any other code,
                // totalEarnedValue keeps the text it had before this spin.
                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // The shown amount is a hand-written abbreviation. "250K" stands for the
                    // 250000 added above and is not computed from it, so the number and the text
                    // must be changed together.
                    totalEarnedValue.text = "you earned $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    // Only the phrase before the amount differs between languages; the amount
                    // keeps the same "$ " prefix and abbreviation in every one of the thirteen
                    // messages.
                    totalEarnedValue.text = "你赚取了 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    // The comparisons are exact string matches, so a code with any extra suffix
                    // matches none of these thirteen strings and leaves the previous message in
                    // place.
                    totalEarnedValue.text = "لقد حصلت على $ 250K";
                }

                // One half spin is used up only after the prize has been added and the message
                // written, and only inside a matched prize branch. Example: halfspins 3 becomes 2.
                // The outer test requires a value above zero and nothing yields in between, so
                // this never stores a negative count.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 in the top half-spin tier adds 13000000, the second-largest half-spin
                // amount in this tier after code 50. Each key is read fresh from PlayerPrefs, so
                // writing gamescore before FBIscore is read has no effect on the FBIscore result.
                tempvalue = System.Numerics.BigInteger.Parse("13000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("13000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // 13000000 alone has eight digits, so for any non-negative prior score the saved
                // string is longer than six characters and the else branch runs. Example: 0 +
                // 13000000 gives "13000000", eight characters.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }


                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "13M" is the shown form of 13000000. It is a literal, so changing the amount
                    // on the lines above needs a matching change to all thirteen messages in this
                    // branch.
                    totalEarnedValue.text = "you earned $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 13M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 13M";
                }

                // Same rule as the other branches: the decrement follows the payout, so a Parse
                // failure above leaves the half spin unspent.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 here adds 3000000. In this tier it is the third-smallest half-spin
                // amount, above the 250000 of code 10 and the 1000000 of code 90.
                tempvalue = System.Numerics.BigInteger.Parse("3000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("3000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // A seven-digit amount means even a prior score of 0 ends at "3000000", seven
                // characters, so the Calculations path runs for any non-negative starting score.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "3M" matches the 3000000 added above. The M suffix stands for six zeros
                    // here, as in the other million-sized labels in this file.
                    totalEarnedValue.text = "you earned $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 3M";
                }

                // Uses up the half spin for code 30. No other key is touched on this path, so the
                // level flags and the prize list stay as they were.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 adds 25000000. The amount string is parsed again on each call rather
                // than kept as a number, so a typo in the literal would throw at payout time, not
                // at load.
                tempvalue = System.Numerics.BigInteger.Parse("25000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Eight digits on their own put the total past six characters for any non-negative
                // prior score. Example: 500 + 25000000 = 25000500, eight characters.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "25M" is the abbreviation shown for 25000000.
                    totalEarnedValue.text = "you earned $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 25M";
                }

                // Uses up one half spin after the 25000000 award, the same as the other branches.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 adds 500000000, the largest half-spin amount in the top tier. BigInteger
                // keeps the sum exact even when gamescore is already far beyond long's limit of
                // about 9.2 quintillion.
                tempvalue = System.Numerics.BigInteger.Parse("500000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // The nine-digit amount alone is longer than six characters, so this branch always
                // shows the score through Calculations for non-negative prior scores.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "500M" shows 500000000. The same "500M" text appears for code 70 in the top
                    // full-spin tier, where the amount is also 500000000.
                    totalEarnedValue.text = "you earned $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 500M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 500M";
                }

                // Uses up a half spin for the largest top-tier prize, the same as for the smallest
                // one; the count does not depend on the amount.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 adds 7000000. The prize codes are not sorted by value: 60 pays more than
                // 30 but less than 20 in this tier.
                tempvalue = System.Numerics.BigInteger.Parse("7000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("7000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Seven digits on their own put the total over six characters, so this branch
                // shows the score through Calculations. Example: 0 + 7000000 = "7000000".
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "7M" stands for the 7000000 added above.
                    totalEarnedValue.text = "you earned $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 7M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 7M";
                }

                // Uses up one half spin for code 60.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 adds 250000000, half of the code-50 amount in this tier.
                tempvalue = System.Numerics.BigInteger.Parse("250000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("250000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // A nine-digit increment makes the total at least nine characters for a
                // non-negative prior score, so the else branch runs.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "250M" shows 250000000. The code-10 branch of this tier uses "250K", one
                    // letter apart, so the suffix is what tells the two amounts apart in the
                    // message.
                    totalEarnedValue.text = "you earned $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 250M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 250M";
                }

                // Uses up a half spin for code 70.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 adds 50000000 to both totals.
                tempvalue = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: a prior score of 123456 plus 50000000 gives 50123456, eight characters,
                // so the label goes through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "50M" matches 50000000.
                    totalEarnedValue.text = "you earned $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 50M";
                }

                // Uses up a half spin for code 80.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 adds 1000000, the smallest amount in this tier that still has seven
                // digits. Even from 0, the total is "1000000".
                tempvalue = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // 1000000 is the first value with seven characters, so this branch also always
                // uses the Calculations path for a non-negative prior score.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "1M" stands for 1000000.
                    totalEarnedValue.text = "you earned $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 1M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 1M";
                }

                // Uses up a half spin for code 90, the last code this tier checks.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }

            // Started after every top-tier half spin, including one whose prize code matched no
            // branch. It gets 1.0f and runs as its own coroutine; this method reaches its end
            // right after starting it. This tier does not stop GameManager's audio.
            StartCoroutine(waitforspinObject(1.0f));
        }
        else if (PlayerPrefs.GetInt("currentlevel18") == 1 || PlayerPrefs.GetInt("currentlevel19") == 1 || PlayerPrefs.GetInt("currentlevel20") == 1 || PlayerPrefs.GetInt("currentlevel21") == 1 || PlayerPrefs.GetInt("currentlevel22") == 1 || PlayerPrefs.GetInt("currentlevel23") == 1 || PlayerPrefs.GetInt("currentlevel24") == 1 || PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            // Levels 18 to 25, reached only when no level 26 to 30 flag equals 1. The codes and
            // steps are the same as in the tier above, with smaller amounts. Each amount is also
            // smaller than the one a full spin pays for the same code in this tier.
            if (prize[itemNumber] == 10)
            {
                // Code 10 adds 25000, a tenth of the matching top-tier half-spin amount. The
                // stored strings must still parse as integers, or the award stops here.
                tempvalue = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // A five-digit increment keeps small totals on the raw path. Example: 900000 +
                // 25000 = 925000 has six characters and prints directly; 980000 + 25000 = 1005000
                // has seven and goes through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "25K" shows 25000; the K suffix means three zeros.
                    totalEarnedValue.text = "you earned $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 25K";
                }

                // Uses up a half spin after the 25000 award.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 adds 1300000. The amount is written out in full here, while the message
                // below uses the decimal abbreviation 1.3M.
                tempvalue = System.Numerics.BigInteger.Parse("1300000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1300000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Seven digits alone put the total past six characters, so even a prior score of 0
                // gives "1300000" and takes the Calculations path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "1.3M" is the only label in this tier that uses a decimal point; it is a
                    // literal string, not a formatted number, so locale decimal separators do not
                    // apply to it.
                    totalEarnedValue.text = "you earned $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 1.3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 1.3M";
                }

                // Uses up a half spin for code 20.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 adds 250000 here, the same amount that code 10 pays in the top half-spin
                // tier.
                tempvalue = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 700000 + 250000 = 950000 has six characters and prints raw; 750000 +
                // 250000 = 1000000 has seven and goes through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "250K" shows 250000.
                    totalEarnedValue.text = "you earned $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 250K";
                }

                // Uses up a half spin for code 30.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 adds 3000000 to both saved totals.
                tempvalue = System.Numerics.BigInteger.Parse("3000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("3000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Seven digits alone are past the six-character limit, so non-negative prior
                // scores always reach Calculations here.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "3M" shows 3000000, the same text as code 30 in the top half-spin tier.
                    totalEarnedValue.text = "you earned $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 3M";
                }

                // Uses up a half spin for code 40.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 adds 50000000, the largest half-spin amount in this tier, as in every
                // tier where code 50 pays the most.
                tempvalue = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // An eight-digit increment sends the label through Calculations for any
                // non-negative prior score.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "50M" stands for 50000000.
                    totalEarnedValue.text = "you earned $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 50M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 50M";
                }

                // Uses up a half spin for code 50.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 adds 750000, a six-digit amount, so the raw or formatted label depends
                // on the prior score.
                tempvalue = System.Numerics.BigInteger.Parse("750000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("750000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 200000 + 750000 = 950000 prints raw as "$ 950000"; 300000 + 750000 =
                // 1050000 has seven characters and uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "750K" shows 750000.
                    totalEarnedValue.text = "you earned $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 750K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 750K";
                }

                // Uses up a half spin for code 60.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 adds 25000000, the same amount that code 40 pays in the top half-spin
                // tier.
                tempvalue = System.Numerics.BigInteger.Parse("25000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Eight digits from the increment alone mean the Calculations path runs for
                // non-negative prior scores.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "25M" shows 25000000.
                    totalEarnedValue.text = "you earned $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 25M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 25M";
                }

                // Uses up a half spin for code 70.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 adds 5000000.
                tempvalue = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 0 + 5000000 = "5000000", seven characters, so even an empty-valued
                // score of zero shows through Calculations here.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "5M" matches the 5000000 added above.
                    totalEarnedValue.text = "you earned $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 5M";
                }

                // Uses up a half spin for code 80.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 adds 100000, the smallest amount but one in this tier, after the 25000
                // of code 10.
                tempvalue = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 899999 + 100000 = 999999 is the largest total that still prints raw;
                // one more point gives 1000000 and the Calculations path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "100K" shows 100000.
                    totalEarnedValue.text = "you earned $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 100K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 100K";
                }

                // Uses up a half spin for code 90.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }

            // As in the top tier, the follow-up coroutine starts with 1.0f whether or not a prize
            // code matched, and the audio is left as it is.
            StartCoroutine(waitforspinObject(1.0f));
        }
        else if (PlayerPrefs.GetInt("currentlevel10") == 1 || PlayerPrefs.GetInt("currentlevel11") == 1 || PlayerPrefs.GetInt("currentlevel12") == 1 || PlayerPrefs.GetInt("currentlevel13") == 1 || PlayerPrefs.GetInt("currentlevel14") == 1 || PlayerPrefs.GetInt("currentlevel15") == 1 || PlayerPrefs.GetInt("currentlevel16") == 1 || PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            // Levels 10 to 17, reached only when no higher-tier flag equals 1. The same nine codes
            // pay still smaller amounts, each below the full-spin payout for that code in this
            // tier.
            if (prize[itemNumber] == 10)
            {
                // Code 10 adds 3000 to both totals.
                tempvalue = System.Numerics.BigInteger.Parse("3000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("3000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Small increments usually keep the raw path. Example: 5000 + 3000 = 8000 prints
                // as "$ 8000"; only a prior score of at least 997000 pushes the total to seven
                // characters.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }


                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "3K" shows 3000.
                    totalEarnedValue.text = "you earned $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 3K";
                }

                // Uses up a half spin for code 10.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 adds 125000.
                tempvalue = System.Numerics.BigInteger.Parse("125000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("125000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 874999 + 125000 = 999999 still prints raw; 875000 + 125000 = 1000000
                // goes through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }


                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "125K" stands for 125000.
                    totalEarnedValue.text = "you earned $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 125K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 125K";
                }

                // Uses up a half spin for code 20.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 adds 25000, the same amount that code 10 pays in the level 18 to 25
                // half-spin tier.
                tempvalue = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 40000 + 25000 = 65000 has five characters and prints directly.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "25K" shows 25000.
                    totalEarnedValue.text = "you earned $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 25K";
                }

                // Uses up a half spin for code 30.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 adds 250000.
                tempvalue = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 749999 + 250000 = 999999 prints raw; 750000 + 250000 = 1000000 has
                // seven characters and uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "250K" shows 250000.
                    totalEarnedValue.text = "you earned $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 250K";
                }

                // Uses up a half spin for code 40.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 adds 5000000, the largest half-spin amount in this tier.
                tempvalue = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Seven digits on their own exceed the limit, so the Calculations path runs for
                // any non-negative prior score.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "5M" shows 5000000.
                    totalEarnedValue.text = "you earned $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 5M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 5M";
                }

                // Uses up a half spin for code 50.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 adds 75000.
                tempvalue = System.Numerics.BigInteger.Parse("75000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("75000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 924999 + 75000 = 999999 prints raw; 925000 + 75000 = 1000000 uses
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "75K" stands for 75000.
                    totalEarnedValue.text = "you earned $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 75K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 75K";
                }

                // Uses up a half spin for code 60.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 adds 3000000, the second-largest amount in this tier.
                tempvalue = System.Numerics.BigInteger.Parse("3000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("3000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Seven digits from the increment alone send the label through Calculations for a
                // non-negative prior score.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "3M" shows 3000000.
                    totalEarnedValue.text = "you earned $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 3M";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 3M";
                }

                // Uses up a half spin for code 70.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 adds 500000.
                tempvalue = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 499999 + 500000 = 999999 prints raw; 500000 + 500000 = 1000000 uses
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "500K" shows 500000.
                    totalEarnedValue.text = "you earned $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 500K";
                }

                // Uses up a half spin for code 80.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 adds 10000.
                tempvalue = System.Numerics.BigInteger.Parse("10000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("10000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 120000 + 10000 = 130000 has six characters and prints as "$ 130000".
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "10K" stands for 10000.
                    totalEarnedValue.text = "you earned $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 10K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 10K";
                }

                // Uses up a half spin for code 90.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }

            // Same follow-up as the higher tiers: started with 1.0f after the chain, even when no
            // code matched, and the audio is not stopped.
            StartCoroutine(waitforspinObject(1.0f));
        }
        else
        {
            // Fallback half-spin tier for any state where no level 10 to 30 flag equals 1,
            // including levels below 10 and a missing flag key, since GetInt returns 0 for it.
            // Every amount here is smaller than the full-spin amount for the same code in the
            // fallback tier.
            if (prize[itemNumber] == 10)
            {
                // Code 10 adds 250, the smallest amount in the whole file.
                tempvalue = System.Numerics.BigInteger.Parse("250") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("250") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 999750 + 250 = 1000000 is the first total of seven characters; anything
                // lower prints raw, such as 1000 + 250 = "$ 1250".
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }


                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // Unlike the other labels, "250" has no K or M suffix because the amount is
                    // below a thousand.
                    totalEarnedValue.text = "you earned $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 250";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 250";
                }

                // Uses up a half spin for code 10.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 adds 13000.
                tempvalue = System.Numerics.BigInteger.Parse("13000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("13000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 500 + 13000 = 13500 has five characters and prints directly.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "13K" shows 13000.
                    totalEarnedValue.text = "you earned $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 13K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 13K";
                }

                // Uses up a half spin for code 20.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 adds 3000.
                tempvalue = System.Numerics.BigInteger.Parse("3000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("3000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 997000 + 3000 = 1000000 is where the label switches to Calculations;
                // smaller totals print raw.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "3K" shows 3000.
                    totalEarnedValue.text = "you earned $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 3K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 3K";
                }

                // Uses up a half spin for code 30.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 adds 25000.
                tempvalue = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 975000 + 25000 = 1000000 has seven characters; 974999 + 25000 = 999999
                // still prints raw.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "25K" shows 25000.
                    totalEarnedValue.text = "you earned $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 25K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 25K";
                }

                // Uses up a half spin for code 40.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 adds 500000, the largest half-spin amount in the fallback tier.
                tempvalue = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 0 + 500000 = 500000 prints raw; 600000 + 500000 = 1100000 uses
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "500K" shows 500000.
                    totalEarnedValue.text = "you earned $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 500K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 500K";
                }

                // Uses up a half spin for code 50.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 adds 7000.
                tempvalue = System.Numerics.BigInteger.Parse("7000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("7000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 3000 + 7000 = 10000 has five characters and prints as "$ 10000".
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "7K" shows 7000.
                    totalEarnedValue.text = "you earned $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 7K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 7K";
                }

                // Uses up a half spin for code 60.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 adds 250000.
                tempvalue = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 749999 + 250000 = 999999 prints raw; one more gives seven characters
                // and the Calculations path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "250K" shows 250000.
                    totalEarnedValue.text = "you earned $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 250K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 250K";
                }

                // Uses up a half spin for code 70.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 adds 50000.
                tempvalue = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Example: 950000 + 50000 = 1000000 switches to Calculations; 20000 + 50000 =
                // 70000 prints raw.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "50K" shows 50000.
                    totalEarnedValue.text = "you earned $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 50K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 50K";
                }

                // Uses up a half spin for code 80.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 adds 1000 to both saved totals.
                tempvalue = System.Numerics.BigInteger.Parse("1000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                // Example: 999000 + 1000 = 1000000 is the first seven-character total here;
                // anything below prints raw.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                {
                    // "1K" shows 1000.
                    totalEarnedValue.text = "you earned $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                {
                    totalEarnedValue.text = "usted ganó $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                {
                    totalEarnedValue.text = "Sie verdient $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                {
                    totalEarnedValue.text = "tu as gagné $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                {
                    totalEarnedValue.text = "你赚取了 $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                {
                    totalEarnedValue.text = "Вы заработали $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                {
                    totalEarnedValue.text = "zarobiłeś $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                {
                    totalEarnedValue.text = "você ganhou $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                {
                    totalEarnedValue.text = "je hebt verdiend $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                {
                    totalEarnedValue.text = "hai guadagnato $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                {
                    totalEarnedValue.text = "당신은 적립 $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                {
                    totalEarnedValue.text = "kazandın $ 1K";
                }

                if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                {
                    totalEarnedValue.text = "لقد حصلت على $ 1K";
                }

                // Uses up a half spin for code 90, the last half-spin branch.
                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") - 1);
            }

            // Only the fallback tier stops GameManager's audio, and it does so on both the
            // half-spin and full-spin paths; the three higher tiers leave the audio as it is. The
            // stop runs before the follow-up coroutine starts, whatever the prize code.
            GameManager.instance.audio.Stop();
            // Started after the audio stop, with 1.0f, as in every other tier.
            StartCoroutine(waitforspinObject(1.0f));
        }

       }
        else if (PlayerPrefs.GetInt("currentlevel26") == 1 || PlayerPrefs.GetInt("currentlevel27") == 1 || PlayerPrefs.GetInt("currentlevel28") == 1 || PlayerPrefs.GetInt("currentlevel29") == 1 || PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            // Full-spin path for levels 26 to 30, reached when halfspins is zero or less or
            // missing. Nothing is decremented here, and each code pays through AwardSpinPrize,
            // which does the same score, label and message steps as the inline half-spin branches.
            if (prize[itemNumber] == 10)
            {
                // 500000 against 250000 for a half spin with code 10 in this tier. The second
                // argument is only the text shown and must be kept in step with the first.
                AwardSpinPrize("500000", "500K");
            }
            else if (prize[itemNumber] == 20)
            {
                // 25000000 against 13000000 for the half-spin code 20, so full amounts are not
                // always exactly double.
                AwardSpinPrize("25000000", "25M");
            }
            else if (prize[itemNumber] == 30)
            {
                // 5000000 against 3000000 for the half-spin code 30.
                AwardSpinPrize("5000000", "5M");
            }
            else if (prize[itemNumber] == 40)
            {
                // 50000000 against 25000000 for the half-spin code 40.
                AwardSpinPrize("50000000", "50M");
            }
            else if (prize[itemNumber] == 50)
            {
                // The largest payout in the file: 1000000000, ten digits, shown as "1B".
                // BigInteger keeps the sum exact however large gamescore has grown.
                AwardSpinPrize("1000000000", "1B");
            }
            else if (prize[itemNumber] == 60)
            {
                // 15000000 against 7000000 for the half-spin code 60.
                AwardSpinPrize("15000000", "15M");
            }
            else if (prize[itemNumber] == 70)
            {
                // 500000000 against 250000000 for the half-spin code 70.
                AwardSpinPrize("500000000", "500M");
            }
            else if (prize[itemNumber] == 80)
            {
                // 100000000 against 50000000 for the half-spin code 80.
                AwardSpinPrize("100000000", "100M");
            }
            else if (prize[itemNumber] == 90)
            {
                // 2000000 against 1000000 for the half-spin code 90.
                AwardSpinPrize("2000000", "2M");
            }

            // Runs after the chain even when prize[itemNumber] matched none of the nine codes, so
            // an unmatched code still ends in the follow-up coroutine, with no score change.
            StartCoroutine(waitforspinObject(1.0f));
        }
        else if (PlayerPrefs.GetInt("currentlevel18") == 1 || PlayerPrefs.GetInt("currentlevel19") == 1 || PlayerPrefs.GetInt("currentlevel20") == 1 || PlayerPrefs.GetInt("currentlevel21") == 1 || PlayerPrefs.GetInt("currentlevel22") == 1 || PlayerPrefs.GetInt("currentlevel23") == 1 || PlayerPrefs.GetInt("currentlevel24") == 1 || PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            // Full-spin path for levels 18 to 25. Each amount here is one tenth of the same code's
            // amount in the full-spin tier above.
            if (prize[itemNumber] == 10)
            {
                // 50000 against 25000 for the half-spin code 10 in this tier.
                AwardSpinPrize("50000", "50K");
            }
            else if (prize[itemNumber] == 20)
            {
                // "2.5M" is a literal label with a decimal point, standing for 2500000.
                AwardSpinPrize("2500000", "2.5M");
            }
            else if (prize[itemNumber] == 30)
            {
                // 500000 against 250000 for the half-spin code 30.
                AwardSpinPrize("500000", "500K");
            }
            else if (prize[itemNumber] == 40)
            {
                // 5000000 against 3000000 for the half-spin code 40.
                AwardSpinPrize("5000000", "5M");
            }
            else if (prize[itemNumber] == 50)
            {
                // The largest amount in this tier, 100000000, matching code 50's place as the top
                // prize in every tier.
                AwardSpinPrize("100000000", "100M");
            }
            else if (prize[itemNumber] == 60)
            {
                // "1.5M" is a literal label for 1500000.
                AwardSpinPrize("1500000", "1.5M");
            }
            else if (prize[itemNumber] == 70)
            {
                // 50000000 against 25000000 for the half-spin code 70.
                AwardSpinPrize("50000000", "50M");
            }
            else if (prize[itemNumber] == 80)
            {
                // 10000000 against 5000000 for the half-spin code 80.
                AwardSpinPrize("10000000", "10M");
            }
            else if (prize[itemNumber] == 90)
            {
                // 200000 against 100000 for the half-spin code 90.
                AwardSpinPrize("200000", "200K");
            }

            // The follow-up coroutine starts with 1.0f, and the audio is not stopped in this tier.
            StartCoroutine(waitforspinObject(1.0f));
        }
        else if (PlayerPrefs.GetInt("currentlevel10") == 1 || PlayerPrefs.GetInt("currentlevel11") == 1 || PlayerPrefs.GetInt("currentlevel12") == 1 || PlayerPrefs.GetInt("currentlevel13") == 1 || PlayerPrefs.GetInt("currentlevel14") == 1 || PlayerPrefs.GetInt("currentlevel15") == 1 || PlayerPrefs.GetInt("currentlevel16") == 1 || PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            // Full-spin path for levels 10 to 17. Its amounts are again one tenth of the tier
            // above for each code.
            if (prize[itemNumber] == 10)
            {
                // 5000 against 3000 for the half-spin code 10 in this tier.
                AwardSpinPrize("5000", "5K");
            }
            else if (prize[itemNumber] == 20)
            {
                // 250000 against 125000 for the half-spin code 20.
                AwardSpinPrize("250000", "250K");
            }
            else if (prize[itemNumber] == 30)
            {
                // 50000 against 25000 for the half-spin code 30.
                AwardSpinPrize("50000", "50K");
            }
            else if (prize[itemNumber] == 40)
            {
                // 500000 against 250000 for the half-spin code 40.
                AwardSpinPrize("500000", "500K");
            }
            else if (prize[itemNumber] == 50)
            {
                // 10000000 against 5000000 for the half-spin code 50.
                AwardSpinPrize("10000000", "10M");
            }
            else if (prize[itemNumber] == 60)
            {
                // 150000 against 75000 for the half-spin code 60.
                AwardSpinPrize("150000", "150K");
            }
            else if (prize[itemNumber] == 70)
            {
                // 5000000 against 3000000 for the half-spin code 70.
                AwardSpinPrize("5000000", "5M");
            }
            else if (prize[itemNumber] == 80)
            {
                // 1000000 against 500000 for the half-spin code 80.
                AwardSpinPrize("1000000", "1M");
            }
            else if (prize[itemNumber] == 90)
            {
                // 20000 against 10000 for the half-spin code 90.
                AwardSpinPrize("20000", "20K");
            }

            // Same follow-up as the higher full-spin tiers, with no audio stop.
            StartCoroutine(waitforspinObject(1.0f));
        }
        else
        {
            // Fallback full-spin tier for any state where no level 10 to 30 flag equals 1. Its
            // amounts are one tenth of the level 10 to 17 full-spin amounts.
            if (prize[itemNumber] == 10)
            {
                // Both arguments are "500" because amounts under a thousand are shown without a
                // suffix.
                AwardSpinPrize("500", "500");
            }
            else if (prize[itemNumber] == 20)
            {
                // 25000 against 13000 for the half-spin code 20 in the fallback tier.
                AwardSpinPrize("25000", "25K");
            }
            else if (prize[itemNumber] == 30)
            {
                // 5000 against 3000 for the half-spin code 30.
                AwardSpinPrize("5000", "5K");
            }
            else if (prize[itemNumber] == 40)
            {
                // 50000 against 25000 for the half-spin code 40.
                AwardSpinPrize("50000", "50K");
            }
            else if (prize[itemNumber] == 50)
            {
                // 1000000 against 500000 for the half-spin code 50; this is the only fallback
                // full-spin amount with seven digits, so it alone always shows through
                // Calculations.
                AwardSpinPrize("1000000", "1M");
            }
            else if (prize[itemNumber] == 60)
            {
                // 15000 against 7000 for the half-spin code 60.
                AwardSpinPrize("15000", "15K");
            }
            else if (prize[itemNumber] == 70)
            {
                // 500000 against 250000 for the half-spin code 70.
                AwardSpinPrize("500000", "500K");
            }
            else if (prize[itemNumber] == 80)
            {
                // 100000 against 50000 for the half-spin code 80.
                AwardSpinPrize("100000", "100K");
            }
            else if (prize[itemNumber] == 90)
            {
                // 2000 against 1000 for the half-spin code 90.
                AwardSpinPrize("2000", "2K");
            }

            // As on the half-spin path, only the fallback tier stops GameManager's audio, and it
            // stops it even when no code matched.
            GameManager.instance.audio.Stop();
            // The last statement of the coroutine; it ends right after starting the follow-up.
            StartCoroutine(waitforspinObject(1.0f));
        }
    }

    // Adds a full-spin prize to both saved scores and shows the localized win message.
    private void AwardSpinPrize(string amount, string label)
    {
        // amount must be a decimal integer string; it is parsed on every call and added to the
        // parsed gamescore. tempvalue is a shared field, overwritten on every payout, so its value
        // only reflects the latest award. Example: amount "5000" with a stored "12000" gives
        // 17000.
        tempvalue = System.Numerics.BigInteger.Parse(amount) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        // Saved as a string so the full BigInteger value fits into PlayerPrefs.
        PlayerPrefs.SetString("gamescore", tempvalue.ToString());
        // amount is parsed a second time for FBIscore, which grows by the same increment from its
        // own stored value. tempvalue1 is the shared field for this second sum.
        tempvalue1 = System.Numerics.BigInteger.Parse(amount) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
        // Written after gamescore, so if FBIscore fails to parse, gamescore has already changed
        // and the display and message steps below are skipped.
        PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

        // The shown form depends on the stored string's length. Example: "17000" has five
        // characters and prints raw; a total of 1000000 or more has at least seven characters for
        // a non-negative score and goes through Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            // Reads the value back from PlayerPrefs, so the label shows the string just stored.
            GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        }
        else
        {
            // Seven or more characters go to GameManager.instance.Calculations, and its result
            // follows the "$ " prefix.
            GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // label is appended as given and never checked against amount, so a caller that passes
        // "50K" with "5000" shows the wrong figure. The thirteen checks are separate ifs; an
        // unlisted code leaves totalEarnedValue unchanged.
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
        {
            // Example: label "2.5M" gives "you earned $ 2.5M".
            totalEarnedValue.text = "you earned $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
        {
            totalEarnedValue.text = "usted ganó $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
        {
            totalEarnedValue.text = "Sie verdient $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
        {
            totalEarnedValue.text = "tu as gagné $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
        {
            // Each message is built the same way: a fixed phrase, a space, the dollar sign, a
            // space, then the label.
            totalEarnedValue.text = "你赚取了 $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
        {
            totalEarnedValue.text = "Вы заработали $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
        {
            totalEarnedValue.text = "zarobiłeś $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
        {
            totalEarnedValue.text = "você ganhou $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
        {
            totalEarnedValue.text = "je hebt verdiend $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
        {
            totalEarnedValue.text = "hai guadagnato $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
        {
            totalEarnedValue.text = "당신은 적립 $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
        {
            totalEarnedValue.text = "kazandın $ " + label;
        }

        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
        {
            // Last of the thirteen checks. The method changes nothing else: halfspins, the level
            // flags and the audio are left to the caller.
            totalEarnedValue.text = "لقد حصلت على $ " + label;
        }
    }
}
