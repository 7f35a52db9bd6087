/*
 * Turns the end of a rewarded ad into game rewards, in several separate blocks: Earth magic-ball
 * cash and timed boosts, Earth and Mars customization unlocks, Earth farm collection, a Mars farm
 * display refresh, and Earth and Mars FBI card reveals. Each block is gated by its own boolean
 * field, which the method clears at the end of that block. Each block works on PlayerPrefs keys
 * and on scratch BigInteger fields of the class, then updates labels and opens a popup. Timed
 * boosts are recorded in two places that must agree: a countdown singleton's counterValue with
 * activatetimer, and a saved pair of a DateTime.ToBinary start stamp and a duration in seconds.
 * Cash amounts are read as decimal strings, changed as BigInteger and written back. Labels are
 * then rebuilt from the saved string.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using I2.Loc;


public partial class GameManager : MonoBehaviour 
{
    /// <summary>
    /// Runs when a rewarded ad finishes. The reward comes entirely from flags set before the ad was
    /// shown and from saved PlayerPrefs state. The type and amount passed in by the ad network are
    /// only logged. Each flag is tested in its own if, not in an else-if chain, so if several flags
    /// are set together, every matching block runs in the order below. Each block clears its own
    /// flag at its end, and that is what stops a second callback from granting the same reward
    /// again. All money values are stored as decimal strings and handled as BigInteger, so they
    /// cannot overflow. Every key parsed here must already hold an integer string, because
    /// BigInteger.Parse throws on anything else.
    /// </summary>
    void rewardBasedAdRewardedUserEvent(string type, float amount)
    {
        // The log line runs on every callback, even when no trigger field is set and every block
        // below is skipped. In that case this log is the only trace the call leaves.
        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);

       
            // Magic-ball reward. The kind of reward is read from magicautoclickonce. Values 1 to
            // 10 each have a branch. Any other value, including 0 when the key was never saved,
            // falls through to the plain 10% cash bonus at the end.
            if (magicballvideobool == true)
            {
                #region  Missions Video
                // One-time mission step for watching an ad. It fires only after mission 12 is
                // complete and only while missionNexttimerbuffer is 0 or below. completed36 is set
                // to 1 inside, so later ads skip it. It runs before the magic-ball reward and does
                // not depend on it.
                if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // Marks the first task of the next mission as done. This key is separate from
                    // completed36, which only stops this block from running a second time.
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    // The shared mission popup is reused here. Its label is overwritten on the
                    // next line, so any text left by an earlier use is replaced.
                    missionPopup.SetActive(true);
                    // This text is fixed English. It does not go through the thirteen-code
                    // language table that the cash popups in this method use.
                    missionPopupLabel.text = "Watch an Ad for Reward";
                    // The 3-second value is handed to the missionPopupClose coroutine, which runs
                    // over later frames. This callback does not wait for it and carries on
                    // straight into the magic-ball reward.
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed36", 1);
                }
                #endregion

                // magicautoclickonce is read again at each else-if test. Nothing in the chain
                // writes it before a branch is chosen, so every test sees the same value and
                // exactly one branch runs.
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    // The 24-hour auto-clicker is granted only when all three hold: it has never
                    // been used up (autoclickerlifeonce is 0), it is not already running, and the
                    // device reports more than 1900 MB of RAM (SystemInfo.systemMemorySize is in
                    // megabytes). If any of these fails, the ad pays cash instead.
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900)
                    {
                        // The auto-clicker popup is shown only on this first-grant path. The cash
                        // fallbacks below open watchAdpopup instead.
                        autoclickerPopUpAuto.SetActive(true);
                        // Setting magicautoclickActive to 1 makes the three-part test above fail
                        // on the next case-1 ad. That ad then goes to a cash branch, even while
                        // autoclickerlifeonce is still 0.
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        // 86400 seconds is 24 hours. The live countdown and the copy saved in
                        // autoactivateclicker are given the same duration, and they have to stay
                        // equal.
                        CountDownTimer5.instance.counterValue = 86400;
                        // The duration is assigned before activatetimer is raised, so the timer
                        // already holds 86400 when it is switched on within this call.
                        CountDownTimer5.instance.activatetimer = true;
                        // The start time is saved as DateTime.ToBinary text, which
                        // DateTime.FromBinary turns back into the same value. It is stored
                        // alongside the 86400 seconds saved on the next line.
                        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                        // This key is written after the stamp. Anything that rebuilds the boost
                        // from saved state needs both keys: the stamp for when it began and this
                        // value for how long it runs.
                        PlayerPrefs.SetInt("autoactivateclicker", 86400);
                    }
                    else
                    {
                        // The memory test is strict on both sides. Less than 1900 MB pays 40%
                        // here. The 10% branch below covers two cases: a device that reports
                        // exactly 1900 MB, and one that qualifies on memory but already has, or
                        // has used up, the auto-clicker.
                        if (SystemInfo.systemMemorySize < 1900)
                        {
                            // The bonus is 40% of the current balance. Multiplying before dividing
                            // by 100 means integer division loses only the final remainder.
                            // Example: a balance of 1234 gives 49360 / 100 = 493, so the new
                            // balance is 1727. A balance of 2 or less gives a bonus of 0.
                            tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                            // tempmynumber17 holds the bonus itself. It is reused below for
                            // FBIscore and for the popup amount, so nothing may write it between
                            // here and the end of the language table.
                            tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                            // gamescore is parsed a second time here instead of reusing a stored
                            // copy. Both reads return the same string, because nothing writes
                            // gamescore between them.
                            tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                            // BigInteger.ToString writes a plain decimal string with no
                            // separators, which is the form BigInteger.Parse reads back on the
                            // next callback.
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            // FBIscore gets the same bonus as gamescore, so both totals rise by
                            // the same amount.
                            tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                            // Only the bonus is added, so any gap that already existed between
                            // FBIscore and gamescore stays the same size after this ad.
                            PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                            // The formatter is chosen by the length of the stored string. Up to 6
                            // characters goes through CalculationBelow; anything longer goes
                            // through Calculations. The label is rebuilt from the value just
                            // saved, so it shows what was actually stored.
                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                // Example: a stored balance of 123456 is six characters and takes
                                // this path, while 1234567 is seven and takes the Calculations
                                // path below.
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                // The length test reads the string that was just saved, so a bonus
                                // that pushes the balance from six to seven digits switches
                                // formatters within this same call.
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }

                            // Opens the reward popup. Its text is set just below, within the same
                            // call.
                            watchAdpopup.SetActive(true);

                            // Only these thirteen language codes set the text. With any other
                            // current language, the label keeps whatever text it had before. The
                            // amount always goes through Calculations, whatever its length, unlike
                            // the balance label above. This language table is repeated in every
                            // cash branch of this method, so a change of wording has to be made in
                            // each copy.
                            if (LocalizationManager.CurrentLanguageCode == "en")
                            {
                                // Example: with a bonus of 493, the English text is "you earned $
                                // " followed by whatever Calculations returns for "493".
                                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                            }
                            // Each code is compared with C# string equality, which is ordinal and
                            // case-sensitive. A code that differs in case, or that carries a
                            // region part, matches none of these tests.
                            if (LocalizationManager.CurrentLanguageCode == "es")
                            {
                                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "de")
                            {
                                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "fr")
                            {
                                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "zh")
                            {
                                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "ru")
                            {
                                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "pl")
                            {
                                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "pt")
                            {
                                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "nl")
                            {
                                watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "it")
                            {
                                watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "ko")
                            {
                                watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "tr")
                            {
                                watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "ar")
                            {
                                // None of these tests returns early, so all thirteen comparisons
                                // run on every call, even after an earlier code has matched.
                                watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                            }
                        }
                        else
                        {
                            // 10% bonus. Example: a balance of 1234 gives 12340 / 100 = 123, so
                            // the new balance is 1357. A balance below 10 gives 0.
                            tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                            // Example: a balance of 9 gives 90 / 100 = 0, so the bonus and the
                            // shown amount are both zero, but the popup still opens.
                            tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                            // The new balance is the old string parsed again plus the bonus,
                            // computed before anything is saved.
                            tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            // FBIscore rises by the same 10% amount as gamescore.
                            tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                            // FBIscore is saved right after gamescore and before any label work,
                            // so both stored totals are updated before the UI changes.
                            PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                // Both formatter paths get the freshly saved string, so the label
                                // can never show the pre-bonus balance after this branch.
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }


                            // The popup shows the bonus alone, not the new balance.
                            watchAdpopup.SetActive(true);


                            // This is the same thirteen-code table as in the 40% branch. Only the
                            // bonus it formats differs, here the 10% amount.
                            if (LocalizationManager.CurrentLanguageCode == "en")
                            {
                                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "es")
                            {
                                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "de")
                            {
                                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "fr")
                            {
                                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "zh")
                            {
                                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "ru")
                            {
                                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "pl")
                            {
                                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "pt")
                            {
                                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "nl")
                            {
                                watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "it")
                            {
                                watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "ko")
                            {
                                watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "tr")
                            {
                                watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                            }
                            if (LocalizationManager.CurrentLanguageCode == "ar")
                            {
                                watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                            }
                        }
                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // magicautoclickonce is 2. The first time, two timed boosts start together: 24
                    // hours (86400 s) on CountDownTimer6 and 2 hours (7200 s) on CountDownTimer8.
                    // While magicmoneyterrotries is non-zero, the ad pays the 10% cash bonus
                    // instead. Nothing in this method sets that flag back to 0.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        // Both flags are set to 1 before FuntimerExtra and
                        // commonlabelterritoryvalues are called.
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        // The two-hour flag is raised together with the 24-hour one, so both timed
                        // boosts start as a pair. This method never reads the two-hour flag again.
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        CountDownTimer6.instance.counterValue = 86400;
                        CountDownTimer6.instance.activatetimer = true;
                        // CountDownTimer8 runs alongside CountDownTimer6 and, starting at the same
                        // moment, reaches zero 79200 seconds (22 hours) earlier, because 86400
                        // minus 7200 is 79200.
                        CountDownTimer8.instance.counterValue = 7200;
                        CountDownTimer8.instance.activatetimer = true;

                        // FuntimerExtra and the label refresh run before the stamp and duration
                        // keys are saved below. Within this call they can see the two flags but
                        // not the new stamps.
                        FuntimerExtra();
                        commonlabelterritoryvalues();
                        // watchAdpopupperSec is this boost's own popup. The cash popup
                        // watchAdpopup is not opened on this path, so its label keeps its earlier
                        // text.
                        watchAdpopupperSec.SetActive(true);
                        // Each timer is saved as a pair of keys, a start stamp and a duration in
                        // seconds. Each duration matches the counterValue given to its timer
                        // above: 86400 for the 24-hour timer and 7200 for the 2-hour timer.
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                        // The 24-hour duration is stored under magicterrotriesmoney, a key
                        // separate from the once-only flag magicmoneyterrotries. Clearing one does
                        // not touch the other.
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);

                        // Each stamp takes its own DateTime.Now reading, so the two stamps can
                        // differ by the few ticks between the calls.
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                    }
                    else
                    {
                        // The boost was already granted, so the ad pays a 10% bonus to both
                        // gamescore and FBIscore, as in the first 10% branch.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        // Example: a balance of 50000 gives 500000 / 100 = 5000, for a new balance
                        // of 55000.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        // In this fallback both stored totals get the same bonus in
                        // tempmynumber17, the same as in the default branch.
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The cash popup opens before its text is written, and the text is filled
                        // in during this same call.
                        watchAdpopup.SetActive(true);


                        // The language table formats the bonus, not the new balance, so with a
                        // balance of 50000 the popup shows 5000.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "it")
                        {
                            watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                        }

                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // magicautoclickonce is 3. Same shape as case 2: the flag is
                    // magicmoneyperclick, with 24 hours on CountDownTimer7 and 2 hours on
                    // CountDownTimer9. Once the flag is non-zero, the ad pays 10% cash instead.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        // The per-click boost's two-hour flag is set in the same step as the daily
                        // flag, so the two boosts always start together on this path.
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        CountDownTimer7.instance.counterValue = 86400;
                        CountDownTimer7.instance.activatetimer = true;
                        CountDownTimer9.instance.counterValue = 7200;
                        // CountDownTimer7 and CountDownTimer9 belong to the per-click boost. Case
                        // 2 uses timers 6 and 8, so the two boosts can run at the same time
                        // without sharing a countdown.
                        CountDownTimer9.instance.activatetimer = true;

                        // updateExtra runs here, where case 2 calls FuntimerExtra. The label
                        // refresh on the next line is commonlabelterrotriesvalues, which is a
                        // separate method from case 2's commonlabelterritoryvalues.
                        updateExtra();
                        commonlabelterrotriesvalues();
                        // The 0 written here is replaced by 7200 a few steps later in this same
                        // call, so after the method returns the key holds 7200.
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        // Only the per-click popup opens. The balance label is not refreshed,
                        // because no cash changes on this path.
                        watchAdpopupperClick.SetActive(true);
                        // Both boosts are stamped with the current time. The durations saved next,
                        // 86400 and 7200, match the timers started above.
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                        // Two separate DateTime.Now readings, so the daily stamp and the two-hour
                        // stamp can differ by a few ticks.
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                    }
                    else
                    {
                        // The per-click boost was already granted, so the ad pays a 10% bonus to
                        // gamescore and FBIscore.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        // Example: a balance of 250 gives 2500 / 100 = 25, for a new balance of
                        // 275.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        // As in case 2, FBIscore gets the same bonus as gamescore on this
                        // fallback.
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The cash popup opens here, and its label is set by the table that
                        // follows.
                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "it")
                        {
                            watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    // magicautoclickonce is 4. The first time, the balance is doubled and a
                    // 24-hour cooldown starts on CountDownTimer10. While magicdoublebalanceAD is
                    // non-zero, the 10% bonus is paid instead.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                    {
                        // Example: 1500 becomes 3000, and a balance of 0 stays 0. Only gamescore
                        // changes here; FBIscore keeps its value, unlike in the percentage
                        // bonuses.
                        doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        // BigInteger has no upper limit, so doubling never overflows. Example:
                        // 999999 becomes 1999998, which at seven characters moves the label to the
                        // Calculations path.
                        PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
                        // The label is refreshed from the doubled value just saved.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // This flag is set after the doubling, and it is what routes later ads in
                        // case 4 to the 10% branch.
                        PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                        // CountDownTimer10 holds the doubling's 24-hour cooldown. Unlike cases 2,
                        // 3, 5 and 6, there is no two-hour partner timer here.
                        CountDownTimer10.instance.counterValue = 86400;
                        CountDownTimer10.instance.activatetimer = true;
                        // The doubling has its own popup. The cash popup and its language table
                        // are used only by the fallback branch below.
                        watchAdpopupdoubleBalance.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                        // The 86400 duration goes with sysStringmagicdoublebalance. The once-only
                        // flag is the separate key magicdoublebalanceAD, which was set above.
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);
                    }
                    else
                    {
                        // Doubling was already used, so the ad pays 10% to gamescore and FBIscore.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        // Example: a balance of 3000 gives 30000 / 100 = 300, for a new balance of
                        // 3300.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        // This fallback credits FBIscore as well, even though the doubling path
                        // above does not.
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);

                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "it")
                        {
                            watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    // magicautoclickonce is 5. The flag is magicmoneyoperationcapacity, with 24
                    // hours on CountDownTimer13 and 2 hours on CountDownTimer15, followed by
                    // commonlabeloperationvalues. Once the flag is non-zero, the ad pays 10% cash
                    // instead.
                    if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                        // Case 5 uses CountDownTimer13 and CountDownTimer15, and case 6 uses 14
                        // and 16, so the two operation boosts run on separate timers.
                        CountDownTimer13.instance.counterValue = 86400;
                        CountDownTimer13.instance.activatetimer = true;
                        CountDownTimer15.instance.counterValue = 7200;
                        CountDownTimer15.instance.activatetimer = true;

                        // Only the operation label refresh runs here. No extra-earnings method is
                        // called, unlike cases 2 and 3.
                        commonlabeloperationvalues();
                        watchAdpopupOperationCapacity.SetActive(true);
                        // Start stamps and durations are saved in pairs, matching the
                        // counterValues 86400 and 7200 set above.
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
                        // The 24-hour duration is saved right after its stamp. The two-hour pair
                        // follows in the same order.
                        PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                    }
                    else
                    {
                        // The 10% bonus here goes to gamescore only; FBIscore is not updated in
                        // this branch.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        // Example: a balance of 1000 gives 10000 / 100 = 100.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        // Example: with gamescore and FBIscore both at 1000, this branch leaves
                        // gamescore at 1100 and FBIscore at 1000.
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The cash popup opens here and shows the 10% bonus, the same as the other
                        // fallbacks.
                        watchAdpopup.SetActive(true);

                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "it")
                        {
                            watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    // magicautoclickonce is 6. Same shape as case 5: the flag is
                    // magicmoneyoperationhour, with CountDownTimer14 for 24 hours and
                    // CountDownTimer16 for 2 hours.
                    if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                    {
                        // The once-only flag for case 6 is written before its timers start. Once
                        // set, it sends later case-6 ads to the cash branch below.
                        PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                        CountDownTimer14.instance.counterValue = 86400;
                        CountDownTimer14.instance.activatetimer = true;
                        CountDownTimer16.instance.counterValue = 7200;
                        CountDownTimer16.instance.activatetimer = true;

                        // This is the same commonlabeloperationvalues as in case 5, so either
                        // operation boost refreshes the same labels.
                        commonlabeloperationvalues();
                        // The hour boost has its own popup, separate from the capacity popup that
                        // case 5 opens.
                        watchAdpopupOperationHour.SetActive(true);
                        // The saved durations, 86400 and 7200, pair with the start stamps and
                        // match the timers above.
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
                        // The two-hour duration is the last write on this path, completing the
                        // second stamp-and-duration pair.
                        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);
                    }
                    else
                    {
                        // The 10% bonus here goes to gamescore only; FBIscore is not updated in
                        // this branch.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        // Example: a balance of 4321 gives 43210 / 100 = 432, dropping the
                        // remainder 10.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        // Only gamescore is saved here. As in case 5, FBIscore stays where it was
                        // after this fallback.
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "it")
                        {
                            watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    // magicautoclickonce is 7. This pays 30% on every ad, with no once-only flag.
                    // Example: 1000 gives 30000 / 100 = 300, so the new balance is 1300. A balance
                    // of 3 or less gives 0.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    // Example: a balance of 7 gives 210 / 100 = 2, for a new balance of 9.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    // FBIscore rises by the same 30% amount.
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    // Case 7 credits FBIscore with the 30% bonus in the same way gamescore gets
                    // it.
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Case 7 has no popup of its own and uses the shared cash popup with the 30%
                    // amount.
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    // magicautoclickonce is 8. This pays 10% on every ad, the same amount as the
                    // default branch. Example: 1000 gives 100.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    // A balance of 9 or less gives a bonus of 0 here, because the product is under
                    // 100.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    // FBIscore is credited the same 10% amount.
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
 
                    // Same shared popup. The table below shows the 10% amount.
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
                {
                    // magicautoclickonce is 9. This pays 20% on every ad. Example: 1000 gives
                    // 20000 / 100 = 200. A balance of 4 or less gives 0.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    // Example: a balance of 25 gives 500 / 100 = 5, for a new balance of 30.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    // FBIscore rises by the same 20% amount.
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The shared cash popup opens, and the table fills in the 20% amount.
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                    }
                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 10)
                {
                    // magicautoclickonce is 10. This always pays 40%, with no memory test, unlike
                    // the 40% in case 1.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    // Example: a balance of 1000 gives 40000 / 100 = 400, for a new balance of
                    // 1400. A balance of 2 or less gives 0.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    // FBIscore gets the same 40% bonus.
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
 

                    // The cash popup opens, and its label is set by the table below.
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else
                {
                    // Any other magicautoclickonce value, including 0, pays 10% to gamescore and
                    // FBIscore.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    // Example: a balance of 2345 gives 23450 / 100 = 234, for a new balance of
                    // 2579.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    // The default branch credits FBIscore too, so of the cash branches only the
                    // case 5 and case 6 fallbacks leave it unchanged.
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The shared cash popup opens with the default 10% amount.
                    watchAdpopup.SetActive(true);
                    if (LocalizationManager.CurrentLanguageCode == "en")
                    {
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "es")
                    {
                        watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "de")
                    {
                        watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "it")
                    {
                        watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber17.ToString());
                    }
                    if (LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber17.ToString());
                    }

                }
                // This runs after whichever magicautoclickonce branch was taken, including the
                // first-grant paths. magicautoclick is only read here. When it is 10 or more, both
                // keys return to 0, and the next magic-ball ad goes to the final else branch
                // unless magicautoclickonce is set again first.
                if (PlayerPrefs.GetInt("magicautoclick") >= 10)
                {
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    // Resetting magicautoclickonce together with magicautoclick keeps the two in
                    // step. A value left at 1 to 10 here would pick the same branch again on the
                    // next ad.
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                }
                // This runs after whichever branch was taken. Clearing magicballvideobool stops a
                // repeated callback from paying again.
                adBufferTimer = 0;
                // The trigger is cleared only after all the writes above. If a BigInteger.Parse
                // throws earlier in the block, the method exits with this field still true.
                magicballvideobool = false;
            }
        
        
        // Earth customization unlock, one level per ad. The else-if chain picks the first
        // tempCustBtnN (N from 0 to 20) that is still 0 and sets it to 1, so levels open strictly
        // in this order. Slot N opens, in turn, currentlevel2, 3, 4, 5, 6, 7, 10, 11, 12, 13, 14,
        // 18, 19, 20, 21, 22, 26, 27, 28, 29 and 30, matching the region titles. Once all 21 slots
        // are 1, no branch runs and no cooldown starts, but the popup, the prop refresh and the
        // analytics event below still happen.
        if (Customizevideobool == true)
        {
          // Post a Custom Event

            #region  Level 2 Reward
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                // Every ad label is hidden, then only the label for this slot is shown. The index
                // matches N in tempCustBtnN. customizePropsShowadLabel therefore needs at least 21
                // entries, because the last slot uses index 20.
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    // Every entry is hidden before one is shown, so exactly one label in the array
                    // is visible afterwards, whatever was showing before.
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[0].gameObject.SetActive(true);
                // The show-ad button state is set to 0, and a 30-minute (1800 s) cooldown starts
                // on CountDownTimer4. All slots share this one timer, so each unlock restarts it.
                // The 1800 saved in customizewatchadtimer has to equal the counterValue.
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // currentlevel2 set to 1 is the unlock itself. The tempCustBtn0 key set below only
                // records how far the chain has advanced.
                PlayerPrefs.SetInt("currentlevel2", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                // Marking the slot as used is what moves the chain on to the next slot at the next
                // ad.
                PlayerPrefs.SetInt("tempCustBtn0", 1);
                // The stamp and the 1800-second duration are shared by every slot. Each unlock
                // overwrites them with the new start time.
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 3 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                // Slot 1 shows label index 1 and unlocks currentlevel3. The other steps are the
                // same as for slot 0.
                customizePropsShowadLabel[1].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel3", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                // Slot 1 is reached only when tempCustBtn0 is already 1. If tempCustBtn0 were 0
                // again, the next ad would go to slot 0 even though slot 1 had been used.
                PlayerPrefs.SetInt("tempCustBtn1", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 4 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[2].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 2 unlocks currentlevel4, with label index 2.
                PlayerPrefs.SetInt("currentlevel4", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn2", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 5 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[3].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 3 unlocks currentlevel5, with label index 3.
                PlayerPrefs.SetInt("currentlevel5", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn3", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 6 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[4].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 4 unlocks currentlevel6, with label index 4.
                PlayerPrefs.SetInt("currentlevel6", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn4", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 7 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[5].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 5 unlocks currentlevel7, the last key in the first run of consecutive
                // levels.
                PlayerPrefs.SetInt("currentlevel7", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn5", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 10 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[6].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 6 jumps from currentlevel7 to currentlevel10, so this chain never writes
                // currentlevel8 or currentlevel9.
                PlayerPrefs.SetInt("currentlevel10", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn6", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 11 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[7].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 7 unlocks currentlevel11, with label index 7.
                PlayerPrefs.SetInt("currentlevel11", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn7", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 12 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[8].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 8 unlocks currentlevel12.
                PlayerPrefs.SetInt("currentlevel12", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn8", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 13 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[9].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 9 unlocks currentlevel13.
                PlayerPrefs.SetInt("currentlevel13", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn9", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 14 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[10].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 10 unlocks currentlevel14, the end of the second run of consecutive levels.
                PlayerPrefs.SetInt("currentlevel14", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn10", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 18 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[11].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 11 jumps from currentlevel14 to currentlevel18. This chain never writes
                // levels 15 to 17.
                PlayerPrefs.SetInt("currentlevel18", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn11", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 19 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[12].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 12 unlocks currentlevel19, with label index 12.
                PlayerPrefs.SetInt("currentlevel19", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn12", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 20 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[13].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 13 unlocks currentlevel20.
                PlayerPrefs.SetInt("currentlevel20", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn13", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 21 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[14].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 14 unlocks currentlevel21.
                PlayerPrefs.SetInt("currentlevel21", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn14", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 22 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[15].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 15 unlocks currentlevel22, the end of the third run of consecutive levels.
                PlayerPrefs.SetInt("currentlevel22", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn15", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 26 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[16].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 16 jumps from currentlevel22 to currentlevel26. Levels 23 to 25 are not
                // written by this chain.
                PlayerPrefs.SetInt("currentlevel26", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn16", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }    
            #endregion
            #region  Level 27 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[17].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 17 unlocks currentlevel27.
                PlayerPrefs.SetInt("currentlevel27", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn17", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            } 
            #endregion
            #region  Level 28 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[18].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 18 unlocks currentlevel28.
                PlayerPrefs.SetInt("currentlevel28", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn18", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 29 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[19].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // Slot 19 unlocks currentlevel29.
                PlayerPrefs.SetInt("currentlevel29", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn19", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion
            #region  Level 30 Reward
            else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[20].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                // currentlevel30 is the last key this chain writes, and index 20 is the highest
                // label index it uses.
                PlayerPrefs.SetInt("currentlevel30", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn20", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);                
            }
            #endregion

            // After whichever unlock ran, every show-ad object is hidden and the customization
            // popup opens.
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                // The loop covers the whole customizeShowAdObjects array, so every show-ad object
                // is hidden, including ones unrelated to the slot just unlocked.
                customizeShowAdObjects[i].SetActive(false);
            }
            // The popup opens whether or not a slot was unlocked, so after the last slot an ad
            // still opens it, with no level changed.
            customizePopup.SetActive(true);
            adBufferTimer = 0;
            // earthPropObjects runs after the unlock keys are saved and the popup is open, so
            // anything it reads from those keys includes this ad's unlock.
            earthPropObjects();
            // The event carries only its name. It is sent even when no slot was left to unlock.
            Analytics.CustomEvent("customization.ad.earth.success");
            // The trigger is cleared last, after the analytics call.
            Customizevideobool = false;
        }
        // Earth farm collection. The ad doubles the base earnings. The farm panel is hidden first.
        if (magicBallVideoFarmbool == true)
        {
            // The farm panel is hidden first, and nothing later in this block shows it again.
            farm.SetActive(false);
            // The extra percentage applies only when bongBarValue1 is above 0. In that case
            // collectFarmmynumber3 = earnedvalue × bongPercentageValue1 / 100. When bongBarValue1
            // is 0, the field is 0.
            collectFarmmynumber3 = 0;
            // bongBarValue1 only decides whether an extra is paid. The rate comes from
            // bongPercentageValue1, so a positive bar value with a percentage of 0 still adds
            // nothing.
            if (PlayerPrefs.GetInt("bongBarValue1") > 0)
            {
                // Example: earnedvalue 500 with bongPercentageValue1 10 gives 5000 / 100 = 50.
                tempmynumber23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                // Example: earnedvalue 333 at 15 percent gives 4995 / 100 = 49. The remainder 95
                // is dropped.
                collectFarmmynumber3 = BigInteger.Divide(tempmynumber23, BigInteger.Parse("100"));
            }

            // The payout is earnedvalue counted twice plus the percentage extra. Example: 500
            // earned with an extra of 50 adds 1050 to the balance. The same sum goes to FBIscore,
            // levelindicate and the popup amount, so all four must stay in step.
            tempmynumber71 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            // earnedvalue is parsed twice in this sum. Both reads return the same string, because
            // nothing writes the key between them.
            PlayerPrefs.SetString("gamescore", tempmynumber71.ToString());

            tempmynumber72 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            // FBIscore gets the same collected amount on its own base, so it ends at FBIscore + 2
            // × earnedvalue + extra.
            PlayerPrefs.SetString("FBIscore", tempmynumber72.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                // The balance label is rebuilt from the saved gamescore, so it includes the
                // doubled collection.
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // levelindicate rises by the same collected total.
            tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            // Example: levelindicate 4000, with earnedvalue 500 and an extra of 50, becomes 5050.
            PlayerPrefs.SetString("levelindicate", tempindicate.ToString());

            // The farm restarts from now: the countdown is set to 0, sysString gets a new start
            // stamp, and farmtime is reset.
            CountDownTimer.instance.counterValue = 0;
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            // The popup amount is worked out while earnedvalue still holds the collected earnings.
            // Every read of earnedvalue in this block has to stay above the reset to "0".
            tempmynumber73 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            // farmtime is set to 0 between working out the popup amount and emptying earnedvalue.
            // Where it sits among these writes does not change any sum.
            PlayerPrefs.SetInt("farmtime", 0);
            // Emptying the farm after paying stops the same earnings from being collected twice.
            PlayerPrefs.SetString("earnedvalue", "0");

            // This refresh runs after earnedvalue has been set to "0", so anything it reads from
            // that key sees the emptied farm.
            commonlabeloperationvalues();
            // The same watchAdpopup and label as the magic-ball cash rewards are reused, and the
            // text below replaces whatever they last held.
            watchAdpopup.SetActive(true);

            // The popup shows the full collected total, including the doubling and the percentage
            // extra.
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                // Example: a total of 1050 shows the same amount that was added to gamescore,
                // because tempmynumber73 repeats that sum without the old balance.
                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                watchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                watchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                watchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                watchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                watchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                watchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                watchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                watchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                watchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                watchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber73.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber73.ToString());
            }
            // Clearing the trigger stops a repeated callback from collecting again.
            adBufferTimer = 0;
            // The farm trigger is cleared after the popup text is set. As in the other blocks, a
            // throw in any Parse above would leave it set.
            magicBallVideoFarmbool = false;
        }

        // Mars customization unlock, one slot per ad. The first marstempCustBtnN (N from 0 to 28)
        // that is still 0 is set to 1, and marscurrentlevel(N+2) is set to 1, so levels 2 to 30
        // open in order. The region titles here do not follow the keys; for example, "Level 10
        // Reward" sets marscurrentlevel8. The keys are what the code uses. Unlike the Earth chain,
        // no per-slot label is toggled. Once all 29 slots are used, no branch runs, but the popup,
        // the refresh and the event below still happen.
        if (Customizevideomarsbool == true)
        {
          // Post a Custom Event

            #region  Level 2 Reward
            if (PlayerPrefs.GetInt("marstempCustBtn0") == 0)
            {
                // The Mars show-ad button state is set to 0, and a 30-minute (1800 s) cooldown
                // starts on MarsCountDownTimer4. All Mars slots share this one timer. The saved
                // marscustomizewatchadtimer has to equal the counterValue.
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 0 writes marscurrentlevel2. Mars levels run from 2 to 30 without gaps, one
                // key per slot.
                PlayerPrefs.SetInt("marscurrentlevel2", 1);
                // MarsCountDownTimer4 is separate from the Earth CountDownTimer4, so the Earth and
                // Mars customization cooldowns run independently.
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                // Marking the slot as used moves the chain on to the next slot at the next ad.
                PlayerPrefs.SetInt("marstempCustBtn0", 1);
                // The Mars stamp and duration keys have the mars prefix, so they never overwrite
                // the Earth customization timer keys.
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 3 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn1") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 1 writes marscurrentlevel3, and the rest of its steps match slot 0.
                PlayerPrefs.SetInt("marscurrentlevel3", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn1", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 4 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn2") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel4", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn2", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 5 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn3") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel5", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn3", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 6 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn4") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel6", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn4", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 7 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn5") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel7", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn5", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 10 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn6") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 6 writes marscurrentlevel8, two above the slot number. The same offset
                // holds for every slot in this chain, up to slot 28 writing marscurrentlevel30.
                PlayerPrefs.SetInt("marscurrentlevel8", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn6", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 11 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn7") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 7 writes marscurrentlevel9.
                PlayerPrefs.SetInt("marscurrentlevel9", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn7", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 12 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn8") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 8 writes marscurrentlevel10.
                PlayerPrefs.SetInt("marscurrentlevel10", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn8", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 13 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn9") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel11", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn9", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 14 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn10") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel12", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn10", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 18 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn11") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 11 writes marscurrentlevel13.
                PlayerPrefs.SetInt("marscurrentlevel13", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn11", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 19 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn12") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel14", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn12", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 20 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn13") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel15", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn13", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 21 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn14") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel16", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn14", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 22 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn15") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 15 writes marscurrentlevel17.
                PlayerPrefs.SetInt("marscurrentlevel17", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn15", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 26 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn16") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel18", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn16", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 27 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn17") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel19", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn17", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 28 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn18") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel20", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn18", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 29 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn19") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel21", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn19", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Level 30 Reward
            else if (PlayerPrefs.GetInt("marstempCustBtn20") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 20 writes marscurrentlevel22. This is where the Earth chain ends, but the
                // Mars chain carries on for eight more slots.
                PlayerPrefs.SetInt("marscurrentlevel22", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn20", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Customize 2ND PAGER MOONGUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn21") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // From slot 21 onward the region titles change style, but the key pattern stays
                // the same, so slot 21 writes marscurrentlevel23.
                PlayerPrefs.SetInt("marscurrentlevel23", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn21", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
           
            #region  Customize 2ND PAGER MERCURYUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn22") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel24", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn22", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Customize 2ND PAGER SUNUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn23") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 23 writes marscurrentlevel25.
                PlayerPrefs.SetInt("marscurrentlevel25", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn23", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Customize 2ND PAGER JUPITERUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn24") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel26", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn24", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Customize 2ND PAGER SATURNUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn25") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 25 writes marscurrentlevel27.
                PlayerPrefs.SetInt("marscurrentlevel27", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn25", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }   
            #endregion   
            #region  Customize 2ND PAGER URANUSUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn26") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel28", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn26", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Customize 2ND PAGER NEPTUNEUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn27") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                PlayerPrefs.SetInt("marscurrentlevel29", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn27", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion
            #region  Customize 2ND PAGER PLUTOUNLOCK
            else if (PlayerPrefs.GetInt("marstempCustBtn28") == 0)
            {
                PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                // Slot 28 is the last in the Mars chain and writes marscurrentlevel30.
                PlayerPrefs.SetInt("marscurrentlevel30", 1);
                MarsCountDownTimer4.instance.counterValue = 1800;
                MarsCountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("marstempCustBtn28", 1);
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
            }
            #endregion

            // After the unlock, every Mars show-ad object is hidden, the Mars popup opens, and
            // marsadBufferTimer is reset.
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                // The loop covers the whole Mars array, so every Mars show-ad object is hidden,
                // whichever slot was unlocked.
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizePopup.SetActive(true);
            // The Mars customization block resets marsadBufferTimer and leaves adBufferTimer as it
            // was. The other blocks in this method do the opposite.
            marsadBufferTimer = 0;
            // marsPropObjects runs after the Mars keys are saved, so it can see this ad's unlock.
            marsPropObjects();
            // Sent by name only, even when no Mars slot was left.
            Analytics.CustomEvent("customization.ad.mars.success");
            // The Mars trigger is cleared last, after the analytics event is sent.
            Customizevideomarsbool = false;
        }
        // Mars farm after the ad. No currency is credited in this block. The Mars farm is shown,
        // and its fill bar and labels are refreshed from saved values.
        if (magicBallVideoFarmmarsbool == true)
        {
            // The Mars farm panel is shown here, while the Earth farm block hides its panel.
            marsfarm.SetActive(true);

            // Both capacity and hourly rate must be above 0. Capacity is the divisor two lines
            // down, so this keeps that division away from zero. When either value is 0, nothing is
            // refreshed.
            if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > BigInteger.Parse("0"))
            {
                // Bar width is earned × 125 / capacity, where 125 means full. Example: earned 300
                // and capacity 1000 give 37500 / 1000 = 37.
                tempindicatevaluemars = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), BigInteger.Parse("125"));
                // Example: earned 2000 with capacity 1000 gives 250 here. The at-capacity step
                // below then replaces it with 125.
                tempindicatevaluemars1 = BigInteger.Divide(tempindicatevaluemars, BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")));
                // The BigInteger width reaches the scale through int.Parse of its decimal text.
                // The y and z scales stay 1.
                marsfarmindicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevaluemars1.ToString()), 1, 1);

                // At or over capacity, the bar is pinned at 125, the earned value is clamped to
                // capacity and saved, the watch-ad button and notification are shown, and both
                // labels are rewritten. Below capacity, only the button and notification are
                // hidden, and the labels keep their text.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")))
                {
                    // At or over capacity, the width computed above is replaced by 125 before the
                    // call ends.
                    marsfarmindicator.transform.localScale = new UnityEngine.Vector3(125, 1, 1);
                    // The watch-ad button for the Mars farm appears only on the full path and is
                    // hidden on the other path below.
                    marswatchAnAdFarm.SetActive(true);
                    // Example: earned 1500 with capacity 1000 saves "1000". The label below then
                    // reads as 1000 over 1000.
                    PlayerPrefs.SetString("marsearnedvalue", PlayerPrefs.GetString("marstotalcapacity"));

                    // marsbongBarValue1 from 1 to 4 adds a +5, 10, 15 or 20% suffix. Any other
                    // value, including 0, shows no suffix. The percentage is text only; this block
                    // does not apply it to any value.
                    if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
                    {
                        // Both sides of the capacity label go through Calculations, whatever their
                        // length. The text is fixed, with an M prefix and no language table.
                        marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
                    {
                        marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
                    {
                        marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
                    {
                        marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
                    }
                    else
                    {
                        // With no bonus tier, the label is just earned over capacity, with no
                        // trailing percentage.
                        marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity"));
                    }

                    // Same suffix rule for the hourly rate, driven by marsbongBarValue2. The
                    // newline puts the percentage on its own line.
                    if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
                    {
                        // The hourly label shows marstotalhrs as saved. The percentage suffix is
                        // text only and does not change that value.
                        marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
                    {
                        marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
                    {
                        marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
                    {
                        marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
                    }
                    else
                    {
                        // With no bonus tier, the hourly label has no second line.
                        marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
                    }

                    // The notification is shown only after both labels are written.
                    marsfarmNotification.SetActive(true);
                }
                else
                {
                    marsfarmNotification.SetActive(false);
                    // On this path the bar keeps the width computed above, and neither label is
                    // changed.
                    marswatchAnAdFarm.SetActive(false);
                }
            }



            // This Mars block resets adBufferTimer, not marsadBufferTimer. Only the Mars
            // customization block resets the Mars buffer.
            adBufferTimer = 0;
            // The Mars farm trigger is cleared whether or not the capacity and rate test passed.
            magicBallVideoFarmmarsbool = false;
        }

        // Earth FBI card reveal, reduced variant. Card values 1, 4 and 5 show a penalty of 35%,
        // 10% and 20% of the current balance, with a wildcard cost of 5, 2 and 3 as the
        // alternative. These are display only; gamescore is not changed here. Any other card value
        // changes no card or label, but the popup is still shown and fbiearthReducedbool is still
        // set.
        if (magicBallVideofbiearthReducedbool == true)
        {
            // The card tests are separate ifs, but fbiCardvalue holds one value, so at most one of
            // them matches.
            if (fbiCardvalue == 1)
            {
#region Calculation
                // The card slot index is the card value minus 1. Slot 5 is set to the same sprite
                // every time.
                fbicards[0].spriteName = "1";
                // Slot 5 gets the revealed card's sprite name as well as the card's own slot.
                fbicards[5].spriteName = "1";
                // Both the penalty and wildcard buttons are shown for cards 1, 4 and 5. Only the
                // double variant below hides the red button.
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                // Example: a balance of 2000 gives a 35% penalty of 700. Integer division drops
                // any remainder.
                tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                // The penalty label is fixed English and does not go through the language table
                // that the cash popups use.
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
                greenLabel.text = "Pay 5 Wildcard";
                // Shows the current wildcard count; a key that was never saved shows 0.
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // trackfbi1 records that card 1 was revealed; cards 4 and 5 have their own keys.
                PlayerPrefs.SetInt("trackfbi1", 1);
#endregion
            }
            if (fbiCardvalue == 4)
            {
#region Calculation
                // Card 4 writes its sprite to slots 3 and 5.
                fbicards[3].spriteName = "4";
                fbicards[5].spriteName = "4";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                // Example: a balance of 2000 gives a 10% penalty of 200.
                tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                // Example: a balance of 15 gives 150 / 100 = 1.
                tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
                // A 10% penalty pairs with a cost of 2 wildcards, and the 35% one with 5.
                greenLabel.text = "Pay 2 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // trackfbi4 is set only when card 4 was the value shown.
                PlayerPrefs.SetInt("trackfbi4", 1);
#endregion
            }
            if (fbiCardvalue == 5)
            {
#region Calculation
                // Card 5 writes its sprite to slots 4 and 5.
                fbicards[4].spriteName = "5";
                fbicards[5].spriteName = "5";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);
                // Example: a balance of 2000 gives a 20% penalty of 400.
                tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                // Example: a balance of 4 gives 80 / 100 = 0, so the penalty label shows 0.
                tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
                greenLabel.text = "Pay 3 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // trackfbi5 records card 5. Cards 1 and 4 write their own keys.
                PlayerPrefs.SetInt("trackfbi5", 1);
#endregion
            }
            // The popup opens and the flag is raised whatever card value came in.
            WatchAdRewardfbiReduced.SetActive(true);
            // fbiearthReducedbool is raised after the labels are set, and nothing in this method
            // clears it.
            fbiearthReducedbool = true;
            adBufferTimer = 0;
            // The reduced trigger is cleared. The double-variant block below is checked next, on
            // its own field.
            magicBallVideofbiearthReducedbool = false;
        }

        // Earth FBI card reveal, double variant. Only card 2 changes anything: a bonus of 50% of
        // the balance is displayed. Nothing is credited here.
        if (magicBallVideofbiearthDoublebool == true)
        {
            // Only card 2 is handled by this variant. Cards 1, 4 and 5 belong to the reduced block
            // above.
            if (fbiCardvalue == 2)
            {
#region Calculation
                fbicards[1].spriteName = "2";
                // As in the reduced variant, slot 5 mirrors the revealed card and slot 1 takes
                // card 2.
                fbicards[5].spriteName = "2";
                // The penalty button is hidden, so the only button offered is the green claim
                // button. The red label is still written, with the same 50% amount.
                fbiRedBtn.SetActive(false);
                fbiGreenBtn.SetActive(true);
                // Example: a balance of 2000 gives 1000. A balance of 1 gives 0.
                tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                // Example: a balance of 3 gives 150 / 100 = 1. The same tempmynumber49 feeds all
                // three labels below.
                tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                redLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
                // The green label shows the bonus with a +50% prefix, using the same amount as the
                // claim label.
                greenLabel.text = "+50% $" + Calculations(tempmynumber49.ToString());
                // The newline puts the amount on a second line under the claim text.
                fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations(tempmynumber49.ToString());
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // trackfbi2 records that card 2 was revealed through this variant.
                PlayerPrefs.SetInt("trackfbi2", 1);
#endregion
            }
            // The popup opens and the flag is raised even when the card was not 2.
            WatchAdRewardfbiDouble.SetActive(true);
            // fbiearthDoublebool is raised whatever card value came in, and this method does not
            // clear it.
            fbiearthDoublebool = true;
            adBufferTimer = 0;
            // The double trigger is cleared last, after the popup is opened.
            magicBallVideofbiearthDoublebool = false;
        }

        // Mars FBI Video Part Added Here----------------------------------------------------------Mars FBI Start
        if (magicBallVideofbimarsReducedbool == true)
        {
            // Mars version of the reduced reveal. It uses the same percentages and wildcard costs
            // but reads marsgamescore and marswildcards, and writes Mars labels and marstrackfbi
            // keys. It reuses the tempmynumber46 to 53 fields of the Earth blocks, so after a call
            // those fields hold whichever values were computed last.
            if (marsfbiCardvalue == 1)
            {
#region Calculation
                marsfbicards[0].spriteName = "1";
                // Mars card 1 writes its sprite to Mars slots 0 and 5, in the same layout as
                // Earth.
                marsfbicards[5].spriteName = "1";
                marsfbiRedBtn.SetActive(true);
                marsfbiGreenBtn.SetActive(true);
                // Example: a Mars balance of 2000 gives a 35% penalty of 700.
                tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("35"));
                tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                // The Mars penalty label formats a 35% share of marsgamescore. The Earth balance
                // is not read here.
                marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                PlayerPrefs.SetInt("marstrackfbi1", 1);
#endregion
            }
            // Mars card 4 uses the same 10% penalty and 2-wildcard cost as Earth card 4.
            if (marsfbiCardvalue == 4)
            {
#region Calculation
                marsfbicards[3].spriteName = "4";
                marsfbicards[5].spriteName = "4";
                marsfbiRedBtn.SetActive(true);
                marsfbiGreenBtn.SetActive(true);
                // Example: a Mars balance of 2000 gives a 10% penalty of 200.
                tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("10"));
                tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                // marstrackfbi4 is the Mars counterpart of trackfbi4. The two keys are
                // independent.
                PlayerPrefs.SetInt("marstrackfbi4", 1);
#endregion
            }
            if (marsfbiCardvalue == 5)
            {
#region Calculation
                marsfbicards[4].spriteName = "5";
                marsfbicards[5].spriteName = "5";
                marsfbiRedBtn.SetActive(true);
                marsfbiGreenBtn.SetActive(true);
                // Example: a Mars balance of 2000 gives a 20% penalty of 400.
                tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("20"));
                tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                // marstrackfbi5 records Mars card 5.
                PlayerPrefs.SetInt("marstrackfbi5", 1);
#endregion
            }
            // The Mars popup opens and the Mars flag is raised whatever card value came in.
            WatchAdRewardfbiReducedmars.SetActive(true);
            // fbimarsReducedbool is raised whatever Mars card came in, and this method never
            // clears it.
            fbimarsReducedbool = true;
            // The Mars FBI blocks reset adBufferTimer, not marsadBufferTimer.
            adBufferTimer = 0;
            magicBallVideofbimarsReducedbool = false;
        }

        // This is checked after the Mars reduced block. If both Mars triggers are set, both blocks
        // run in one call, and the later labels win.
        if (magicBallVideofbimarsDoublebool == true)
        {
            // Mars double variant. Only card 2 acts: 50% of marsgamescore is shown as a bonus, and
            // nothing is credited here.
            if (marsfbiCardvalue == 2)
            {
#region Calculation
                marsfbicards[1].spriteName = "2";
                marsfbicards[5].spriteName = "2";
                // With the penalty button hidden, the green claim button is the only one offered.
                marsfbiRedBtn.SetActive(false);
                marsfbiGreenBtn.SetActive(true);
                // Example: a Mars balance of 2000 gives 100000 / 100 = 1000, and a balance of 1
                // gives 0.
                tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("50"));
                tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                // The red label is still written with the 50% amount, even though its button is
                // hidden.
                marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
                // Mars amounts use the M prefix where Earth uses $.
                marsgreenLabel.text = "+50% M" + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations(tempmynumber49.ToString());
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
                // marstrackfbi2 records Mars card 2 through the double variant.
                PlayerPrefs.SetInt("marstrackfbi2", 1);
#endregion
            }
            WatchAdRewardfbiDoublemars.SetActive(true);
            // fbimarsDoublebool is raised even when the Mars card was not 2.
            fbimarsDoublebool = true;
            adBufferTimer = 0;
            // Clearing the last trigger ends the method. No code runs after the Mars double block.
            magicBallVideofbimarsDoublebool = false;
        }
    }
}
