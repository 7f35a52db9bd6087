/*
 * Accrues idle income and applies purchased cash grants. Every balance is kept as a decimal string
 * in PlayerPrefs, and all arithmetic uses System.Numerics.BigInteger so values can grow past any
 * fixed-width integer. FuntimerExtra computes the Earth bonus parts into tempmynumber2,
 * tempmynumber4 and tempmynumber62. timerFun (normal rate) and timerFunDelay (four times that
 * rate) then add them to the gamescore, FBIscore and levelindicate keys; each of the two cancels
 * the other's Invoke and flips the funtimerRunning and funtimerDelayRunning flags. marstimerFun
 * does the same for Mars from its own keys, timerFunLevelCal drives the mission clock, a review
 * prompt and the level coroutine, and the click handlers run store purchases that add bracketed
 * amounts to gamescore and turn off ads.
 */
using UnityEngine;

using Prime31;



using Analytics = UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{








    //gamescore
    //Gameclock timer

    //mars
    //Gameclock timer

    // Earth Game score
    // Mars Game Score







    void timerFun()
    {

        // Adds one tick of Earth income to three running totals: the territory total plus the
        // three bonus fields last set by FuntimerExtra. territorytotal and every key parsed here
        // must hold a decimal integer string, since BigInteger.Parse throws a FormatException on
        // anything else. Example: territorytotal "100", tempmynumber2 10, tempmynumber4 25 and
        // tempmynumber62 0 add 135 to gamescore on this tick.
        tempmynumber5 = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber2 + tempmynumber4 + tempmynumber62;

        // Written back at once because the label code below reads the new value from PlayerPrefs,
        // not from tempmynumber5.
        PlayerPrefs.SetString("gamescore", tempmynumber5.ToString());

        // FBIscore receives exactly the same increment as gamescore, so both grow by equal amounts
        // from whatever values they each started at.
        tempmynumber64 = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber2 + tempmynumber4 + tempmynumber62;


        PlayerPrefs.SetString("FBIscore", tempmynumber64.ToString());

        // The string length is the digit count. For example, "999999" (6 digits) goes to
        // CalculationBelow, while "1000000" (7 digits) goes to Calculations. Every score label
        // update below uses the same split.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {

            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // levelindicate accumulates the same per-tick amount as gamescore; timerFunDelay adds four
        // times this instead.
        tempmynumber6 = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempmynumber2 + tempmynumber4 + tempmynumber62;

        PlayerPrefs.SetString("levelindicate", tempmynumber6.ToString());

        // Stops any pending Invoke of timerFunDelay on this component, so the normal and
        // four-times loops do not both add income.
        CancelInvoke("timerFunDelay");

        // These flags record which income loop was entered last; timerFunDelay sets them the
        // opposite way.
        funtimerRunning = true;
        funtimerDelayRunning = false;
    }
    void timerFunDelay()
    {

        // Same sum as timerFun but without the stored balance, so only the tick amount is scaled
        // before being added. Example: a tick worth 135 is multiplied by 4 to 540, and gamescore
        // grows by 540 rather than the whole balance being multiplied.
        tempmynumber5 = System.Numerics.BigInteger.Parse(territorytotal) + tempmynumber2 + tempmynumber4 + tempmynumber62;
        totaltempindicateearthScoreONE = System.Numerics.BigInteger.Multiply(tempmynumber5, System.Numerics.BigInteger.Parse("4"));
        // The scaled amount is added to the stored balance only after scaling; adding first would
        // multiply the saved score itself.
        totaltempindicateearthScoreTWO = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + totaltempindicateearthScoreONE;

        PlayerPrefs.SetString("gamescore", totaltempindicateearthScoreTWO.ToString());


        tempmynumber64 = System.Numerics.BigInteger.Parse(territorytotal) + tempmynumber2 + tempmynumber4 + tempmynumber62;

        // FBIscore gets the same four-times increment, keeping it in step with gamescore under
        // this mode.
        totaltempindicateearthScoreFBIONE = System.Numerics.BigInteger.Multiply(tempmynumber64, System.Numerics.BigInteger.Parse("4"));

        totaltempindicateearthScoreFBITWO = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + totaltempindicateearthScoreFBIONE;

        PlayerPrefs.SetString("FBIscore", totaltempindicateearthScoreFBITWO.ToString());

        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {

            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }


        // levelindicate likewise receives four times the tick amount, matching what gamescore
        // received above.
        tempmynumber6 = System.Numerics.BigInteger.Parse(territorytotal) + tempmynumber2 + tempmynumber4 + tempmynumber62;

        tempindicateearthONE = System.Numerics.BigInteger.Multiply(tempmynumber6, System.Numerics.BigInteger.Parse("4"));

        tempindicateearthTWO = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempindicateearthONE;

        PlayerPrefs.SetString("levelindicate", tempindicateearthTWO.ToString());

        // Mirror of the CancelInvoke in timerFun: entering the four-times mode stops any pending
        // normal-rate call.
        CancelInvoke("timerFun");

        funtimerRunning = false;
        funtimerDelayRunning = true;
    }



    /// <summary>
    /// Each call advances timer by one. The review prompt and the clock hand both depend on that
    /// count, and the call also makes the check that starts the level coroutine.
    /// </summary>
    void timerFunLevelCal()
    {
        timer++;
        // The coroutine is started at most once while waittolevelupdatebool stays true, and only
        // when earthObject is active and gamelevel is at least 1. Only clearing that flag lets it
        // start again.
        if (earthObject.activeSelf && !waittolevelupdatebool && PlayerPrefs.GetInt("gamelevel") >= 1)
        {
            StartCoroutine(waittolevelupdate());
            waittolevelupdatebool = true;
        }
        // The review prompt needs reviewgamelaunchoffer at 3 or more, reviewgamelaunch still 0 and
        // timer above 10. Setting reviewgamelaunch to 1 afterwards stops it from opening again on
        // every later tick.
        if (PlayerPrefs.GetInt("reviewgamelaunchoffer") >= 3)
        {
            if (PlayerPrefs.GetInt("reviewgamelaunch") == 0)
            {
                if (timer > 10)
                {
                    ReviewPopupClick();
                    PlayerPrefs.SetInt("reviewgamelaunch", 1);
                }
            }
        }
        // Rotates the clock hand 6 degrees per tick about z, so 60 ticks make one full turn. The
        // negative sign turns it opposite to Unity's positive z rotation. Example: timer 15 gives
        // -90 degrees, a quarter turn.
        clockmovementmission.transform.localEulerAngles = new Vector3(0, 0, timer * -6);
    }

    /// <summary>
    /// Recomputes the three Earth bonus parts from territorytotal and stores them in fields instead
    /// of returning them. It must run before timerFun or timerFunDelay for those to add current
    /// values; otherwise they add whatever was computed last. BigInteger.Divide truncates each
    /// percentage toward zero.
    /// </summary>
    public void FuntimerExtra()
    {

        // tempmynumber2 is bongPercentageValue3 percent of territorytotal. Example: territorytotal
        // 250 and a value of 6 give 1500, which the divide below turns into 15. A missing int key
        // reads as 0 through PlayerPrefs.GetInt, making this part 0.
        tempmynumber = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString()));

        tempmynumber2 = System.Numerics.BigInteger.Divide(tempmynumber, System.Numerics.BigInteger.Parse("100"));

        // This bonus only applies while magicmoneyterrotriestwohours is exactly 1; any other
        // stored value takes the else branch.
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {

            // A flat 25 percent of territorytotal. Example: 250 gives 6250, and dividing by 100
            // gives 62, with the .5 dropped.
            tempmynumber3 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("25"));

            tempmynumber4 = System.Numerics.BigInteger.Divide(tempmynumber3, System.Numerics.BigInteger.Parse("100"));
        }
        else
        {
            // Reset to 0 so an ended bonus stops being added on the next tick instead of repeating
            // its last value.
            tempmynumber4 = 0;
        }


        // Any one of the four territory flags enables the bonus. All four share the single
        // percentage stored under territoriesplustwopercentvalue, so the rate comes from that key,
        // not from which flag is set.
        if (PlayerPrefs.GetInt("territoriespluselevenpercent") == 1 || PlayerPrefs.GetInt("territoriesplussixpercent") == 1 || PlayerPrefs.GetInt("territoriesplusfourpercent") == 1 || PlayerPrefs.GetInt("territoriesplustwopercent") == 1)
        {
            tempmynumber61 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("territoriesplustwopercentvalue").ToString()));

            tempmynumber62 = System.Numerics.BigInteger.Divide(tempmynumber61, System.Numerics.BigInteger.Parse("100"));

        }
        else
        {
            // Cleared to 0 when none of the four flags is 1, so timerFun and timerFunDelay add
            // nothing for this part.
            tempmynumber62 = 0;
        }
    }


    /// <summary>
    /// Mars income keeps its own marstimer count. It reads marsterritorytotal from PlayerPrefs on
    /// each call and computes its one bonus inline, so it needs no separate setup call like
    /// FuntimerExtra. There is no four-times variant in this method.
    /// </summary>
    void marstimerFun()
    {
        marstimer++;

        // Example: marsterritorytotal "200" and marsbongPercentageValue3 5 give 1000, and the
        // divide below turns that into 10. The tick then adds 200 + 10 = 210 to marsgamescore.
        tempmynumber7 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue3").ToString()));

        tempmynumber8 = System.Numerics.BigInteger.Divide(tempmynumber7, System.Numerics.BigInteger.Parse("100"));

        // marsgamescore and marsterritorytotal must both hold decimal integer strings, or
        // BigInteger.Parse throws.
        tempmynumber9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + tempmynumber8;

        PlayerPrefs.SetString("marsgamescore", tempmynumber9.ToString());

        if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
        {

            // Mars uses the "M " prefix but the same 6-digit split as the Earth labels.
            marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

        }
        else
        {
            marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

        }

        // marslevelindicate receives the same increment as marsgamescore, 210 in the example
        // above.
        tempmynumber10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + tempmynumber8;

        PlayerPrefs.SetString("marslevelindicate", tempmynumber10.ToString());

        // Same one-shot guard as the Earth check in timerFunLevelCal, but keyed on marsObject,
        // marsgamelevel and marswaittolevelupdatebool.
        if (marsObject.activeSelf && !marswaittolevelupdatebool && PlayerPrefs.GetInt("marsgamelevel") >= 1)
        {
            StartCoroutine(marswaittolevelupdate());
            marswaittolevelupdatebool = true;
        }



    }


    /// <summary>
    /// Store button handler. The wait popup is shown before the purchase starts and hidden on both
    /// outcomes inside the callback. The grant, label refresh, confirmation, ad removal and success
    /// event all happen only in the success branch. The other boost handlers below follow the same
    /// shape with different amounts and indices.
    /// </summary>
    public void cashBoostClick()
    {
        storeWaitPopUp.SetActive(true);

        // Sent when the button is pressed, before the outcome is known; the callback sends a
        // separate success or unsuccess event.
        Analytics.Analytics.CustomEvent("cashboost.earth");

        var productId = "com.vallavex.sheikhoiltycoon.500coins";
        // The lambda captures productId, so the log line names the product requested by this
        // click.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                // The grant depends on the current gamescore bracket: 0 to 20000000000, then up to
                // 20000000000000000, then 20000000000000000000000, then
                // 20000000000000000000000000000, then anything above. Upper bounds are inclusive,
                // so a score of exactly 20000000000 still gets the first bracket. A negative score
                // matches none, so gamescore is left unchanged while the rest of the success path
                // still runs.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
                {

                    // Example: a score of 5000000 becomes 7000000, whose seven digits send the
                    // label below to Calculations.
                    cashboost = System.Numerics.BigInteger.Parse("2000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


                    PlayerPrefs.SetString("gamescore", cashboost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
                {

                    cashboost = System.Numerics.BigInteger.Parse("200000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


                    PlayerPrefs.SetString("gamescore", cashboost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
                {

                    cashboost = System.Numerics.BigInteger.Parse("200000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


                    PlayerPrefs.SetString("gamescore", cashboost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    cashboost = System.Numerics.BigInteger.Parse("200000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


                    PlayerPrefs.SetString("gamescore", cashboost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {
                    cashboost = System.Numerics.BigInteger.Parse("200000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }

                // The label is refreshed from the saved string, using the same 6-digit split as
                // the income timers.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }



                // The wait popup is hidden before the confirmation popup opens.
                storeWaitPopUp.SetActive(false);

                // Both noFbiOnpurchase and purchasednoads are written as 1 on each successful
                // boost and are not cleared anywhere in this class part.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);

                // All confirmation labels are hidden first and then index 0 is shown, so exactly
                // one message is visible whatever was shown last.
                for(int i=0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                commonIAPPopupLables[0].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);

                // Once purchasednoads is set, the banner is destroyed and
                // AdViewTest.instance.OnDestroy is called directly. AdViewTest.instance must be
                // non-null here, or the call throws before the success event is sent.
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.Analytics.CustomEvent("cashboost.earth.success");

            }
            // Failure only logs the error, hides the wait popup and sends the unsuccess event;
            // gamescore and the flags are untouched.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.Analytics.CustomEvent("cashboost.earth.unsuccess");
            }
        });

        // Runs right after the purchase request is issued, whatever its result, hiding every store
        // box and then showing entry 0.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as cashBoostClick with confirmation label 1 and store entry 1.
    /// </summary>
    public void extraBoostClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.Analytics.CustomEvent("extraboost.earth");

        var productId = "com.vallavex.sheikhoiltycoon.3000coins";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
                {

                    // In each bracket this grant is three times the cash boost's: 6000000 here
                    // against 2000000.
                    extraBoost = System.Numerics.BigInteger.Parse("6000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());



                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
                {

                    extraBoost = System.Numerics.BigInteger.Parse("600000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());



                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
                {

                    extraBoost = System.Numerics.BigInteger.Parse("600000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());



                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    extraBoost = System.Numerics.BigInteger.Parse("600000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());



                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    extraBoost = System.Numerics.BigInteger.Parse("600000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());


                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }



                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);

                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                commonIAPPopupLables[1].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);

                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.Analytics.CustomEvent("extraboost.earth.success");

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.Analytics.CustomEvent("extraboost.earth.unsuccess");
            }
        });


        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[1].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow with confirmation label 2 and store entry 2; the grant starts at 1000000000 and
    /// rises with each bracket.
    /// </summary>
    public void crazyBoostClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.Analytics.CustomEvent("crazyboost.earth");

        var productId = "com.vallavex.sheikhoiltycoon.1000coins";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
                {

                    // Example: a score of 5000000 becomes 1005000000, ten digits, so the label
                    // uses Calculations.
                    crazyBoost = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
                {

                    crazyBoost = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
                {

                    crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());


                }

                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());


                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);

                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                commonIAPPopupLables[2].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);

                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.Analytics.CustomEvent("crazyboost.earth.success");


            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.Analytics.CustomEvent("crazyboost.earth.unsuccess");
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow with confirmation label 3 and store entry 3. The first-bracket grant of
    /// 10000000000 is half of that bracket's upper bound.
    /// </summary>
    public void superCrazyBoostClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.Analytics.CustomEvent("supercrazyboost.earth");

        var productId = "com.vallavex.sheikhoiltycoon.8000coins";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))
                {

                    // Example: starting exactly at 20000000000, still the first bracket, the score
                    // becomes 30000000000, which puts the next purchase in the second bracket.
                    superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))
                {

                    superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))
                {

                    superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());


                }

                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());


                }
                else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
                {

                    superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());



                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);

                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                commonIAPPopupLables[3].SetActive(true);

                PlayerPrefs.SetInt("purchasednoads", 1);

                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.Analytics.CustomEvent("supercrazyboost.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.Analytics.CustomEvent("supercrazyboost.earth.unsuccess");
            }
        });
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[3].gameObject.SetActive(true);
    }

    /// <summary>
    /// Same wait, analytics and confirmation flow as the boosts, but success adds no money. It
    /// opens autoclickerPopUp, closes the store, shows confirmation label 4 and highlights store
    /// entry 5. Unlike the boost handlers, it does not write noFbiOnpurchase.
    /// </summary>
    public void autoClickerClick()
    {
        storeWaitPopUp.SetActive(true);

        Analytics.Analytics.CustomEvent("autoclicker.earth");

        var productId = "com.vallavex.sheikhoiltycoon.25000coins";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                // The store is closed in the same step that opens autoclickerPopUp; the
                // confirmation popup then opens over it.
                autoclickerPopUp.SetActive(true);

                store.SetActive(false);

                storeWaitPopUp.SetActive(false);


                Analytics.Analytics.CustomEvent("autoclicker.earth.success");

                commonIAPPopup.SetActive(true);

                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                commonIAPPopupLables[4].SetActive(true);
                // Sets purchasednoads just as the boost handlers do, followed by the same banner
                // teardown.
                PlayerPrefs.SetInt("purchasednoads", 1);

                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();

                Analytics.Analytics.CustomEvent("autoclicker.earth.success");

            }
            // On failure nothing is opened or closed except the wait popup, so the store stays
            // visible.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.Analytics.CustomEvent("autoclicker.earth.unsuccess");
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // Highlights store entry 5 once the request is issued, whatever the result.
        storeTransperntBox[5].gameObject.SetActive(true);
    }

}
