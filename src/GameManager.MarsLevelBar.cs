/*
 * Sizes a progress bar for the Mars level from a stored counter. The method checks pairs of saved
 * flags to find which of 30 stages is active. It then reads the counter string saved under
 * "marslevelindicate", multiplies it by 375, divides by that stage's divisor and writes the
 * integer result as the bar's local X scale, so a counter equal to the divisor gives a width of
 * 375. The arithmetic uses System.Numerics.BigInteger because the counter and the divisors grow
 * past 64-bit integers, and the Vector3 alias selects Unity's vector type over the System.Numerics
 * one. Only the stage 30 branch stops the bar when it is full: it resets the counter, raises
 * "marsgamelevel" and updates that level's label.
 */
using UnityEngine;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Tests stages 1 through 30 in order and runs only the first stage whose two flags both equal
    /// 1, so if stages 3 and 5 are both flagged, only stage 3 is drawn. If no pair matches, the
    /// method returns without changing the bar or the fields marstempindicatevalue and
    /// marstempindicatevalue1. Every branch parses the stored counter again, so it must already be
    /// saved as a decimal integer string. BigInteger.Parse throws on anything else, including the
    /// empty string that PlayerPrefs.GetString returns for a missing key.
    /// </summary>
    void marslevelCalucation()
    {
        // A stage counts only when both its current-level flag and its only-one-level flag are 1;
        // either flag alone is ignored.
        if (PlayerPrefs.GetInt("marsmaincurrentlevel1") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel1") == 1)
        {
            // Multiplying by 375 before dividing keeps precision, because BigInteger division
            // truncates toward zero. With a counter of 4000, the product is 4000 × 375 =
            // 1,500,000.
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // Continuing the example, 1,500,000 / 10000 = 150, so the bar is 150 wide. A counter
            // of 10000 gives the full 375. No cap applies in this branch, so 20000 gives 750.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("10000"));
            // The quotient passes through ToString and int.Parse, so it must fit in an int or the
            // parse throws OverflowException. Y and Z scale stay at 1, so only the width changes.
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel2") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel2") == 1)
        {
            // Same computation as stage 1; only the divisor in the next line differs from stage to
            // stage.
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // This divisor is seven times stage 1's. A counter of 35000 gives 35000 × 375 =
            // 13,125,000, and 13,125,000 / 70000 = 187.5, which truncates to a width of 187.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("70000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel3") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel3") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // From here on each divisor is roughly eight times the one before, so the counter
            // needed to fill the bar grows about eightfold per stage.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("560000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel4") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel4") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // Stage 4 fills at 4,480,000. Half of that, 2,240,000, gives 375 × 2,240,000 /
            // 4,480,000 = 187.5, which truncates to 187.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("4480000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel5") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel5") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // Because of truncation, small counters draw nothing here. 95,573 × 375 = 35,839,875,
            // which is still below the divisor and gives width 0, while 95,574 is the first
            // counter to give width 1.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("35840000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel6") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel6") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("286720000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel7") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel7") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // This divisor is already larger than an int can hold. Only the quotient has to fit an
            // int for int.Parse, and the quotient stays near 375 as long as the counter is near
            // the divisor.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("2293760000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel8") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel8") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("18350080000"));
            // The counter is read from the stored string each time, so its size is limited only by
            // BigInteger and not by any fixed-width type.
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel9") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel9") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("146800640000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel10") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel10") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("1174405120000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel11") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel11") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("9395240960000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel12") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel12") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("75161927680000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel13") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel13") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("601295421440000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel14") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel14") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("4810363371520000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel15") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel15") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("38482906972160000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel16") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel16") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("307863255777280000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel17") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel17") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("2462906046218240000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel18") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel18") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // From this stage on the divisors are larger than long can hold, so the arithmetic
            // could not be done in a 64-bit integer.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("19703248369745920000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel19") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel19") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("157625986957967360000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel20") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel20") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("1261007895663738880000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel21") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel21") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("10088063165309911040000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }

        else if (PlayerPrefs.GetInt("marsmaincurrentlevel22") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel22") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("80704505322479288320000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel23") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel23") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("92233720368547758070000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel24") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel24") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("737869762948382064560000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel25") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel25") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("5902958103587056516480000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel26") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel26") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("47223664828696452131840000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel27") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel27") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("377789318629571617064720000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel28") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel28") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // The stage flags, not the counter, choose the divisor. Changing which stage is
            // flagged without resetting the counter can therefore make the width jump sharply.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("3022314549036572936437760000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel29") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel29") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("24178516392292583491502080000"));
            marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel30") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel30") == 1)
        {
            marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));
            // Stage 30 divides by 10^36, a much larger step than the eightfold pattern, so the bar
            // fills only when the counter reaches 10^36.
            marstempindicatevalue1 = BigInteger.Divide(marstempindicatevalue, BigInteger.Parse("1000000000000000000000000000000000000"));
            // This is the only branch that checks for a full bar. The value 375 × counter / 10^36
            // reaches 375 exactly when the counter is at least 10^36.
            if (marstempindicatevalue1 >= 375)
            {
                // Resetting the stored counter to "0" makes the next call draw an empty bar
                // instead of triggering the rollover again.
                PlayerPrefs.SetString("marslevelindicate", "0");
                // The width is set to 0 directly instead of being recomputed from the reset
                // counter.
                marslevelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // Raises the saved level by one. GetInt returns 0 for a missing key, so the first
                // rollover stores 1.
                PlayerPrefs.SetInt("marsgamelevel", PlayerPrefs.GetInt("marsgamelevel") + 1);
                // The label reads the level back after the write, so it shows the new number.
                marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
                // Clears the cached quotient so that the field matches the empty bar.
                marstempindicatevalue1 = 0;
            }
            else
            {
                // Below the threshold the quotient is between 0 and 374, so it fits an int and the
                // bar grows toward full width.
                marslevelIndicator.transform.localScale = new Vector3(int.Parse(marstempindicatevalue1.ToString()), 1, 1);
            }
        }
    }


}
