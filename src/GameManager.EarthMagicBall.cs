/*
 * Decides what the magic ball popup offers when the player taps it, and reports the tap.
 * MagicBallClick reads saved flags from PlayerPrefs. Three of them decide whether the popup may
 * open, the integer under magicautoclickonce picks a reward stage, and per-stage flags choose
 * between a timed bonus offer and a cash reward. Cash rewards are a percentage of the saved
 * gamescore string, computed with System.Numerics.BigInteger into the fields tempmynumber12 and
 * tempmynumber13 and shown through Calculations in the current I2 Localization language. The
 * method only writes label text, toggles objects and sends analytics events; it grants no reward
 * and changes no saved key.
 */
using I2.Loc;
using UnityEngine;
using System;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a tap on the magic ball. When all three gates pass, it opens MagicBallPopUp, closes
    /// the store, writes one offer into magicballLabel and starts the ball's sprite animation. In
    /// every case it then sends the magicball.earth analytics event. The store-box block at the end
    /// runs only if the store object is still active at that point, and the popup branch rules that
    /// out because it deactivates the store first.
    /// </summary>
    public void MagicBallClick()
    {
        // All three conditions must hold: both saved ints read 0 and the magicbufferbool field is
        // false. PlayerPrefs.GetInt yields 0 for a key that was never saved, so a fresh install
        // passes. If any condition fails, the popup, label and animation are left alone, but the
        // analytics event and the store block below still run.
        if ((PlayerPrefs.GetInt("magicballshow") == 0)&& (PlayerPrefs.GetInt("magicballshowadbuffer") == 0)&& (magicbufferbool==false))
        {
            // MagicBallPopUp is activated before any label text is chosen. One of the stage
            // branches below then replaces its text, or leaves the old text in place if the
            // language code is not one the branch handles.
            MagicBallPopUp.SetActive(true);
            // Closing the store here makes store.activeSelf false at the check near the end of the
            // method. As a result, the store-box highlighting never runs in the same call that
            // opens the popup.
            store.SetActive(false);
            // magicautoclickonce acts as a stage counter. Values 0 through 9 each have their own
            // branch, and any other value, including negatives, falls to the final else with a 10
            // percent cash reward. Each branch only chooses text, and this method never advances
            // the stage.
            if(PlayerPrefs.GetInt("magicautoclickonce")==0)
            {
                // Stage 0 offers the 30-second auto clicker only when neither autoclickerlifeonce
                // nor magicautoclickActive is set and the device reports more than 1900 MB of
                // system memory (SystemInfo.systemMemorySize is in megabytes). Otherwise it falls
                // back to a cash reward whose size depends on the memory figure, as the two
                // branches below show.
                if ((PlayerPrefs.GetInt("autoclickerlifeonce") == 0)&& (PlayerPrefs.GetInt("magicautoclickActive")==0) && (SystemInfo.systemMemorySize > 1900))
                {
                    // Each language chain compares LocalizationManager.CurrentLanguageCode against
                    // thirteen codes in turn. There is no final else, so with any other code the
                    // label keeps whatever text it already had from an earlier call or from the
                    // scene.
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        // The embedded \n breaks the label into two lines. Each other language
                        // sets its own string with its own break.
                        magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "Ver un anuncio para conseguir\nAuto Clicker durante 30 segundos";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "Beobachten Sie eine Anzeige zu bekommen\nAuto Clicker für 30 Sekunden";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "Regardez une annonce pour obtenir\nClicker automatique pendant 30 secondes";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "收看广告来获得\n自动唱首歌30秒";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "Смотрите объявления, чтобы получить\nAuto Clicker в течение 30 секунд";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać\nAuto Clicker przez 30 sekund";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "Assistir a um anúncio para obter\nClicker Auto por 30 segundos";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Kijk een advertentie te krijgen\nAuto Clicker gedurende 30 seconden";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guardare un annuncio per ottenere\nAuto Clicker per 30 secondi";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "얻기 위해 광고를 시청\n30 초 동안 자동 리모콘";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "almak için bir Reklam İzle\n30 saniye Auto Clicker";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "مشاهدة اعلان للحصول على\nالفرس السيارات لمدة 30 ثانية";
                    }
                }
                else if (SystemInfo.systemMemorySize < 1900)
                {
                    // Reached only when systemMemorySize is below 1900, whatever the two flags
                    // hold; these devices get the larger 40 percent reward. The saved gamescore
                    // string is parsed as an arbitrary-size integer and multiplied by 40, so very
                    // large balances do not overflow. gamescore must hold a plain decimal integer,
                    // because BigInteger.Parse throws on anything else.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    // Dividing by 100 turns the product into 40 percent, truncating toward zero.
                    // For a gamescore of 12345: 12345 x 40 = 493800, and 493800 / 100 = 4938,
                    // which is the value handed to Calculations.
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    // This chain uses the same thirteen codes as above; only the words around the
                    // amount change. The amount comes from tempmynumber13, a class field that
                    // keeps this value after the method returns.
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        // The amount is passed to Calculations as its decimal string, and the
                        // returned text is placed between the fixed words. The label therefore
                        // shows whatever form Calculations gives it.
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
                else
                {
                    // This else catches two cases. The first is memory above 1900 MB with either
                    // auto clicker flag already set. The second is memory of exactly 1900 MB,
                    // which passes neither the greater-than nor the less-than test. Both get the
                    // 10 percent reward.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    // Integer division drops the remainder. For gamescore 12345: 123450 / 100 =
                    // 1234. Any gamescore below 10 yields 0; for example 9 gives 90 / 100 = 0.
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    // This chain repeats the 40 percent branch's strings word for word; only the
                    // computed amount differs.
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
            }
            else if(PlayerPrefs.GetInt("magicautoclickonce")==1)
            {
                // Stage 1 shows the territory bonus offer while magicmoneyterrotries is 0. Once
                // that key holds any other value, including a negative one, it switches to a 10
                // percent cash reward.
                if(PlayerPrefs.GetInt("magicmoneyterrotries") == 0)// 25% increase of money per sec from territories
                {
                    // The longer translations insert extra \n breaks to keep each line of the
                    // label short, while the English text uses a single break.
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Watch an Ad to gain 25% increase in\nMoney / Sec from Territories for 2 hours";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "Ver un anuncio para ganar 25% de aumento\nDinero / Sec de territorios durante 2 horas";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "Beobachten Ad Anstieg von 25% erhalten in\nGeld / Sec von Gebieten für 2 Stunden";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "Regardez une annonce pour obtenir une \naugmentation de 25% en Argent / Sec \nde territoires pendant 2 heures";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "收看广告来获得25％的增长\n货币/秒的领土2小时";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "Смотрите объявления, чтобы получить \nувеличение в 25% Деньги / Sec от \nтерриторий в течение 2 часов";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać 25% \nwzrost Pieniądze / sek z terytoriów \nprzez 2 godziny";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "Assistir a um anúncio para obter aumento \nde 25% Dinheiro / Sec de territórios \npor 2 horas";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Kijk een advertentie tot 25% stijging van \nde te winnen Money / Sec van \nTerritories 2 uur";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guardare un annuncio per ottenere aumento \ndel 25% Denaro / Sec dai territori per 2 ore";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "25 %의 증가를 얻기 위해 광고를 시청\n2 시간 영토에서 돈 / 초";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "% 25 oranında artması kazanmak için \nbir Reklam İzle 2 saat Bölgelerden \ngelen Para / sn";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "مشاهدة اعلان للحصول على زيادة بنسبة 25٪ في\nالمال / ثانية من الأراضي لمدة 2 ساعة";
                    }
                }
                else
                {
                    // Same 10 percent computation as the stage 0 fallback: gamescore 5000 gives
                    // 50000 / 100 = 500.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                // Stage 2 follows the stage 1 pattern with its own flag. When magicmoneyperclick
                // is 0 it shows the per-click bonus offer; any other value gives the 10 percent
                // cash reward.
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)// 25% money per click from reputations
                {
                    // Thirteen-code chain carrying the per-click offer; a code outside the list
                    // leaves the label unchanged.
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Watch an Ad to gain 25% increase in\nMoney / Click from Reputations for 2 hours";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "Ver un anuncio para ganar 25% de aumento\nDinero / Clic para realizar reputaciones \ndurante 2 horas";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "Beobachten Ad Anstieg von 25% erhalten in\nGeld / Klicken Sie von Reputations 2 Stunden";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "Regardez une annonce pour obtenir une \naugmentation de 25% en Argent / Cliquez \nde Reputations pendant 2 heures";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "收看广告来获得25％的增长\n货币/点击从声誉2小时";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "Смотрите объявления, чтобы получить \nувеличение в 25% Деньги / Click от \nрепутаций в течение 2 часов";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać 25% \nwzrost Pieniądze / Click z Reputacji \nprzez 2 godziny";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "Assistir a um anúncio para obter aumento \nde 25% Dinheiro / Clique partir reputações \npor 2 horas";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Kijk een advertentie tot 25% stijging van de \nte winnen Money / Klik uit Reputaties 2 uur";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guardare un annuncio per ottenere aumento \ndel 25% Denaro / Clicca per reputazioni \nper 2 ore";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "25 %의 증가를 얻기 위해 광고를 시청\n돈 / 2 시간 동안의 명성에서 클릭";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "% 25 oranında artması kazanmak için bir \nReklam İzle Para / 2 saat itibarına \ndan tıklayın";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "مشاهدة اعلان للحصول على زيادة بنسبة 25٪ في\nالمال / انقر من السمعة لمدة 2 ساعة";
                    }
                }
                else
                {
                    // 10 percent of gamescore, truncated. For 999 the result is 9990 / 100 = 99,
                    // with the fraction dropped.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                // Stage 3 offers to double the balance while magicdoublebalanceAD is 0, and shows
                // the 10 percent cash reward otherwise. The offer text contains no amount, so that
                // path does no BigInteger work and never reads gamescore.
                if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                {
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        // The double-balance offer fits on one line in English; some translations
                        // add a \n to wrap it.
                        magicballLabel.text = "Double Your Balance by watching an ad";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "Duplicar su saldo al ver un anuncio";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "Verdoppeln Sie Ihr Gleichgewicht durch \neine Anzeige beobachten";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "Doublez votre équilibre en regardant une \nannonce";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "通过观看广告加倍您的余额";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "Удвоить свой баланс, наблюдая \nобъявление";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "Podwoić swoje saldo oglądając reklamę";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "Double Your Balance assistindo um anúncio";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdubbel uw saldo door te kijken naar \neen advertentie";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Double Your Balance guardando un annuncio";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "광고를 보면서 균형을 두 배로";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "Bir reklam izleyerek Bakiyenizi Çift";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "مضاعفة رصيدك من خلال مشاهدة إعلان";
                    }
                }
                else
                {
                    // In stage 3 only this fallback reads gamescore. A gamescore that does not
                    // parse therefore throws here and not on the offer path.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    else if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {
                // Stage 4 keys on magicmoneyoperationcapacity. Unlike stages 0 to 3 and 6 onward,
                // it writes English text with no language check, so every language sees the same
                // string.
                if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                {
                    magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nOil Well Capacity For 2 Hours";
                }
                else
                {
                    // 10 percent cash reward with a single English template: gamescore 20000 gives
                    // 200000 / 100 = 2000.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                // Stage 5 has the same shape as stage 4 but keys on magicmoneyoperationhour. It
                // also sets English text regardless of CurrentLanguageCode.
                if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                {
                    // Offer text for the hourly bonus; like stage 4's offer it has no translated
                    // variants.
                    magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nOil Well Per Hour For 2 Hours";
                }
                else
                {
                    // Same 10 percent formula. tempmynumber12 holds the full product and
                    // tempmynumber13 the amount that is shown.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
            {
                // Stage 6 has no bonus offer and checks no flag: it always shows a 30 percent cash
                // reward. For gamescore 12345: 12345 x 30 = 370350, and 370350 / 100 = 3703.
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                // Localized cash reward text, using the same strings as every other cash branch.
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
            {
                // Stage 7 always shows a 10 percent cash reward, the same rate the fallback paths
                // of stages 0 to 5 use.
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
            {
                // Stage 8 always shows a 20 percent cash reward: gamescore 12345 gives 246900 /
                // 100 = 2469.
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
            {
                // Stage 9 always shows 40 percent, the same rate as the low-memory branch of stage
                // 0: gamescore 250 gives 10000 / 100 = 100.
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                }
            }
            else
            {
                // Any stage value outside 0 to 9 lands here with the 10 percent reward. A counter
                // that has moved past 9 therefore keeps showing this cash text on every tap.
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                // Thirteen-language cash reward chain, identical in strings to the others.
                if (LocalizationManager.CurrentLanguageCode == "en")
                {
                    magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "es")
                {
                    magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "de")
                {
                    magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "fr")
                {
                    magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "zh")
                {
                    magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ru")
                {
                    magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pl")
                {
                    magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "pt")
                {
                    magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "nl")
                {
                    magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "it")
                {
                    magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ko")
                {
                    magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "tr")
                {
                    magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                }
                else if (LocalizationManager.CurrentLanguageCode == "ar")
                {
                    magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                }
            }

            // Runs only inside the popup branch, after the label has been written. The component
            // is looked up on every tap, and Play can only run if magicballSprite carries a
            // UI2DSpriteAnimation component.
            magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
        }
        // Sent on every tap, whether or not the popup opened, so this event counts taps rather
        // than popups shown.
        Analytics.CustomEvent("magicball.earth");

        // The popup branch deactivates store, so this check is true only when that branch was
        // skipped and the store object is active, for example when a gate flag blocked the popup
        // while the store was open. activeSelf reads the object's own flag, so a store under an
        // inactive parent still counts as active here.
        if (store.activeSelf)
        {
            // Every entry of storeTransperntBox is hidden first, so that only the box at index 10
            // is turned back on by the next step.
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }

            // The index 10 is fixed, so storeTransperntBox must hold at least 11 entries. A
            // shorter array throws IndexOutOfRangeException here, after all the boxes have already
            // been hidden.
            storeTransperntBox[10].gameObject.SetActive(true);
            // This second event fires only on the store path, in addition to the magicball.earth
            // event already sent above.
            Analytics.CustomEvent("watchanad.earth");
        }
    }

}
