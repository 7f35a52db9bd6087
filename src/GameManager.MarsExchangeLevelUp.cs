/*
 * Handles a click on the Mars exchange upgrade. A stage number kept in PlayerPrefs picks one of
 * three purchases. Each purchase compares the stored score with the stored price, deducts the
 * price, writes the next level's price, benefit and conversion values, and refreshes the labels.
 * Score and prices are stored as decimal strings and parsed with BigInteger, so values far beyond
 * the long range are kept exactly between sessions. The stage moves forward only after a
 * successful purchase, and every click ends in marsExchangeConvetUPCommonClick.
 */
using I2.Loc;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    // Mars Exchange View
    public void marsExchangeEarthConvertClick()
    {
        // The stored stage decides which upgrade this click buys. 0 buys level 1, 1 buys level 2
        // and 2 buys level 3. Any other value, including 3 after the last level, matches no branch
        // and only falls through to marsExchangeConvetUPCommonClick.
        if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
        {
            // Both keys must hold integer text. If either does not, BigInteger.Parse throws and
            // the method ends before anything is written. The purchase goes ahead when the score
            // equals the price exactly, since the test is greater-or-equal.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice")))
            {
                // This line is reached only when the score covers the price, so it runs once for
                // each successful purchase and never for a refused click.
                commonCashMission();
                // The result goes into the shared mynumber field, which is overwritten on every
                // purchase. The comparison above keeps it at zero or more. For example, a score of
                // 5000 against a price of 3000 leaves 2000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice"));
                // The new score is stored before any label reads it back. Every later display in
                // this branch therefore shows the value after the purchase.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The digit count picks the formatter. Because the result is never negative, no
                // minus sign adds to the length. A score of 999999 has six characters and goes to
                // CalculationBelow, while 1000000 has seven and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                else
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                // These five writes set up the next level. The price written here is the one the
                // stage 1 branch will compare against on the next click.
                PlayerPrefs.SetString("ExchangeLevel", "1");
                PlayerPrefs.SetString("ExchangePrice", "1500000000000000000000000000000000000");
                // The benefit is the dollar amount shown as equal to one Marscoin. Each level
                // stores a smaller benefit than the level before it.
                PlayerPrefs.SetString("ExchangeBenfit", "1000000000000000000000000");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$1AE = M1");
                // This is the numeric form of the rate text above, and it is kept as a string so
                // it can exceed long. At levels 2 and 3, this key receives the same number that
                // the previous level stored as ExchangeBenfit.
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "1000000000000000000000000000");
                ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
                ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
                // The benefit label spans two lines: the formatted amount, then a line equating it
                // to one Marscoin.
                ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
                ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
                // These checks are independent ifs rather than else-ifs. Since the language code
                // is a single string, at most one of them matches. A code missing from this list
                // leaves earthValueinMars showing its previous text, which may be a stale score.
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    earthValueinMars.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    earthValueinMars.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    earthValueinMars.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    earthValueinMars.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    earthValueinMars.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    earthValueinMars.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    earthValueinMars.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    earthValueinMars.text = "Uw huidige EARTH waarde is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    earthValueinMars.text = "Il valore corrente è EARTH $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    earthValueinMars.text = "현재 지구 값은 $입니다 " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    earthValueinMars.text = "Geçerli TOPRAK değeri $ olan " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    earthValueinMars.text = "قيمة EARTH الحالية هي $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The PlayerPrefs flag limits the analytics event to the first purchase of this
                // level on this device. If the stored prefs are cleared, the event is sent again
                // on the next purchase.
                if (PlayerPrefs.GetInt("currency.upgrade.mars.lvl_1") == 0)
                {
                    Analytics.CustomEvent("currency.upgrade.mars.lvl_1");
                    PlayerPrefs.SetInt("currency.upgrade.mars.lvl_1", 1);
                }
                // The stage is written last, after the score, the next-level values and the labels
                // are updated. The next click then enters the stage 1 branch.
                PlayerPrefs.SetInt("marsExchangeEarthConvertClick", 1);
            }
            else
            {
                // A refused purchase writes nothing and leaves the stage as it is. The same click
                // can therefore be tried again once the score has grown.
                ExchangeNoMomeyPopUP.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
        {
            // The price compared here is the one the stage 0 purchase stored, not the price from
            // the first click.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice")))
            {
                commonCashMission();
                // This works the same way as the stage 0 deduction: the score stays zero or above,
                // and mynumber is replaced.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                else
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                // The values written here are for level 2. The benefit and the conversion number
                // both drop below their level 1 values, and the price rises for the last purchase.
                PlayerPrefs.SetString("ExchangeLevel", "2");
                PlayerPrefs.SetString("ExchangePrice", "2000000000000000000000000000000000000");
                PlayerPrefs.SetString("ExchangeBenfit", "1000000000000000000");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$1AD = M1");
                // This number equals the benefit stored at level 1.
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "1000000000000000000000000");
                ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
                ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
                ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
                ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    earthValueinMars.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    earthValueinMars.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    earthValueinMars.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    earthValueinMars.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    earthValueinMars.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    earthValueinMars.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    earthValueinMars.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    earthValueinMars.text = "Uw huidige EARTH waarde is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    earthValueinMars.text = "Il valore corrente è EARTH $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    earthValueinMars.text = "현재 지구 값은 $입니다 " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    earthValueinMars.text = "Geçerli TOPRAK değeri $ olan " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    earthValueinMars.text = "قيمة EARTH الحالية هي $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // This is a one-time event for level 2. It uses its own flag key, so it does not
                // depend on the level 1 flag.
                if (PlayerPrefs.GetInt("currency.upgrade.mars.lvl_2") == 0)
                {
                    Analytics.CustomEvent("currency.upgrade.mars.lvl_2");
                    PlayerPrefs.SetInt("currency.upgrade.mars.lvl_2", 1);
                }
                // Advancing to stage 2 makes the next click take the final purchase branch.
                PlayerPrefs.SetInt("marsExchangeEarthConvertClick", 2);
            }
            else
            {
                // Nothing is written here, and the stage stays at 1.
                ExchangeNoMomeyPopUP.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
        {
            // The price compared here is the one written by the stage 1 purchase. Stage 2 is the
            // last stage that reads ExchangePrice as a number in this method.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                else
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                // After the final level there is no further price, so the stored price and benefit
                // become placeholder texts instead of numbers.
                PlayerPrefs.SetString("ExchangeLevel", "3");
                // This text can no longer be parsed as a number. It is never parsed in this
                // method, because the stage becomes 3 below and no branch matches that value.
                PlayerPrefs.SetString("ExchangePrice", "-");
                PlayerPrefs.SetString("ExchangeBenfit", "COMPLETED");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$1AB = M1");
                // This number equals the benefit stored at level 2. It is the smallest of the
                // three conversion values.
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "1000000000000000000");
                ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
                ExchangePrice.text = Calculations(PlayerPrefs.GetString("ExchangePrice"));
                // The benefit label shows the stored text directly, without the number formatting
                // or the Marscoin line used at the earlier levels.
                ExchangeBenfit.text = PlayerPrefs.GetString("ExchangeBenfit");
                ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
                // These language checks are the same as in the other two branches: at most one
                // matches, and an unlisted code leaves the label unchanged.
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    earthValueinMars.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    earthValueinMars.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    earthValueinMars.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    earthValueinMars.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    earthValueinMars.text = "Ваше текущее значение является ЗЕМЛЯ $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    earthValueinMars.text = "Twoja aktualna wartość ziemi jest $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    earthValueinMars.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    earthValueinMars.text = "Uw huidige EARTH waarde is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    earthValueinMars.text = "Il valore corrente è EARTH $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    earthValueinMars.text = "현재 지구 값은 $입니다 " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    earthValueinMars.text = "Geçerli TOPRAK değeri $ olan " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    earthValueinMars.text = "قيمة EARTH الحالية هي $ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // This is a one-time event for level 3, tracked by its own flag key like the other
                // two levels.
                if (PlayerPrefs.GetInt("currency.upgrade.mars.lvl_3") == 0)
                {
                    Analytics.CustomEvent("currency.upgrade.mars.lvl_3");
                    PlayerPrefs.SetInt("currency.upgrade.mars.lvl_3", 1);
                }
                // Stage 3 matches none of the branches above. From now on, clicks only reach the
                // common refresh at the end of the method.
                PlayerPrefs.SetInt("marsExchangeEarthConvertClick", 3);
            }
            else
            {
                // Nothing is written here, and the stage stays at 2 until the score reaches the
                // stored price.
                ExchangeNoMomeyPopUP.SetActive(true);
            }
        }
        // This runs on every click, whether the upgrade was bought, refused for lack of money or
        // skipped because all levels are done. It refreshes the screen and keeps the trade tier.
        marsExchangeConvetUPCommonClick();
    }
}
