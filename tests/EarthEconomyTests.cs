/*
 * Tests of the game's earning systems that start a fresh game past the intro, press buttons by
 * name through TestGame, let time pass with Wait or pause and focus events, then check the
 * GameManager's UI fields and the values saved in PlayerPrefs. Saved numbers are strings, so
 * TestGame.Saved reads them as BigInteger for arithmetic checks. Each test writes its PlayerPrefs
 * keys before the click, wait or resume that should read them. The countdown timers are reached
 * through their static instance fields.
 */
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

// Earth economy: reputation ranks, territories, operations, the farm, time away, progress icons.
public class EarthEconomyTests
{
    /// <summary>
    /// Gives the local time the given number of seconds back, in DateTime.ToBinary form as a
    /// string, the form the tests write into the time-of-leaving keys; Ago(150) means the player
    /// left 150 seconds ago.
    /// </summary>
    static string Ago(double seconds) { return DateTime.Now.AddSeconds(-seconds).ToBinary().ToString(); }

    [Fact]
    public void ARankBuysItsLevelsRaisesTheTapIncomeAndUnlocksTheNextRank()
    {
        // A fresh game starts with 15000, as the first purchase below shows: 15000 minus the first
        // level's 400 gives 14600.
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("ReputationClick");
        TestGame.Click("StudentClick");
        Assert.Equal("14600", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("2", gm.reputationLevel[0].text);
        // The rank's price has doubled from 400 to 800 and is shown through Calculations
        // formatting.
        Assert.Equal(gm.Calculations("800"), gm.reputationPrice[0].text);
        Assert.Equal("5\n /click", gm.reputationBenifit[0].text);
        // tatalreput is the per-tap income: it reads 1 in a fresh game and rises with each rank
        // level.
        Assert.Equal("2", PlayerPrefs.GetString("tatalreput"));

        // The second rank stays locked until the first is bought up to level 3.
        Assert.True(gm.reputationLock[1].gameObject.activeSelf);
        // The second purchase costs 800, leaving 13800, and level 3 is the last: the price becomes
        // "-", the benefit "Completed", and the saved unlock flag opens the next rank.
        TestGame.Click("StudentClick");
        Assert.Equal("13800", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("3", gm.reputationLevel[0].text);
        Assert.Equal("-", gm.reputationPrice[0].text);
        Assert.Equal("Completed", gm.reputationBenifit[0].text);
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock1"));
        Assert.False(gm.reputationLock[1].gameObject.activeSelf);
        Assert.True(gm.reputationBenifit[1].gameObject.activeSelf);

        TestGame.Click("JunkieClick");
        Assert.Equal("1", gm.reputationLevel[1].text);
        // The second rank's first level costs 6280.
        Assert.Equal(13800 - 6280, TestGame.Saved("gamescore"));
        Assert.Equal("10", PlayerPrefs.GetString("tatalreput"));

        // a tap now pays the ranks' 10
        TestGame.Click("ReputationClose");
        BigInteger score = TestGame.Saved("gamescore");
        // A tap adds tatalreput, now 10, to the score.
        TestGame.Tap(0, 0);
        Assert.Equal(score + 10, TestGame.Saved("gamescore"));
    }

    [Fact]
    public void ATerritoryLevelRaisesTheIncomeDoublesThePriceAndShowsIt()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("TeritoryClick");
        TestGame.Click("SanJoseCostaRicaClick");
        TestGame.Click("SanJoseCostaRicaClick");
        // The two levels cost 400 and then 800, so the saved price is now 1600.
        Assert.Equal(15000 - 400 - 800, TestGame.Saved("gamescore"));
        Assert.Equal("2", gm.territoriesLevel[1].text);
        Assert.Equal("1600", PlayerPrefs.GetString("territoriesPrice1"));
        Assert.Equal(gm.Calculations("1600"), gm.territoriesPrice[1].text);
        // The other territories keep their own prices; index 4 still shows its formatted 39.00K.
        Assert.Equal("39.00K", gm.territoriesPrice[4].text);
        Assert.Equal("6", PlayerPrefs.GetString("territoriesBenifit1"));   // the next level's gain
        Assert.Equal(gm.Calculations("6"), gm.territoriesBenifit[1].text);
        Assert.Equal("6", PlayerPrefs.GetString("territorytotal"));   // 2 + 4 a second
        Assert.Contains(gm.Calculations("6") + " / Sec", gm.territoryLabel.text);
    }

    [Fact]
    public void AnOperationRaisesTheFarmRateOrCapacityAndItsLabels()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("OperationsClick");
        TestGame.Click("CarTrunkBlueberryHazeClick");
        Assert.Equal(15000 - 400, TestGame.Saved("gamescore"));
        // One level of the first operation sets the farm rate, saved as totalhrs, to 660 an hour,
        // and the farm shows it as "$ 660/Hr" after formatting.
        Assert.Equal("660", PlayerPrefs.GetString("totalhrs"));
        Assert.Equal("1", gm.OperationsLevel[0].text);
        Assert.Equal(gm.Calculations("800"), gm.OperationsPrice[0].text);
        Assert.Equal(gm.Calculations("800"), gm.OperationsBenifit[0].text);
        Assert.Equal("$ " + gm.Calculations("660") + "/Hr", gm.farmTotalHours.text);

        TestGame.Click("CabineCinderella99Click");
        // The second operation raises the capacity, saved as totalcapacity, to 4600; nothing has
        // been earned yet, so the farm shows 0 of 4600.
        Assert.Equal("4600", PlayerPrefs.GetString("totalcapacity"));
        Assert.Equal("1", gm.OperationsLevel[1].text);
        TestGame.Click("OperationsClose");
        TestGame.Click("FarmClick");
        Assert.Equal("$ 0 / " + gm.Calculations("4600"), gm.farmTotalCapacity.text);
    }

    [Fact]
    public void TheFarmEarnsEachMinuteShowsItsShareAndCollectPaysIt()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        PlayerPrefs.SetString("totalhrs", "6000");    // 100 a minute
        PlayerPrefs.SetString("totalcapacity", "1000");
        // Waiting 2.5 s from a counter of 58 carries it past the end of the minute once, so
        // exactly one minute's 100 is credited.
        CountDownTimer.instance.counterValue = 58;     // the minute is nearly over
        TestGame.Wait(2.5f);
        Assert.Equal("100", PlayerPrefs.GetString("earnedvalue"));
        // The exact share would be 12.5, and the asserted 12 shows the fraction is dropped.
        Assert.Equal(12f, gm.farmindicator.transform.localScale.x);   // 100 of 1000 on a 125 bar

        TestGame.Click("FarmClick");
        Assert.True(gm.farm.activeSelf);
        Assert.Equal("$ " + gm.Calculations("100") + " / " + gm.Calculations("1000"), gm.farmTotalCapacity.text);

        BigInteger score = TestGame.Saved("gamescore");
        // Collecting adds the earned 100 to the score, clears earnedvalue, closes the farm panel
        // and sets the minute counter back.
        TestGame.Click("collectFarmClick");
        Assert.False(gm.farm.activeSelf);
        Assert.Equal(score + 100, TestGame.Saved("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.True(CountDownTimer.instance.counterValue <= 1);   // the minute starts again

        TestGame.Click("FarmClick");
        // The increase button closes the farm and opens the Operations panel, where rate and
        // capacity are bought.
        TestGame.Click("increaseFarmClick");
        Assert.False(gm.farm.activeSelf);
        Assert.True(gm.Operations.activeSelf);
    }

    [Fact]
    public void TheFarmStopsAtItsCapacityAndTheUnlockNoteLeadsToTheFarmTour()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // With no capacity saved the farm holds 100, so 95 plus one minute's 10 is capped at 100.
        PlayerPrefs.SetString("totalhrs", "600");      // 10 a minute, capacity 100
        PlayerPrefs.SetString("earnedvalue", "95");
        CountDownTimer.instance.counterValue = 59;
        TestGame.Wait(1.5f);
        Assert.Equal("100", PlayerPrefs.GetString("earnedvalue"));
        // A full farm fills the whole 125-wide bar and raises the farm notification; opening the
        // farm then offers the watch-an-ad panel.
        Assert.Equal(125f, gm.farmindicator.transform.localScale.x);
        Assert.True(gm.farmNotification.activeSelf);
        TestGame.Click("FarmClick");
        Assert.True(gm.watchAnAdFarm.activeSelf);
        TestGame.Click("FarmClose");

        // The unlock note is shown directly; closing it hides it and, within half a second, opens
        // the third tutorial.
        gm.farmUnlockpopup.SetActive(true);
        TestGame.Click("farmUnlockclose");
        TestGame.Wait(0.5f);
        Assert.False(gm.farmUnlockpopup.activeSelf);
        Assert.True(gm.tutorial3.activeSelf);
    }

    [Fact]
    public void TimeAwayCreditsTheFarmWholeMinutesAndRunsTheBoostTimersDown()
    {
        TestGame.NewGamePastIntro();
        PlayerPrefs.SetString("totalhrs", "600");      // 10 a minute
        PlayerPrefs.SetString("totalcapacity", "100000");
        // each timer: its script, the saved remainder, the saved time of leaving
        var timers = new (Type type, string value, string time)[]
        {
            (typeof(CountDownTimer1), "watchadtimerbuffer", "sysStringwatchadbuffer"),
            (typeof(CountDownTimer2), "missionNexttimerbuffer", "sysStringmissionNextbuffer"),
            (typeof(CountDownTimer3), "watchadtimer", "sysStringwatchad"),
            (typeof(CountDownTimer4), "customizewatchadtimer", "sysStringcustomizewatchad"),
            (typeof(CountDownTimer5), "autoactivateclicker", "sysStringautoclickeractivate"),
            (typeof(CountDownTimer6), "magicterrotriesmoney", "sysStringmagicmoneyterrotries"),
            (typeof(CountDownTimer7), "magicperclickmoney", "sysStringmagicmoneyperclick"),
            (typeof(CountDownTimer8), "magicterrotriestwohoursmoney", "sysStringmagicmoneyterrotriestwohours"),
            (typeof(CountDownTimer9), "magicperclicktwohoursmoney", "sysStringmagicmoneyperclicktwohours"),
            (typeof(CountDownTimer10), "magicdoublebalance", "sysStringmagicdoublebalance"),
            (typeof(CountDownTimer13), "magicoperationcapacitymoney", "sysStringmagicmoneyoperationcapacity"),
            (typeof(CountDownTimer14), "magicoperationhourmoney", "sysStringmagicmoneyoperationhour"),
            (typeof(CountDownTimer15), "magicoperationcapacitytwohoursmoney", "sysStringmagicmoneyoperationcapacitytwohours"),
            (typeof(CountDownTimer16), "magicoperationhourtwohoursmoney", "sysStringmagicmoneyoperationhourtwohours"),
            (typeof(CountDownTimerRoom2), "specialfoodtimer", "sysStringSpecialfood"),
            (typeof(CountDownTimerRoom3), "specialtwofoodtimer", "sysStringspecialtwofood"),
        };

        // The saved times are rewritten between pause and resume, so the resume reads the faked
        // times of leaving.
        Engine.Pause(true);
        // the player comes back 150 s later: the saved times of leaving are moved back
        PlayerPrefs.SetString("sysString", Ago(150));
        foreach (var t in timers) { PlayerPrefs.SetInt(t.value, 5000); PlayerPrefs.SetString(t.time, Ago(1000)); }
        Engine.Pause(false);

        // 150 s away holds two whole minutes; the 30 s left over earn nothing.
        Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));   // 2 whole minutes at 10
        foreach (var t in timers)
        {
            object timer = t.type.GetField("instance").GetValue(null);
            int left = (int)t.type.GetField("counterValue").GetValue(timer);
            // Each timer saved 5000 and left 1000 s ago, so about 4000 remain; the range allows a
            // second or two of clock drift while the test runs.
            Assert.InRange(left, 3998, 4000);
            // Each timer's counter and its saved remainder must agree after the resume.
            Assert.Equal(left, PlayerPrefs.GetInt(t.value));
        }

        // under a minute away earns nothing
        Engine.Pause(true);
        // 50 s holds no whole minute, so earnedvalue stays at 20.
        PlayerPrefs.SetString("sysString", Ago(50));
        Engine.Pause(false);
        Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));

        // the focus lost and back with no pause, after minutes of play that the ticks paid
        PlayerPrefs.SetString("sysString", Ago(150));
        foreach (var t in timers) PlayerPrefs.SetString(t.time, Ago(1000));
        Engine.Focus(false);
        Engine.Focus(true);
        // Losing and regaining focus without a pause credits nothing from the 150 s, and the
        // timers are not run down by the 1000 s a second time.
        Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));
        foreach (var t in timers) Assert.InRange(PlayerPrefs.GetInt(t.value), 3998, 4000);
    }

    [Fact]
    public void GroupsBoughtToLevelThreeShowTheirIconsInsteadOfQuestionMarks()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // A large score makes sure the purchases below do not fail for lack of money.
        PlayerPrefs.SetString("gamescore", "100000000");
        PlayerPrefs.SetString("territoriesLevel0", "3");
        PlayerPrefs.SetString("territoriesLevel1", "3");
        PlayerPrefs.SetString("territoriesLevel2", "2");
        TestGame.Click("TeritoryClick");
        // The saved levels alone do not change the icons when the panel opens: the first group
        // still shows its question mark.
        Assert.True(gm.TeritoryQuestionObject[0].activeSelf);
        Assert.False(gm.TeritoryNormalObject[2].activeSelf);
        // After one purchase the first three groups show their icons and the fourth keeps its
        // question mark.
        TestGame.Click("LondonUnitedKingdomClick");
        for (int i = 0; i < 3; i++) { Assert.True(gm.TeritoryNormalObject[i].activeSelf); Assert.False(gm.TeritoryQuestionObject[i].activeSelf); }
        Assert.True(gm.TeritoryQuestionObject[3].activeSelf);
        TestGame.Click("TeritoryClose");

        // With the third rank's saved level set to 3, opening the rank panel shows the first three
        // icons.
        PlayerPrefs.SetString("reputationLevel2", "3");
        TestGame.Click("ReputationClick");
        for (int i = 0; i < 3; i++) { Assert.True(gm.ReputationNormalObject[i].activeSelf); Assert.False(gm.ReputationQuestionObject[i].activeSelf); }
        Assert.True(gm.ReputationQuestionObject[3].activeSelf);
        TestGame.Click("ReputationClose");

        for (int i = 0; i < 3; i++) PlayerPrefs.SetString("operationsLevel" + i, "3");
        PlayerPrefs.SetString("operationsLevel3", "2");
        TestGame.Click("OperationsClick");
        Assert.True(gm.OperationsQuestionObject[0].activeSelf);
        // As with territories, the operation icons change only after a purchase, which reveals the
        // first four.
        TestGame.Click("SecretRoomAlienOGClick");
        for (int i = 0; i < 4; i++) { Assert.True(gm.OperationsNormalObject[i].activeSelf); Assert.False(gm.OperationsQuestionObject[i].activeSelf); }
        Assert.True(gm.OperationsQuestionObject[4].activeSelf);
    }

    [Theory]
    [InlineData("ReputationClick", "StudentClick", "reputationPrice0", "reputationLevel0")]
    [InlineData("TeritoryClick", "MoscowRussiaClick", "territoriesPrice0", "territoriesLevel0")]
    [InlineData("OperationsClick", "CarTrunkBlueberryHazeClick", "operationsPrice0", "operationsLevel0")]
    public void TooLittleMoneyOpensTheStoreAndChangesNothingButTheExactPriceBuys(string open, string buy, string priceKey, string levelKey)
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click(open);
        // The price and level are read after the panel is opened, so the test checks whatever the
        // game shows at that moment.
        BigInteger price = TestGame.Saved(priceKey);
        string level = PlayerPrefs.GetString(levelKey);
        // One below the price is the largest score that must still fail.
        PlayerPrefs.SetString("gamescore", (price - 1).ToString());

        TestGame.Click(buy);
        // Too little money opens the store popup and leaves the score, price and level as they
        // were.
        Assert.True(gm.storePopUp.activeSelf);
        Assert.Equal(price - 1, TestGame.Saved("gamescore"));
        Assert.Equal(price, TestGame.Saved(priceKey));
        Assert.Equal(level, PlayerPrefs.GetString(levelKey));

        // The popup is hidden so the next assert shows that the paying click does not open it
        // again.
        gm.storePopUp.SetActive(false);
        PlayerPrefs.SetString("gamescore", price.ToString());
        TestGame.Click(buy);
        Assert.False(gm.storePopUp.activeSelf);
        // Paying exactly the price leaves 0, doubles the saved price and changes the level.
        Assert.Equal(0, TestGame.Saved("gamescore"));
        Assert.Equal(price * 2, TestGame.Saved(priceKey));
        Assert.NotEqual(level, PlayerPrefs.GetString(levelKey));
    }

    [Fact]
    public void ALockedOrCompletedRankIgnoresClicks()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("ReputationClick");
        string score = PlayerPrefs.GetString("gamescore");
        // The second rank is still locked and the third is further on, so neither click spends
        // money, raises tatalreput or opens the store.
        TestGame.Click("JunkieClick");
        TestGame.Click("DrugBaronClick");
        Assert.Equal(score, PlayerPrefs.GetString("gamescore"));
        // The int saved under a button's name counts that button's accepted purchases; it stays 0
        // for the locked rank.
        Assert.Equal(0, PlayerPrefs.GetInt("JunkieClick"));
        Assert.Equal("1", PlayerPrefs.GetString("tatalreput"));
        Assert.False(gm.storePopUp.activeSelf);

        TestGame.Click("StudentClick");
        TestGame.Click("StudentClick");
        score = PlayerPrefs.GetString("gamescore");
        // A third click on the completed rank spends nothing, and its count stays at the two
        // accepted purchases.
        TestGame.Click("StudentClick");
        Assert.Equal(score, PlayerPrefs.GetString("gamescore"));
        Assert.Equal("3", PlayerPrefs.GetString("reputationLevel0"));
        Assert.Equal(2, PlayerPrefs.GetInt("StudentClick"));
    }
}
