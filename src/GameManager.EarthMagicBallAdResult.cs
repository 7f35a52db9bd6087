/*
 * Pays out a rewarded video ad once the ads SDK reports how the showing ended, keeping all game
 * state in PlayerPrefs. A finished ad may first mark a mission step. The integer under
 * "magicautoclickonce" then picks a reward slot. Slots 1 to 6 can start a boost, which raises
 * flags, arms CountDownTimer singletons and saves start timestamps; otherwise they add a
 * percentage of the "gamescore" balance. Slots 7 to 10, and any other value, add a percentage
 * straight away and show it in the current language. The count under "magicautoclick" then starts
 * either timer 3 or the buffer on timer 1, while a skipped ad only clears adBufferTimer and a
 * failed one steps both counters back by one.
 */
using System.Numerics;
using System;
using System.Text;
using UnityEngine;
using System.Diagnostics;
using I2.Loc;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Expects "gamescore" to hold an integer string on every Finished path. Each reward branch
    /// calls BigInteger.Parse on it, and a value that does not parse throws FormatException before
    /// anything later in that branch is written. The fields tempmynumber16, 17 and 18 are shared
    /// scratch for every percentage branch: 16 is the balance times the percent, 17 is that product
    /// divided by 100 (the bonus, also shown in the popup), and 18 is the new balance that gets
    /// stored.
    /// </summary>
    private void HandleShowResult(UnityEngine.Advertisements.ShowResult result)
    {
        // Only the three ShowResult members are handled. Finished runs the payout, Skipped touches
        // only the buffer timer, and Failed touches only the two counters.
        switch (result)
        {
            // Finished runs three stages in order: the mission check, one reward branch chosen by
            // magicautoclickonce, and then the cooldown choice based on magicautoclick. The stages
            // do not share conditions, so a mission step and a reward can both happen on the same
            // ad.
            case UnityEngine.Advertisements.ShowResult.Finished:
                // The mission gate needs three things: completedmission12 equal to 1, this step's
                // own flag completed36 still at 0, and missionNexttimerbuffer at zero or below.
                // completed36 is set to 1 inside the block, so the gate cannot pass again while
                // that key stays 1.
                if (UnityEngine.PlayerPrefs.GetInt("completedmission12") == 1 && UnityEngine.PlayerPrefs.GetInt("completed36") == 0 && UnityEngine.PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // The task flag is written before the popup is shown. Its value therefore does
                    // not depend on the popup or the coroutine succeeding.
                    UnityEngine.PlayerPrefs.SetInt("completedmission13task1", 1);
                    missionPopup.SetActive(true);
                    // This popup uses a fixed English string, unlike the reward popup below, which
                    // switches on the language code.
                    missionPopupLabel.text = "Watch an Ad for Reward";
                    // StartCoroutine runs missionPopupClose with 3f on this MonoBehaviour. Unity
                    // stops the coroutine if the GameManager object is disabled or destroyed
                    // first.
                    StartCoroutine(missionPopupClose(3f));
                    // Written last in the block, and this is the write that keeps the gate above
                    // from firing twice.
                    UnityEngine.PlayerPrefs.SetInt("completed36", 1);
                }
                // Values 1 to 10 each have a branch. Anything else, including 0 or a negative
                // value left behind by the Failed case, falls through to the final else with a 10%
                // bonus. The key is read again for each else-if, but nothing in between writes it,
                // so every comparison sees the same number.
                if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    // The autoclicker is granted only when autoclickerlifeonce and
                    // magicautoclickActive are both 0 and SystemInfo.systemMemorySize, which Unity
                    // reports in megabytes, is above 1900. Otherwise a device under 1900 MB gets
                    // 40% and every other case gets 10%. For example, 4096 MB with
                    // magicautoclickActive already 1 lands in the 10% branch.
                    if (UnityEngine.PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && UnityEngine.PlayerPrefs.GetInt("magicautoclickActive") == 0 && UnityEngine.SystemInfo.systemMemorySize > 1900)
                    {
                        // The grant shows autoclickerPopUpAuto with no amount. The balance and
                        // gameScoreLabel are left unchanged on this path.
                        autoclickerPopUpAuto.SetActive(true);
                        // Raising the active flag here means a later finished ad in slot 1 fails
                        // the test above while the flag stays 1, so the grant is not repeated.
                        UnityEngine.PlayerPrefs.SetInt("magicautoclickActive", 1);
                        // The timer is driven through its static instance. counterValue loads the
                        // start value and activatetimer switches it on, so both must be set.
                        // instance must already exist, or this line throws NullReferenceException.
                        CountDownTimer5.instance.counterValue = 86400;
                        CountDownTimer5.instance.activatetimer = true;
                        // DateTime.ToBinary packs the local time into a long. PlayerPrefs has no
                        // long setter, so the long is saved as its decimal string, and
                        // DateTime.FromBinary(long.Parse(s)) turns it back into the same DateTime.
                        UnityEngine.PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                        // Saved with the same 86400 given to CountDownTimer5, so the stored start
                        // value matches the live timer at the saved timestamp.
                        UnityEngine.PlayerPrefs.SetInt("autoactivateclicker", 86400);
                    }
                    else if (UnityEngine.SystemInfo.systemMemorySize < 1900)
                    {
                        // This is the 40% branch for devices under 1900 MB, and the integer
                        // division truncates. A balance of 1234 gives 1234 × 40 = 49360, then
                        // 49360 / 100 = 493, so 1727 is stored. A balance of 2 gives 80 / 100 = 0
                        // and earns nothing. gamescore is parsed twice on this line, and both
                        // parses see the old value because the write comes last.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        // The shown balance is reread from PlayerPrefs after the write. Strings of
                        // six characters or fewer go through CalculationBelow and longer ones
                        // through Calculations, so "999999" takes the first path and "1000000" the
                        // second.
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        // The popup amount is tempmynumber17, the bonus alone rather than the new
                        // balance. It always goes through Calculations, whatever its length.
                        watchAdpopup.SetActive(true);
                        // There is one label for each of thirteen codes: en, es, de, fr, zh, ru,
                        // pl, pt, nl, it, ko, tr and ar. These are separate ifs, but the code has
                        // one value, so at most one matches. With any other language code none of
                        // them runs, and the label keeps whatever text it had before.
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                    else
                    {
                        // Reached when the device reports at least 1900 MB but the grant above did
                        // not apply. For example, a balance of 55 gives 550 / 100 = 5, so 60 is
                        // stored and 5 is shown. Any balance under 10 earns 0 here.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // Slot 2 starts a pair of boosts on the first finished ad while
                    // magicmoneyterrotries is 0. Once the flag is nonzero, every later finish in
                    // this slot pays 10% instead.
                    if (UnityEngine.PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        // Both flags are raised before the timers start and before the helper
                        // calls below, so those calls run with the boost already marked on.
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        // CountDownTimer6 gets 86400 and CountDownTimer8 gets 7200. The
                        // PlayerPrefs integers written below mirror these same starting values,
                        // each next to its own timestamp.
                        CountDownTimer6.instance.counterValue = 86400; CountDownTimer6.instance.activatetimer = true;
                        CountDownTimer8.instance.counterValue = 7200; CountDownTimer8.instance.activatetimer = true;
                        // FuntimerExtra and commonlabelterritoryvalues run only after both flags
                        // and both timers are set, so any reading of those flags inside them sees
                        // 1.
                        FuntimerExtra(); commonlabelterritoryvalues();
                        // This path shows its own popup, watchAdpopupperSec, and sets no amount
                        // label.
                        watchAdpopupperSec.SetActive(true);
                        // Each timestamp comes from its own DateTime.Now call. The two can differ
                        // by a few ticks, and each is paired with its own starting value key.
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                    }
                    else
                    {
                        // Same 10% formula as the fallback branch. A balance of 2500 becomes 2750,
                        // with 250 shown in the popup.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // Slot 3 follows the pattern of slot 2 for the per-click boost. It uses
                    // CountDownTimer7 and CountDownTimer9 and its own keys, and magicmoneyperclick
                    // is the flag that gates it.
                    if (UnityEngine.PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        // Setting this flag to 1 sends every later finished ad in slot 3 to the
                        // 10% branch while the flag stays nonzero.
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        // CountDownTimer7 gets 86400 and CountDownTimer9 gets 7200, the same pair
                        // of starting values that slots 2, 5 and 6 use.
                        CountDownTimer7.instance.counterValue = 86400; CountDownTimer7.instance.activatetimer = true;
                        CountDownTimer9.instance.counterValue = 7200; CountDownTimer9.instance.activatetimer = true;
                        // updateExtra and commonlabelterrotriesvalues run after both flags are set
                        // and both timers are armed.
                        updateExtra(); commonlabelterrotriesvalues(); UnityEngine.PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        // The per-click popup is shown without any label text, unlike the
                        // percentage branches.
                        watchAdpopupperClick.SetActive(true);
                        // The two timestamps for slot 3 are stored next to the integers 86400 and
                        // 7200 written a few lines below.
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        UnityEngine.PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                    }
                    else
                    {
                        // The 10% payout used once the per-click flag is set. A balance of 1000000
                        // gives 100000, so the new balance is 1100000. That is seven characters,
                        // so the balance is shown through Calculations.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    // Slot 4 doubles the balance on the first finished ad while
                    // magicdoublebalanceAD is 0. It arms a single timer; unlike slots 2, 3, 5 and
                    // 6 there is no second 7200 timer.
                    if (UnityEngine.PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                    {
                        // The doubled value is kept in the field doubleBalance, not
                        // tempmynumber17. For example, 750 becomes 1500.
                        doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore"));
                        UnityEngine.PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
                        // Same six-character rule for picking CalculationBelow or Calculations,
                        // applied to the doubled balance.
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        // The flag is written after the new balance. If parsing gamescore throws,
                        // the flag stays 0 and the double is offered again on the next finished ad
                        // in this slot.
                        UnityEngine.PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                        // CountDownTimer10 gets 86400, and that value is also saved under
                        // magicdoublebalance beside its timestamp.
                        CountDownTimer10.instance.counterValue = 86400; CountDownTimer10.instance.activatetimer = true;
                        // This path shows watchAdpopupdoubleBalance and no amount text.
                        watchAdpopupdoubleBalance.SetActive(true);
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicdoublebalance", 86400);
                    }
                    else
                    {
                        // With the flag set, slot 4 pays 10% like the others. A balance of 19
                        // becomes 20, because 190 / 100 truncates to 1.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    // Slot 5 starts the operation-capacity boost while magicmoneyoperationcapacity
                    // is 0, using CountDownTimer13 and CountDownTimer15.
                    if (UnityEngine.PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                    {
                        // Both flags are raised together, so the boost and its 7200 companion
                        // begin from the same ad.
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                        // CountDownTimer13 gets 86400 and CountDownTimer15 gets 7200, matching the
                        // integers saved below.
                        CountDownTimer13.instance.counterValue = 86400; CountDownTimer13.instance.activatetimer = true;
                        CountDownTimer15.instance.counterValue = 7200; CountDownTimer15.instance.activatetimer = true;
                        // commonlabeloperationvalues runs after both flags are set, and slot 6
                        // calls the same method after its own flags.
                        commonlabeloperationvalues();
                        watchAdpopupOperationCapacity.SetActive(true);
                        // The timestamps and starting values are saved as two string and int
                        // pairs, one for each timer.
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                    }
                    else
                    {
                        // The 10% payout once the capacity flag is set. A balance of 12345 gives
                        // 123450 / 100 = 1234, so 13579 is stored.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    // Slot 6 follows slot 5 for the operation-hour boost, using CountDownTimer14
                    // and CountDownTimer16 and keys that end in operationhour.
                    if (UnityEngine.PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                    {
                        // Both flags go to 1, so later finished ads in slot 6 take the 10% branch
                        // while the main flag stays nonzero.
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                        UnityEngine.PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                        // CountDownTimer14 gets 86400 and CountDownTimer16 gets 7200.
                        CountDownTimer14.instance.counterValue = 86400; CountDownTimer14.instance.activatetimer = true;
                        CountDownTimer16.instance.counterValue = 7200; CountDownTimer16.instance.activatetimer = true;
                        commonlabeloperationvalues();
                        watchAdpopupOperationHour.SetActive(true);
                        // The saved timestamps and starting values for slot 6 match the two timers
                        // started above.
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                        UnityEngine.PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
                        UnityEngine.PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);
                    }
                    else
                    {
                        // The 10% payout for slot 6. A balance of 8 gives 80 / 100 = 0, so the
                        // stored balance stays 8 and the popup shows an amount of 0.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                        if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    // Slot 7 has no one-time boost and always adds 30%. A balance of 1000 gives
                    // 300, so 1300 is stored.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    // Slot 8 always adds 10%. A balance of 450 gives 45, so 495 is stored.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 9)
                {
                    // Slot 9 always adds 20%. A balance of 999 gives 19980 / 100 = 199, with the
                    // fraction dropped, so 1198 is stored.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") == 10)
                {
                    // Slot 10 adds 40%, the same rate as low-memory slot 1. A balance of 5 gives
                    // 200 / 100 = 2, so 7 is stored.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                }
                else
                {
                    // The fallback for any magicautoclickonce value outside 1 to 10, including 0
                    // and negatives, pays 10%. BigInteger.Divide truncates toward zero, so a
                    // negative balance of -55 gives a bonus of -5.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10")); tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100")); tempmynumber18 = BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) + tempmynumber17; UnityEngine.PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore")); }
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en") { watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "es") { watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "de") { watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "fr") { watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "zh") { watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ru") { watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pl") { watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "pt") { watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "nl") { watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "it") { watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ko") { watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "tr") { watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString()); }
                    if (LocalizationManager.CurrentLanguageCode == "ar") { watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString()); }
                }
                // Runs after every reward branch. A stored magicautoclick of 10 or more starts
                // CountDownTimer3, raises magicballshow and resets both counters to 0. Below 10,
                // only the buffer timer starts and both counters keep their values. This method
                // only reads magicautoclick at this point and never raises it.
                if (UnityEngine.PlayerPrefs.GetInt("magicautoclick") >= 10)
                {
                    // CountDownTimer3 gets 300, and magicballshow is set to 1 on the same line.
                    CountDownTimer3.instance.counterValue = 300; CountDownTimer3.instance.activatetimer = true; UnityEngine.PlayerPrefs.SetInt("magicballshow", 1);
                    // With both counters back at 0, a finished ad that arrives before
                    // magicautoclickonce is raised again lands in the fallback 10% branch.
                    UnityEngine.PlayerPrefs.SetInt("magicautoclick", 0);
                    UnityEngine.PlayerPrefs.SetInt("magicautoclickonce", 0);
                    // The timestamp is saved under sysStringwatchad, paired with watchadtimer set
                    // to the same 300 as CountDownTimer3.
                    UnityEngine.PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                    UnityEngine.PlayerPrefs.SetInt("watchadtimer", 300);
                }
                else
                {
                    // On the buffer path CountDownTimer1 gets 300. Its timestamp, start value and
                    // flag go under their own buffer keys, separate from the keys written at 10 or
                    // more.
                    CountDownTimer1.instance.counterValue = 300; CountDownTimer1.instance.activatetimer = true;
                    UnityEngine.PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                    // The stored 300 matches the start value of CountDownTimer1, and
                    // magicballshowadbuffer is set to 1 beside it.
                    UnityEngine.PlayerPrefs.SetInt("watchadtimerbuffer", 300); UnityEngine.PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }
                // adBufferTimer is cleared on both Finished and Skipped, but the Failed case ends
                // without touching it.
                adBufferTimer = 0;
                break;
            // A skipped ad pays nothing and leaves magicautoclickonce and magicautoclick
            // unchanged.
            case UnityEngine.Advertisements.ShowResult.Skipped:
                UnityEngine.Debug.LogWarning("Video was skipped.");
                // Cleared the same way as on Finished, so the buffer timer behaves the same
                // whether the ad was watched or skipped.
                adBufferTimer = 0;
                break;
            // A failed ad steps magicautoclickonce back by one. From 1 it becomes 0, and from 0 it
            // becomes -1; either value sends the next finished ad to the fallback 10% branch.
            case UnityEngine.Advertisements.ShowResult.Failed:
                UnityEngine.Debug.LogError("Video failed to show.");
                UnityEngine.PlayerPrefs.SetInt("magicautoclickonce", UnityEngine.PlayerPrefs.GetInt("magicautoclickonce") - 1);
                // Both branches of this test subtract one from magicautoclick, so it ends one
                // lower whatever autoclickerlifeonce holds.
                if (UnityEngine.PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("magicautoclick", UnityEngine.PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                else
                {
                    UnityEngine.PlayerPrefs.SetInt("magicautoclick", UnityEngine.PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                break;
        }
    }
}
