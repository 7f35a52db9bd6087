/*
 * Exercises the mars side of the game through its scene: the warp there and back, taps,
 * reputation, territory and operation purchases, the farm, mars levels, the money exchange and the
 * ad cooldowns. Each test builds its save with PlayerPrefs, acts through TestGame clicks, taps and
 * timed waits, and then checks both saved keys and visible objects and labels. OnMars is the
 * shared setup: it takes the mars values a test needs and returns only after the warp has finished
 * and the first mars popup is gone. Money is saved as strings and read back as BigInteger through
 * TestGame.Saved, so the checks do exact arithmetic on amounts far past the range of long.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MarsTests
{
    /// <summary>A new game with mars unlocked, warped there, the first mars popup acknowledged; the save's mars values as given.</summary>
    static GameManager OnMars(params (string key, string value)[] saved)
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // Both unlock flags are set before the warp click; without onetimemarsunlock the mars
        // button only opens the unlock popup, as the first test shows.
        PlayerPrefs.SetInt("onetimemarsunlock", 1);
        PlayerPrefs.SetInt("marsoperationsunlock", 1);
        // The given values go in as strings before the warp, so the mars screen starts from them;
        // keys that are not given stay as the new game left them.
        foreach (var (key, value) in saved) PlayerPrefs.SetString(key, value);
        TestGame.Click("marsClick");
        // The warp is a timed transition, and 1.5 s is enough for the mars object to be shown
        // again, the same wait the first test uses.
        TestGame.Wait(1.5f);
        TestGame.Click("alienfirstpopupOkayClick");
        TestGame.Wait(1);   // the state sync hides the first mars popup within a second
        // These asserts make a failed setup show up here instead of somewhere inside the test that
        // called OnMars.
        Assert.True(gm.marsObject.activeSelf);
        Assert.False(gm.marspopUp.activeSelf);
        return gm;
    }

    [Fact]
    public void TheLastEarthSlotAtLevelThreeUnlocksMarsAndTheWarpGoesBothWays()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // Before the unlock, the mars button opens only the unlock popup and earth stays on
        // screen.
        TestGame.Click("marsClick");
        Assert.True(gm.marsUnlockPopUp.activeSelf);
        Assert.True(gm.earthObject.activeSelf);
        TestGame.Click("marsClose");

        // The balance is a one followed by 45 zeros, enough for both purchases below; the slot 28
        // keys open its reputation lock and put its territory and operation levels at 2.
        PlayerPrefs.SetString("gamescore", "1" + new string('0', 45));
        PlayerPrefs.SetInt("reputationlock28", 1);
        PlayerPrefs.SetInt("DrugBaronClick", 2);
        PlayerPrefs.SetString("UnlockterritoriesLevel28", "2");
        PlayerPrefs.SetString("UnlockoperationsLevel28", "2");
        PlayerPrefs.SetInt("noFbiOnpurchase", 1);   // no police raid over the big balance
        TestGame.Click("DrugBaronClick");
        // The first purchase leaves the unlock flag at 0; only the second sets it to 1, brings up
        // the alien ship and shows the mars icon lock.
        TestGame.Click("MogadishuSomaliaClick");
        Assert.Equal(0, PlayerPrefs.GetInt("onetimemarsunlock"));
        TestGame.Click("MoonBaseMauiWauiClick");
        Assert.Equal(1, PlayerPrefs.GetInt("onetimemarsunlock"));
        Assert.True(gm.alienShip.activeSelf);
        Assert.True(gm.marsiconlock.activeSelf);

        // Accepting the ship starts the warp: at first neither planet is shown, and after 1.5 s
        // mars appears together with its first popup.
        TestGame.Click("alienpopupOkayClick");
        Assert.False(gm.alienShip.activeSelf);
        Assert.False(gm.earthObject.activeSelf);
        Assert.False(gm.marsObject.activeSelf);
        TestGame.Wait(1.5f);
        Assert.True(gm.marsObject.activeSelf);
        Assert.True(gm.marspopUp.activeSelf);

        TestGame.Click("alienfirstpopupOkayClick");
        // marsFirstPopUP records that the first popup has been seen, which is why the return trip
        // to mars at the end shows no popup.
        Assert.Equal(1, PlayerPrefs.GetInt("marsFirstPopUP"));
        TestGame.Wait(1);
        TestGame.Click("earthClick");
        TestGame.Wait(1.5f);
        Assert.True(gm.earthObject.activeSelf);
        Assert.False(gm.marsObject.activeSelf);
        TestGame.Click("marsClick");
        TestGame.Wait(1.5f);
        Assert.True(gm.marsObject.activeSelf);
        Assert.False(gm.marspopUp.activeSelf);
    }

    [Fact]
    public void AMarsTapEarnsItsReputationOrOpensTheExchangeWithoutIt()
    {
        GameManager gm = OnMars(("marsgamescore", "100"));
        // With a mars score of 100 and no saved mars reputation, a tap earns nothing: it opens the
        // window that leads to the exchange, and the score stays "100".
        TestGame.Tap(0, 0);
        Assert.True(gm.UpgardeCoinExchange.activeSelf);
        Assert.Equal("100", PlayerPrefs.GetString("marsgamescore"));
        TestGame.Click("UpgardeCoinExchangeClose");
        Assert.True(gm.ExchangeObject.activeSelf);
        TestGame.Click("earthClick");   // a mars window open: no warp
        Assert.True(gm.marsObject.activeSelf);
        TestGame.Click("marsExchangeClose");

        // With 7 reputation saved, the same tap adds 7: the score goes from 100 to 107, the level
        // indicator rises by the same 7, and the label shows the amount after an "M ".
        PlayerPrefs.SetString("marstatalreput", "7");
        BigInteger level = TestGame.Saved("marslevelindicate");
        TestGame.Tap(0, 0);
        Assert.Equal("107", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal(level + 7, TestGame.Saved("marslevelindicate"));
        Assert.Equal("M 107", gm.marsgameScoreLabel.text);
    }

    [Fact]
    public void MarsReputationTerritoryAndOperationTakeThePriceAndRaiseLevelAndIncome()
    {
        GameManager gm = OnMars(("marsgamescore", "100000"));
        // Prices and benefits are read from the save before each purchase, so the checks follow
        // whatever values the new game set and use no fixed numbers.
        BigInteger score = TestGame.Saved("marsgamescore"), price = TestGame.Saved("marsreputationPrice0");
        TestGame.Click("marsStudentClick");
        // A reputation purchase takes exactly its price, puts the slot level and the total
        // reputation at 1, and doubles the next price: a price of 50 would become 100.
        Assert.Equal(score - price, TestGame.Saved("marsgamescore"));
        Assert.Equal("1", gm.marsreputationLevel[0].text);
        Assert.Equal("1", PlayerPrefs.GetString("marstatalreput"));
        Assert.Equal(price * 2, TestGame.Saved("marsreputationPrice0"));
        Assert.Equal("M " + gm.CalculationBelow((score - price).ToString()), gm.marsgameScoreLabel.text);

        score = TestGame.Saved("marsgamescore"); price = TestGame.Saved("marsterritoriesPrice1");
        BigInteger benefit = TestGame.Saved("marsterritoriesBenifit1");
        TestGame.Click("marsSanJoseCostaRicaClick");
        Assert.Equal("1", PlayerPrefs.GetString("marsterritoriesLevel1"));
        // The total equals this one benefit only because no mars territory was owned before, so
        // the per-second total started at zero.
        Assert.Equal(benefit, TestGame.Saved("marsterritorytotal"));
        Assert.InRange(TestGame.Saved("marsgamescore"), score - price, score - price + benefit);   // plus a second's income if one passed
        Assert.Equal("M " + gm.Calculations(benefit.ToString()) + "/Sec", gm.marsterritoryLabel.text);

        // An operation adds its benefit to the hourly farm rate, which is shown with "/Hr", while
        // territory income is shown with "/Sec".
        BigInteger hours = TestGame.Saved("marstotalhrs");
        benefit = TestGame.Saved("marsoperationsBenifit0");
        TestGame.Click("marsCarTrunkBlueberryHazeClick");
        Assert.Equal("1", PlayerPrefs.GetString("marsoperationsLevel0"));
        Assert.Equal(hours + benefit, TestGame.Saved("marstotalhrs"));
        Assert.Equal("M " + gm.Calculations((hours + benefit).ToString()) + "/Hr", gm.marsfarmTotalHours.text);
    }

    [Fact]
    public void TooLittleMarsMoneyBuysNothingAndOffersTheStore()
    {
        // Ten mars money is too little for the first slot of each kind, so all three purchases are
        // refused.
        GameManager gm = OnMars(("marsgamescore", "10"));
        foreach (string buy in new[] { "marsStudentClick", "marsMoscowRussiaClick", "marsCarTrunkBlueberryHazeClick" })
        {
            // Each refusal opens the mars store popup, which is closed again so the next refusal
            // can be seen to open it.
            TestGame.Click(buy);
            Assert.True(gm.marsstorePopUp.activeSelf);
            TestGame.Click("marsStorePopUPClose");
        }
        Assert.Equal("10", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("marsreputationLevel0"));
        Assert.Equal("0", PlayerPrefs.GetString("marsterritoriesLevel0"));
        Assert.Equal("0", PlayerPrefs.GetString("marsoperationsLevel0"));
        // The reputation button's click counter stays 0, so a refused purchase is not counted.
        Assert.Equal(0, PlayerPrefs.GetInt("marsStudentClick"));
    }

    [Fact]
    public void TheMarsFarmFillsEachMinuteUpToItsCapacityAndCollectPaysIt()
    {
        // A rate of 6000 an hour is 100 a minute; with a capacity of 150 and nothing earned, the
        // first minute fills 100, and a second minute would reach 200 but stops at 150.
        GameManager gm = OnMars(("marsgamescore", "50"), ("marstotalhrs", "6000"), ("marstotalcapacity", "150"), ("marsearnedvalue", "0"));
        // 61 s rather than 60 makes sure the tick at the end of the first minute falls inside the
        // wait.
        TestGame.Wait(61);
        Assert.Equal("100", PlayerPrefs.GetString("marsearnedvalue"));
        BigInteger level = TestGame.Saved("marslevelindicate");
        TestGame.Click("marsFarmClick");
        Assert.True(gm.marsfarm.activeSelf);
        // Collecting pays the 100 earned onto the score of 50, giving 150, empties the farm and
        // raises the level indicator by the same 100.
        TestGame.Click("marscollectFarmClick");
        Assert.False(gm.marsfarm.activeSelf);
        Assert.Equal("150", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("marsearnedvalue"));
        Assert.Equal(level + 100, TestGame.Saved("marslevelindicate"));

        TestGame.Wait(121);   // two minutes of 100 stop at the capacity of 150
        Assert.Equal("150", PlayerPrefs.GetString("marsearnedvalue"));
        Assert.True(gm.marsfarmNotification.activeSelf);
        TestGame.Click("marsFarmClick");
        Assert.Equal("M 150 / 150", gm.marsfarmTotalCapacity.text);
        // A full farm offers an ad, and the increase button closes the farm and opens the
        // operations window.
        Assert.True(gm.marswatchAnAdFarm.activeSelf);
        TestGame.Click("marsincreaseFarmClick");
        Assert.False(gm.marsfarm.activeSelf);
        Assert.True(gm.marsOperations.activeSelf);
    }

    [Fact]
    public void MarsIncomeRaisesTheMarsLevelAndItsGiftOpensTheCustomization()
    {
        // At 5 a second, seven seconds add 35 to 9990, giving 10025; the level goes from 1 to 2
        // and the indicator falls back below 10000, which is checked below.
        GameManager gm = OnMars(("marslevelindicate", "9990"), ("marsterritorytotal", "5"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsgamelevel"));
        TestGame.Wait(7);
        Assert.Equal(2, PlayerPrefs.GetInt("marsgamelevel"));
        Assert.Equal("2", gm.marsgameLevelLabel.text);
        Assert.True(gm.marsClaimGift.activeSelf);
        Assert.Equal("You reached level 2", gm.marsclaimgiftLabel.text);
        // The gift window shows the prop for level 2, which sits at index 1 of
        // marsclaimGiftsProps.
        Assert.True(gm.marsclaimGiftsProps[1].activeSelf);
        Assert.True(TestGame.Saved("marslevelindicate") < 10000);

        // Claiming closes the gift, opens the customization screen and marks prop 0 and level 2 as
        // unlocked in the save.
        TestGame.Click("marsClaimRewardClick");
        Assert.False(gm.marsClaimGift.activeSelf);
        Assert.True(gm.marscustomization.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("marstempCustBtn0"));
        Assert.Equal(1, PlayerPrefs.GetInt("marscurrentlevel2"));
    }

    [Fact]
    public void TheExchangeStepsThroughItsTiersAndConvertsEarthMoney()
    {
        // Earth money is 6 followed by 29 zeros and mars money is zero, so any mars money that
        // appears comes from a conversion.
        GameManager gm = OnMars(("gamescore", "6" + new string('0', 29)), ("marsgamescore", "0"));
        TestGame.Click("marsExchangeClick");
        Assert.True(gm.ExchangeObject.activeSelf);
        Assert.Equal("1 MOIN", gm.moinconvertLabel.text);
        Assert.Equal("$ 50 AE", gm.coinconvertLabel.text);
        // Each up step multiplies both sides by ten: 1 MOIN for $50 AE, 10 for $500 AE, 100 for $5
        // AF; the third tier costs more than the balance, so the active convert button gives way
        // to the inactive one.
        TestGame.Click("marsExchangeConvetUPClick");
        Assert.Equal("10 MOIN", gm.moinconvertLabel.text);
        Assert.Equal("$ 500 AE", gm.coinconvertLabel.text);
        Assert.True(gm.convertBtnActive.activeSelf);
        TestGame.Click("marsExchangeConvetUPClick");
        Assert.Equal("$ 5 AF", gm.coinconvertLabel.text);
        Assert.False(gm.convertBtnActive.activeSelf);
        Assert.True(gm.convertBtnDeActive.activeSelf);

        TestGame.Click("marsExchangeConvetClick");   // 100 coins cost more than there is: nothing happens
        Assert.Equal("0", PlayerPrefs.GetString("marsgamescore"));
        // Back at the second tier, converting takes $500 AE and leaves 1 followed by 29 zeros out
        // of 6 followed by 29 zeros, so $500 AE is 5 followed by 29 zeros here; mars money becomes
        // 10.
        TestGame.Click("marsExchangeConvetDOWNClick");
        TestGame.Click("marsExchangeConvetClick");
        Assert.Equal("1" + new string('0', 29), PlayerPrefs.GetString("gamescore"));
        Assert.Equal("10", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("M 10", gm.marsgameScoreLabel.text);

        // Two down steps lead from the second tier to the first and then past it.
        TestGame.Click("marsExchangeConvetDOWNClick");
        TestGame.Click("marsExchangeConvetDOWNClick");   // below the first tier it wraps to the top
        Assert.Equal("1AH MOIN", gm.moinconvertLabel.text);
        Assert.Equal("$ 50 AQ", gm.coinconvertLabel.text);
    }

    [Fact]
    public void ABetterExchangeRateCostsEarthMoneyAndIsRefusedWithoutIt()
    {
        // An earth balance of 1000 is below the price of a better rate, so the attempt brings up
        // the no-money popup and leaves the level, the balance and the tier label as they were.
        GameManager gm = OnMars(("gamescore", "1000"));
        TestGame.Click("marsExchangeClick");
        TestGame.Click("marsExchangeEarthConvertClick");
        Assert.True(gm.ExchangeNoMomeyPopUP.activeSelf);
        Assert.Equal("0", PlayerPrefs.GetString("ExchangeLevel"));
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("1 MOIN", gm.moinconvertLabel.text);
        TestGame.Click("ExchangeNoMomeyPopUPClose");
        Assert.False(gm.ExchangeNoMomeyPopUP.activeSelf);

        // With the price plus 5 saved, the purchase takes exactly the price and leaves "5".
        BigInteger price = TestGame.Saved("ExchangePrice");
        PlayerPrefs.SetString("gamescore", (price + 5).ToString());
        TestGame.Click("marsExchangeEarthConvertClick");
        Assert.Equal("5", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsExchangeEarthConvertClick"));
        Assert.Equal("1", gm.ExchangeLevel.text);
        // Rate level 1 lowers the cost of one MOIN from $50 AE to $1 AE.
        Assert.Equal("$1AE = M1", gm.ExchangeConvertvalue.text);
        Assert.Equal("1 MOIN", gm.moinconvertLabel.text);
        Assert.Equal("$ 1 AE", gm.coinconvertLabel.text);   // rate 1; the tier stays where it was
    }

    [Fact]
    public void TheMarsWatchAdCooldownCountsDownAndFreesTheAd()
    {
        GameManager gm = OnMars(("marsgamescore", "100"));
        // The magic ball's video pays 40 mars money, so 100 becomes 140, and marsmagicballshow at
        // 1 starts the cooldown.
        TestGame.Click("marsMagicBallClick");
        Assert.True(gm.marsMagicBallPopUp.activeSelf);
        TestGame.Click("marsmagicBallVideoClick");
        Assert.Equal("140", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsmagicballshow"));
        Assert.True(gm.marswatchAdpopup.activeSelf);
        TestGame.Click("marswatchAdpopupClose");
        TestGame.Wait(2);
        UILabel label = MarsCountDownTimer3.instance.storeVideoLabel;
        Assert.True(label.gameObject.activeSelf);
        // Two seconds into a cooldown that starts near five minutes, the label reads 04 min and a
        // seconds count in the fifties; only the prefix is checked because the exact second
        // depends on frame timing.
        Assert.StartsWith("Next Ad in 04 min : 5", label.text);

        TestGame.Click("marsMagicBallClick");   // cooling down: no offer
        Assert.False(gm.marsMagicBallPopUp.activeSelf);

        // Setting the shared timer's counter to 2 shortens the cooldown, so four seconds run it
        // out: both flags return to 0, the label hides and the offer opens again.
        MarsCountDownTimer3.instance.counterValue = 2;
        TestGame.Wait(4);
        Assert.Equal(0, PlayerPrefs.GetInt("marsmagicballshow"));
        Assert.Equal(0, PlayerPrefs.GetInt("marswatchadtimer"));
        Assert.False(label.gameObject.activeSelf);
        TestGame.Click("marsMagicBallClick");
        Assert.True(gm.marsMagicBallPopUp.activeSelf);
    }

    [Fact]
    public void TheMarsCustomizeAdUnlocksOnePropThenCoolsDown()
    {
        OnMars();
        // The ad button is marked as shown so that the video click is accepted.
        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 1);
        TestGame.Click("marsCustomizeVideoClick");
        Assert.Equal(1, PlayerPrefs.GetInt("marstempCustBtn0"));
        Assert.Equal(1, PlayerPrefs.GetInt("marscurrentlevel2"));
        Assert.Equal(0, PlayerPrefs.GetInt("marscustomizeShowAdBtn"));
        // A watched customize ad unlocks one prop and level, hides the button and starts a
        // cooldown of 1800 seconds.
        Assert.Equal(1800, PlayerPrefs.GetInt("marscustomizewatchadtimer"));

        // As with the magic ball, the counter is set to 2 so that four seconds finish the cooldown
        // and bring the button back.
        MarsCountDownTimer4.instance.counterValue = 2;
        TestGame.Wait(4);
        Assert.Equal(1, PlayerPrefs.GetInt("marscustomizeShowAdBtn"));
        Assert.Equal(0, PlayerPrefs.GetInt("marscustomizewatchadtimer"));
    }

    [Fact]
    public void ASkippedMarsAdPaysNothing()
    {
        try
        {
            // The ad result is static, so the finally block restores Finished even when an assert
            // throws, and later tests get finished ads.
            Advertisement.TestResult = ShowResult.Skipped;
            GameManager gm = OnMars(("marsgamescore", "100"));
            TestGame.Click("marsMagicBallClick");
            TestGame.Click("marsmagicBallVideoClick");
            // The short wait comes before the checks so that a late payment would still be seen; a
            // skipped ad pays nothing and opens no watch-ad popup.
            TestGame.Wait(0.2f);
            Assert.Equal("100", PlayerPrefs.GetString("marsgamescore"));
            Assert.False(gm.marswatchAdpopup.activeSelf);
        }
        finally { Advertisement.TestResult = ShowResult.Finished; }
    }
}
