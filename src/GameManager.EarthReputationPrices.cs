/*
 * Reprices 29 reputation entries kept in Unity PlayerPrefs. Each price is a decimal integer string
 * stored under "reputationPrice0" to "reputationPrice28" and driven by its own integer "...Click"
 * level. For each entry the method reads the level and rewrites the price in place: doubled,
 * multiplied by 2.5 with truncation, replaced by "-", or parsed and written back unchanged.
 * BigInteger keeps prices exact after they outgrow long, and the string round trip is how each
 * value is carried between calls. Every step works on the price already stored, so repeated calls
 * compound, and the entries are handled in order 0 to 28.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs 29 independent if/else-if chains, one per level key. Each chain reads only its own
    /// level (PlayerPrefs.GetInt yields 0 for a missing key) and writes only its own price key, so
    /// no chain depends on another. Levels outside the handled set fall through every branch and
    /// leave the price as it was: negative values, values above 2 for the first entry, and values
    /// above 3 for the rest. Writes go through PlayerPrefs.SetString and reach disk only when
    /// PlayerPrefs saves.
    /// </summary>
    private void checkforreputation()
    {
        // The first entry has one fewer level than the others: 2 is its final level, and it has no
        // ×2.5 step.
        if (PlayerPrefs.GetInt("StudentClick") == 2)
        {
            // "-" marks the price as no longer numeric. If this level later reads 0 or 1,
            // BigInteger.Parse on "-" throws FormatException, and the entries after this one are
            // not processed in that call.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Doubles the stored price; new BigInteger(2.0) converts the double 2.0 exactly to 2.
            // The input is the current stored price, so each call at level 1 doubles again: 50
            // becomes 100, then 200 on the next call.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * new BigInteger(2.0);
            // ToString() with no format writes every decimal digit, which is the form the next
            // Parse reads back.
            PlayerPrefs.SetString("reputationPrice0", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Level 0 writes the same number back and only normalizes its text. BigInteger.Parse
            // accepts surrounding white space, a leading sign and leading zeros, so " +0150 " is
            // stored again as "150". The stored string must still parse as an integer, or Parse
            // throws.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", bigInteger.ToString());
        }
        // From here on each entry has four levels, 0 to 3, and level 3 replaces the price with
        // "-".
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // Multiplying by 25 before dividing by 10 gives a ×2.5 step in integer arithmetic.
            // Dividing first would lose the fraction earlier: 7/10 is 0, whereas 7*25 is 175.
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
            // BigInteger.Divide truncates toward zero, so odd prices lose half a unit: 7 becomes
            // 175/10 = 17, not 17.5, while 8 becomes 200/10 = 20 exactly.
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // Level 1 doubles, the same step as the first entry's level 1, so for these entries
            // levels 1 and 2 grow the price by ×2 and ×2.5 per call.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice1", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // An unset level key also lands here, because GetInt returns 0 by default, so an entry
            // whose level was never set still needs a parseable price.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", bigInteger.ToString());
        }
        // At level 2 a stored 3 becomes 3*25 = 75, then 75/10 = 7; at level 1 the same 3 would
        // become 6.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice2", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", bigInteger.ToString());
        }
        // Repeated calls at level 2 compound, with truncation at each step: 4 → 10 → 25 → 62 →
        // 155. 625/10 drops the half before the next multiply.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            // Negative prices also truncate toward zero: -7*25 = -175, and -175/10 = -17, not -18.
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice3", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", bigInteger.ToString());
        }
        // A price of 0 stays 0 at levels 0, 1 and 2, since 0*2 and 0*25/10 are both 0; only level
        // 3 changes it, to "-".
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            // BigInteger multiplication does not overflow. A stored 9223372036854775807, the
            // largest long, doubles to 18446744073709551614 and is written back as that full digit
            // string.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice4", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", bigInteger.ToString());
        }
        // Level 3 writes "-" on every call, not just once, so the price stays "-" for as long as
        // the level stays 3, whatever was stored before.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            // Doubling is exact for odd and even prices alike, unlike the ×2.5 step: 13 becomes 26
            // here, but 32 at level 2, from 325/10.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice5", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", bigInteger.ToString());
        }
        // Each condition reads the level with a fresh PlayerPrefs.GetInt. The reads agree within a
        // call because the method writes only reputationPrice keys, never a level key.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            // Two calls at level 1 multiply by 4 in total: 125 → 250 → 500.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice6", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", bigInteger.ToString());
        }
        // A level of 5, or any other value outside 0 to 3, matches none of the branches below, so
        // the stored text, "-" or a number, stays exactly as it was.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            // With a price of 1 the ×2.5 step gives 25/10 = 2, and with 2 it gives 5, so small
            // prices rise unevenly.
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice7", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", bigInteger.ToString());
        }
        // The chain only tests for equality, so a level can jump straight from 0 to 3; no branch
        // needs levels 1 or 2 to have run first.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            // A stored -4 doubles to -8; the sign is kept through both the multiply and the round
            // trip through text.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice8", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", bigInteger.ToString());
        }
        // Holding level 2 for three calls applies ×2.5 three times, truncating each time: 6 → 15 →
        // 37 → 92, below the exact 93.75.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice9", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            // Reparsing removes leading zeros and a negative zero, so "000" is stored as "0" and
            // "-0" as "0".
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", bigInteger.ToString());
        }
        // Changing the level from 2 to 1 between calls changes only the next step, from ×2.5 to
        // ×2, without undoing earlier growth: 40 at level 2 becomes 100, then 200 at level 1.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice10", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", bigInteger.ToString());
        }
        // Each price key is written at most once per call, by exactly one branch, or not at all
        // when the level falls outside 0 to 3.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice11", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", bigInteger.ToString());
        }
        // The ×2.5 step keeps full precision at any size: 1000000000000000000001 gives
        // 25000000000000000000025/10 = 2500000000000000000002.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice12", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", bigInteger.ToString());
        }
        // Level 0 leaves the numeric value fixed however many calls run: 512 stays 512.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice13", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", bigInteger.ToString());
        }
        // Level 1 on a price of 1 gives 2, and level 2 gives only 2 as well, because 25/10
        // truncates to 2.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice14", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", bigInteger.ToString());
        }
        // For any positive price, level 2 gives at least as much as level 1, since truncating the
        // ×2.5 result drops less than one unit: 3 → 7, against 6 from doubling.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice15", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", bigInteger.ToString());
        }
        // Only odd prices lose anything at the ×2.5 step: 99 → 2475/10 = 247, while 98 → 245
        // exactly.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice16", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", bigInteger.ToString());
        }
        // The level key must match "EnterprenurClick" character for character; a level saved under
        // any other key string is not read, and GetInt returns 0, so the level-0 branch runs.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice17", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", bigInteger.ToString());
        }
        // The default integer style of BigInteger.Parse rejects exponents and group separators, so
        // "1e3" or "1,000" stored here throws at levels 0 to 2; only digits with an optional sign
        // are accepted.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice18", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", bigInteger.ToString());
        }
        // Level 2 on 20 gives 500/10 = 50, and a second call gives 1250/10 = 125.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice19", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", bigInteger.ToString());
        }
        // Entries are independent: this one can sit at level 3 showing "-" while the next is still
        // doubling at level 1.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice20", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", bigInteger.ToString());
        }
        // Level 1 on 333 gives 666; level 2 on 333 gives 8325/10 = 832.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice21", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", bigInteger.ToString());
        }
        // Level 3 discards the number outright. This method keeps no other copy of the price, so
        // moving the level back down leaves no value to resume from.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice22", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", bigInteger.ToString());
        }
        // Level 2 on 1000 gives 2500, and level 1 gives 2000.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice23", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", bigInteger.ToString());
        }
        // Level 2 on 12 gives 300/10 = 30 exactly, because 12 is even; level 1 gives 24.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice24", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", bigInteger.ToString());
        }
        // Three calls at level 1 multiply by 8: 7 → 14 → 28 → 56.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice25", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", bigInteger.ToString());
        }
        // Level 2 on -3 gives -75/10 = -7; truncation moves the result toward zero.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice26", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", bigInteger.ToString());
        }
        // The price key index, not the level name, pairs each chain with its price; the indexes
        // run 0 to 28 in the same order as the chains.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice27", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", bigInteger.ToString());
        }
        // This last chain ends the method. It returns nothing, so the results are seen only by
        // reading the reputationPrice keys back from PlayerPrefs.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
            BigInteger bigInteger = BigInteger.Divide(value, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * new BigInteger(2.0);
            PlayerPrefs.SetString("reputationPrice28", bigInteger.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", bigInteger.ToString());
        }
    }
}
