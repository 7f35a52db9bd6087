/*
 * Drives a whole game through the TestGame helpers: NewGamePastIntro gives a fresh GameManager,
 * Click fires a named button, Wait runs frames for that many seconds and Restart starts the game
 * again. Each test then checks PlayerPrefs keys, label texts and which panels are active. A fresh
 * game starts with 15000 in gamescore, which is where most of the money sums below begin. Ad and
 * store outcomes are chosen through static switches (AdMob.TestReady, AdMob.TestRewarded,
 * Advertisement.TestResult, IAP.TestPays, IAP.TestOwned, a SystemInfo field). Because they are
 * static, every test that changes one puts it back in a finally block.
 */
using System;
using System.IO;
using System.Numerics;
using System.Reflection;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Ads and store: watch-ad rewards, store purchases, restore, skins, special deals, menus and panels.
public class AdsStoreTests
{
    // A GameManager field the inspector doesn't show, set as the game's own code would have left it.
    static void SetField(string name, object value)
    {
        // Looks the field up by name among public and non-public instance fields and writes it on
        // the live GameManager.instance; a misspelt name makes GetField return null and the call
        // throw, so the test fails at once instead of setting nothing.
        typeof(GameManager).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(GameManager.instance, value);
    }

    // What the ad kits print while a click and the frames after it run: a shown ad prints a line.
    static string Printed(string click, float wait)
    {
        // Console.Out is swapped for a StringWriter only around the click and the wait, and the
        // finally puts the real writer back even when Click or Wait throws; with a wait of 0 only
        // what the click itself prints is caught.
        TextWriter console = Console.Out, log = new StringWriter();
        Console.SetOut(log);
        try { TestGame.Click(click); TestGame.Wait(wait); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }

    // ---- watch-ad rewards ----

    [Fact]
    public void AMagicBallAdPaysThroughAdMobAndTheCooldownKeepsTheNextOfferBack()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        PlayerPrefs.SetInt("magicautoclickonce", 6);          // the next offer is the 30% one
        TestGame.Click("MagicBallClick");
        Assert.True(gm.MagicBallPopUp.activeSelf);
        TestGame.Click("magicBallVideoClick");
        TestGame.Wait(0.2f);

        // 30% of 15000 is 4500, so the saved score becomes 15000 + 4500 = 19500 and the popup
        // names the same 4500.
        Assert.Equal("19500", PlayerPrefs.GetString("gamescore"));
        Assert.True(gm.watchAdpopup.activeSelf);
        Assert.Equal("you earned $ " + gm.Calculations("4500"), gm.watchAdpopupLabel.text);
        // After a paid ad the buffer flag is 1 and the cooldown holds 300 seconds; while the flag
        // is up the magic ball button no longer opens its popup, as the next clicks show.
        Assert.Equal(1, PlayerPrefs.GetInt("magicballshowadbuffer"));
        Assert.Equal(300, PlayerPrefs.GetInt("watchadtimerbuffer"));

        TestGame.Click("watchAdpopupClose");
        TestGame.Click("MagicBallClick");
        Assert.False(gm.MagicBallPopUp.activeSelf);

        // the cooldown runs out (shifted to its last second instead of waiting five minutes)
        CountDownTimer1.instance.counterValue = 0;
        // With counterValue at 0, 1.5 s of frames lets the timer finish its last tick, which
        // brings magicballshowadbuffer back to 0 so the popup opens again.
        TestGame.Wait(1.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("magicballshowadbuffer"));
        TestGame.Click("MagicBallClick");
        Assert.True(gm.MagicBallPopUp.activeSelf);
    }

    [Fact]
    public void TheTenthAdMobMagicBallAdPaysItsFortyPercent()
    {
        TestGame.NewGamePastIntro();
        PlayerPrefs.SetInt("magicautoclick", 9);
        PlayerPrefs.SetInt("magicautoclickonce", 9);          // the next offer is the 40% one
        TestGame.Click("magicBallVideoClick");
        TestGame.Wait(0.2f);
        // 40% of 15000 is 6000, so 15000 + 6000 = 21000; the offer counter then goes from 9 back
        // to 0.
        Assert.Equal("21000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
    }

    [Fact]
    public void WithoutAdMobTheUnityAdsPathPaysTheSameOffer()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // With AdMob reported not ready the reward has to come through Unity Ads; the finally sets
        // it ready again for the other tests.
        AdMob.TestReady = false;
        try
        {
            PlayerPrefs.SetInt("magicautoclickonce", 3);      // the next offer doubles the balance
            TestGame.Click("magicBallVideoClick");
            TestGame.Wait(0.2f);
            // Doubling 15000 gives 30000, and the same buffer flag as on the AdMob path is raised.
            Assert.Equal("30000", PlayerPrefs.GetString("gamescore"));
            Assert.True(gm.watchAdpopupdoubleBalance.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("magicdoublebalanceAD"));
            Assert.Equal(1, PlayerPrefs.GetInt("magicballshowadbuffer"));
        }
        finally { AdMob.TestReady = true; }
    }

    [Fact]
    public void ASkippedOrFailedAdPaysNothing()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        AdMob.TestReady = false;
        try
        {
            // A skipped ad leaves the balance at 15000, opens no reward popup and starts no
            // cooldown.
            Advertisement.TestResult = ShowResult.Skipped;
            TestGame.Click("magicBallVideoClick");
            TestGame.Wait(0.2f);
            Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
            Assert.False(gm.watchAdpopup.activeSelf || gm.autoclickerPopUpAuto.activeSelf);
            Assert.Equal(0, PlayerPrefs.GetInt("magicballshowadbuffer"));

            // a failed show takes the request back off both counters
            Advertisement.TestResult = ShowResult.Failed;
            // Both counters are read before the click so the checks below show they end where they
            // started.
            int once = PlayerPrefs.GetInt("magicautoclickonce"), clicks = PlayerPrefs.GetInt("magicautoclick");
            TestGame.Click("magicBallVideoClick");
            TestGame.Wait(0.2f);
            Assert.Equal(once, PlayerPrefs.GetInt("magicautoclickonce"));
            Assert.Equal(clicks, PlayerPrefs.GetInt("magicautoclick"));
            // The customize ad fails the same way: button 0 stays locked and the balance is
            // untouched.
            TestGame.Click("CustomizeVideoClick");
            TestGame.Wait(0.2f);
            Assert.Equal(0, PlayerPrefs.GetInt("tempCustBtn0"));
            Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        }
        finally { AdMob.TestReady = true; Advertisement.TestResult = ShowResult.Finished; }

        // an AdMob ad closed early raises no reward event
        AdMob.TestRewarded = false;
        try
        {
            TestGame.Click("CustomizeVideoClick");
            TestGame.Wait(0.2f);
            Assert.Equal(0, PlayerPrefs.GetInt("tempCustBtn0"));
        }
        finally { AdMob.TestRewarded = true; }
    }

    [Fact]
    public void CustomizeFarmAndFbiAdsGiveTheirRewards()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // The customize ad unlocks button 0 and level 2 and sets customizewatchadtimer to 1800
        // seconds, thirty minutes.
        TestGame.Click("CustomizeVideoClick");
        TestGame.Wait(0.2f);
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel2"));
        Assert.True(gm.customizePopup.activeSelf);
        Assert.Equal(1800, PlayerPrefs.GetInt("customizewatchadtimer"));

        PlayerPrefs.SetString("earnedvalue", "250");           // the farm's harvest, paid twice
        TestGame.Click("magicBallVideoFarmClick");
        TestGame.Wait(0.2f);
        // 250 paid twice is 500, so 15000 + 500 = 15500.
        Assert.Equal("15500", PlayerPrefs.GetString("gamescore"));

        // the FBI took card 1: the ad halves its 70% penalty to 35%
        SetField("fbiCardvalue", 1);
        TestGame.Click("magicBallVideoFBIearthReducedClick");
        TestGame.Wait(0.2f);
        Assert.True(gm.WatchAdRewardfbiReduced.activeSelf);
        // 35% of 15500 is 5425; paying it leaves 15500 − 5425 = 10075.
        Assert.Equal("Pay Penalty  " + gm.Calculations("5425"), gm.redLabel.text);
        TestGame.Click("fbicardRedBtnclick");
        Assert.Equal("10075", PlayerPrefs.GetString("gamescore"));
    }

    // ---- store purchases ----

    [Fact]
    public void UnpaidPurchasesCloseTheWaitPopupAndGrantNothing()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("StoreClick");
        Assert.True(gm.store.activeSelf);
        // Each of the eight purchase buttons is pressed while IAP.TestPays is at its default, so
        // none is paid; the wait popup must be shut after every one, and the checks below show no
        // coins, product or flag was granted.
        foreach (string buy in new[] { "doubleBalanceClick", "doubleMoneyPerSecondClick", "Deal1Click", "ultraStarterPackClick",
                                       "removeAdsClick", "fbicard5pcsclick", "MarscoinBoostClick", "autoclickerlifeClick" })
        {
            TestGame.Click(buy);
            Assert.False(gm.storeWaitPopUp.activeSelf);
        }
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(0, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.False(gm.commonIAPPopup.activeSelf || gm.specialDealPopUpIAP.activeSelf);
        TestGame.Click("StoreClose");
        Assert.False(gm.store.activeSelf);
    }

    [Fact]
    public void PaidPurchasesGrantTheirProductOnce()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // Purchases now succeed; the finally turns paying off and empties TestOwned so later tests
        // start with nothing paid or owned.
        IAP.TestPays = true;
        try
        {
            TestGame.Click("doubleBalanceClick");
            // Double balance turns 15000 into 30000 and also sets purchasednoads.
            Assert.Equal("30000", PlayerPrefs.GetString("gamescore"));
            Assert.True(gm.commonIAPPopup.activeSelf);
            Assert.False(gm.storeWaitPopUp.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            TestGame.Click("commonIAPPopupClick");

            TestGame.Click("Deal1Click");
            // The starter pack adds 6000000 to 30000, giving 6030000.
            Assert.Equal("6030000", PlayerPrefs.GetString("gamescore"));
            Assert.True(gm.specialDealPopUpIAP.activeSelf);
            TestGame.Click("Deal1Click");                  // the starter pack's coins come once
            Assert.Equal("6030000", PlayerPrefs.GetString("gamescore"));

            TestGame.Click("fbicard5pcsclick");
            Assert.Equal(5, PlayerPrefs.GetInt("wildcards"));
            Assert.Equal("X 5", gm.wildcardLabel.text);

            TestGame.Click("MarscoinBoostClick");
            // The Mars boost takes marsgamescore from 0 to 3000000.
            Assert.Equal("3000000", PlayerPrefs.GetString("marsgamescore"));

            // A territory is bought first so there is a per-second total to double; Saved gives
            // the stored value as a BigInteger, so the doubled total is compared exactly.
            TestGame.Click("TeritoryClick");
            TestGame.Click("MoscowRussiaClick");
            TestGame.Click("TeritoryClose");
            BigInteger perSecond = TestGame.Saved("territorytotal");
            TestGame.Click("doubleMoneyPerSecondClick");
            Assert.Equal(2 * perSecond, TestGame.Saved("territorytotal"));

            // Unlocking all earth skins must hide the locks on skins 1 to 3 and the
            // dontshowlastIap object once the skins tab is shown.
            TestGame.Click("UnlockAllEarthSkinsClick");
            TestGame.Click("SkinsTabClick");
            Assert.False(gm.skinLocked[1].activeSelf || gm.skinLocked[2].activeSelf || gm.skinLocked[3].activeSelf || gm.dontshowlastIap.activeSelf);
        }
        finally { IAP.TestPays = false; IAP.TestOwned.Clear(); }
    }

    // ---- restore and the billing listener ----

    [Fact]
    public void RestoreGrantsWhatTheStoreReportsOwnedAndNothingUnpaid()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // With nothing owned the restore grants neither no-ads nor accessory button 20, even after
        // 0.5 s of frames.
        TestGame.Click("Restoreclick");
        TestGame.Wait(0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(0, PlayerPrefs.GetInt("tempCustBtn20"));

        IAP.TestOwned.AddRange(new[] { "unlockallaccessoriesoiltycoon", "com.vallavex.sheikhoiltycoon.removeads", "autoclickerlifeoiltycoon", "allearthskinsoiltycoon" });
        try
        {
            // The checks right after this click, with no wait, expect each owned product's grant
            // to be saved already.
            TestGame.Click("Restoreclick");
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeonce"));
            Assert.True(gm.autoClickLife.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn20"));
            Assert.Equal(1, PlayerPrefs.GetInt("currentlevel30"));
            Assert.Equal(1, PlayerPrefs.GetInt("unlocklatesnowynightskin"));
            // the listener's flags were raised by the inventory answer and gameUpdate has used them up
            TestGame.Wait(0.5f);
            Assert.False(GoogleIABEventListener.unlockbuildings);
            Assert.False(GoogleIABEventListener.desBanner);
        }
        finally { IAP.TestOwned.Clear(); GoogleIABEventListener.unlockbuildings = false; GoogleIABEventListener.desBanner = false; }
    }

    // ---- skins ----

    [Fact]
    public void ASkinPreviewGoesBackAndAnEquippedSkinStaysAfterARestart()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("SkinsClick");
        Assert.True(gm.customization.activeSelf);
        // A new game has skin 0 equipped and skin 1 locked.
        Assert.Equal("Equipped", gm.skinUnlockedLabel[0].text);
        Assert.True(gm.skinLocked[1].activeSelf);

        TestGame.Click("LateNightSkinPreview");
        Assert.True(gm.NightactivateobjectsSingle.activeSelf);
        Assert.False(gm.activateobjectsSingle.activeSelf);
        Assert.False(gm.mainMenu.activeSelf);
        // 6.5 s covers the whole preview: afterwards the day objects and the main menu are back
        // and the countdown label is blank.
        TestGame.Wait(6.5f);
        Assert.True(gm.activateobjectsSingle.activeSelf);
        Assert.False(gm.NightactivateobjectsSingle.activeSelf);
        Assert.True(gm.mainMenu.activeSelf);
        Assert.Equal("", gm.countdownlabel.text);

        TestGame.Click("LateNightSkinClick");                   // buying it is a purchase: unpaid
        Assert.Equal(0, PlayerPrefs.GetInt("unlocklatenightskin"));
        Assert.Equal(1, PlayerPrefs.GetInt("showunlockdayskin"));

        PlayerPrefs.SetInt("unlocklatenightskin", 1);           // owned
        TestGame.Click("SkinsClick");
        Assert.True(gm.SkinUnlocked[1].activeSelf);
        TestGame.Click("LateNightSkinEquip");
        Assert.Equal("Equipped", gm.skinUnlockedLabel[1].text);
        Assert.True(gm.NightactivateobjectsSingle.activeSelf);

        // Restart starts the game anew; the night objects still showing proves the equipped skin
        // was kept in the saved values.
        gm = TestGame.Restart();
        Assert.True(gm.NightactivateobjectsSingle.activeSelf);
        Assert.False(gm.activateobjectsSingle.activeSelf);
    }

    // ---- special deals ----

    [Fact]
    public void TheSpecialDealIsOfferedFromTheSecondStartAndItsTimerRuns()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        Assert.False(gm.specialDealPopup.activeSelf);
        // A first start shows no special deal; the restart is the second start, which offers it.
        gm = TestGame.Restart();
        Assert.True(gm.specialDealPopup.activeSelf);

        TestGame.Click("specialDealPopupClose");
        Assert.False(gm.specialDealPopup.activeSelf);
        Assert.True(gm.specialDealObject.activeSelf);
        // After 2 s the 24-hour timer reads 00:23:59:5x and the saved timers sit one or two
        // seconds under 86400 (a day) and 172800 (two days), the range allowing for where the
        // ticks fall.
        TestGame.Wait(2);
        Assert.StartsWith("00:23:59:5", CountDownTimerRoom2.instance.submarinePopUpLabel.text);
        Assert.InRange(PlayerPrefs.GetInt("specialfoodtimer"), 86400 - 2, 86400 - 1);
        Assert.InRange(PlayerPrefs.GetInt("specialtwofoodtimer"), 2 * 86400 - 2, 2 * 86400 - 1);

        TestGame.Click("specialDealPopupClick");
        Assert.True(gm.specialDealPopup.activeSelf);
        TestGame.Click("Deal1Click");                           // unpaid: the offer stays
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.True(gm.specialDealPopup.activeSelf);

        // a second start does not offer it again by itself
        TestGame.Click("specialDealPopupClose");
        gm = TestGame.Restart();
        Assert.False(gm.specialDealPopup.activeSelf);
    }

    [Fact]
    public void ClosingTheStageTwoDealWithDeal4ShownMovesToStageFour()
    {
        TestGame.NewGamePastIntro();
        PlayerPrefs.SetInt("specialdealoffercloseonce", 2);     // its timers have run out
        PlayerPrefs.SetInt("bestdealBrought", 1);
        PlayerPrefs.SetInt("starterpackBrought", 1);
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);           // all bought: deal4 is shown
        TestGame.Click("specialDealPopupClick");
        TestGame.Click("specialDealPopupClose");
        Assert.Equal(4, PlayerPrefs.GetInt("specialdealoffercloseonce"));
    }

    [Fact]
    public void OnALowMemoryDeviceTheLoneBestDealSitsBelowLikeTheOtherLoneDeals()
    {
        // memory is a private static field of SystemInfo, set by reflection to 1024 and put back
        // to 0 in finally.
        FieldInfo memory = typeof(SystemInfo).GetField("memory", BindingFlags.Static | BindingFlags.NonPublic);
        memory.SetValue(null, 1024);                            // MB: the deals without the auto-clicker
        try
        {
            GameManager gm = TestGame.NewGamePastIntro();
            PlayerPrefs.SetInt("starterpackBrought", 1);
            PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
            TestGame.Click("specialDealPopupClick");
            // The lone best deal sits at y −170 both when opened from the button and, below, when
            // offered at start after a restart.
            Assert.Equal(-170f, gm.deal22noauto.transform.localPosition.y);

            PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
            gm = TestGame.Restart();                            // offered at start
            Assert.Equal(-170f, gm.deal22noauto.transform.localPosition.y);
        }
        finally { memory.SetValue(null, 0); }
    }

    // ---- menus and panels ----

    [Fact]
    public void APanelOpensOnlyWhenNoOtherIsOpenAndTheMenuReopensTheLastOne()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("ReputationClick");
        Assert.True(gm.Reputation.activeSelf);
        // The price label shows reputationPrice0 through Calculations, the same formatting the
        // test uses to build the expected text.
        Assert.Equal(gm.Calculations(PlayerPrefs.GetString("reputationPrice0")), gm.reputationPrice[0].text);
        TestGame.Click("TeritoryClick");                        // refused: reputation is open
        Assert.False(gm.Territory.activeSelf);
        // A tab button switches panels even while one is open: it closes the current panel and
        // opens its own.
        TestGame.Click("TeritoryTabClick");
        Assert.True(gm.Territory.activeSelf);
        Assert.False(gm.Reputation.activeSelf);
        Assert.Equal(gm.Calculations("80"), gm.territoriesPrice[0].text);
        TestGame.Click("OperationsTabClick");
        Assert.True(gm.Operations.activeSelf);
        Assert.False(gm.Territory.activeSelf);
        TestGame.Click("OperationsClose");
        Assert.False(gm.Operations.activeSelf);

        // The menu button reopens the last panel used, here Operations.
        TestGame.Click("MenuClick");
        Assert.True(gm.Operations.activeSelf);
        TestGame.Click("OperationsClose");

        TestGame.Click("SkinsClick");
        TestGame.Click("CustomizeTabClick");
        Assert.True(gm.CustomizeScroll.activeSelf);
        Assert.False(gm.SkinScroll.activeSelf);
        TestGame.Click("ReputationClick");                      // refused: customization is open
        Assert.False(gm.Reputation.activeSelf);
        TestGame.Click("CustomizeClose");
        Assert.False(gm.customization.activeSelf);
        TestGame.Click("ReputationClose");
        Assert.False(gm.Reputation.activeSelf);
    }

    [Fact]
    public void OperationsShowsAnInterstitialOnlyAfterTheBufferAndNotAfterNoAds()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // 60 is under the buffer: opening Operations shows no interstitial and leaves the timer at
        // 60 or more, so it was not reset.
        gm.adBufferTimer = 60;
        TestGame.Click("OperationsClick");
        Assert.True(gm.adBufferTimer >= 60);
        TestGame.Click("OperationsClose");

        gm.adBufferTimer = 121;                                 // past the two-minute buffer
        // At 121, past the 120-second buffer, AdMob prints its line during the click itself, so a
        // wait of 0 is enough.
        Assert.Contains("AdMob shows an interstitial", Printed("OperationsClick", 0));
        TestGame.Click("OperationsClose");

        // AdMob not ready: the Audience Network interstitial loads on the next frame and shows
        AdMob.TestReady = false;
        try
        {
            gm.adBufferTimer = 121;
            // The Audience Network interstitial needs the 0.2 s of frames after the click to load
            // and show.
            Assert.Contains("Audience Network shows interstitial", Printed("OperationsTabClick", 0.2f));
        }
        finally { AdMob.TestReady = true; }
        TestGame.Click("OperationsClose");

        PlayerPrefs.SetInt("purchasednoads", 1);
        gm.adBufferTimer = 121;
        TestGame.Click("OperationsClick");
        // With no-ads bought the timer stays at 121 or more, so no interstitial was shown and
        // nothing reset it.
        Assert.True(gm.adBufferTimer >= 121);
    }

    [Fact]
    public void TheFifthAndSixthAdsAdd25PercentToTheOilWellLabelsForTwoHours()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        PlayerPrefs.SetInt("magicautoclickonce", 4);          // the next offers are oil well capacity, then per hour
        TestGame.Click("magicBallVideoClick");
        TestGame.Wait(0.2f);
        // Offer 5 adds the 25% suffix to the capacity label and offer 6 to the per-hour label;
        // only the suffixes are checked, not the numbers.
        Assert.EndsWith(" + 25 % ", gm.farmTotalCapacity.text);
        TestGame.Click("magicBallVideoClick");
        TestGame.Wait(0.2f);
        Assert.EndsWith("/Hr\n+ 25 %", gm.farmTotalHours.text);

        // the two hours run out (shifted to their last second)
        CountDownTimer15.instance.counterValue = 0;
        CountDownTimer16.instance.counterValue = 0;
        // Both two-hour timers were moved to their last second, so 1.5 s of frames lets them end
        // and strip the suffixes from both labels.
        TestGame.Wait(1.5f);
        Assert.DoesNotContain("%", gm.farmTotalCapacity.text + gm.farmTotalHours.text);
    }
}
