// Progression: level gifts and bonuses, missions, FBI raids, prestige and perks, the bird, boosts and
// the autoclicker, played through play's scene.
using System.Linq;
using System.Numerics;
using Prime31;
using UnityEngine;
using Xunit;

/// <summary>
/// The helpers first build the starting saves; each test then plays through the scene with clicks,
/// taps and waits and checks saved keys and labels.
/// </summary>
public class ProgressionTests
{
    // A game past the intro whose tutorial hand is done (so taps above 15006 open no tour step).
    static GameManager Started()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // tutorialHand is set before any tap, which keeps the tour closed in tests that tap, such
        // as ReachLevel2.
        PlayerPrefs.SetInt("tutorialHand", 1);
        return gm;
    }

    // The first Random.Range(min, max) after this seed gives value (the stand-in draws from System.Random).
    static void NextRoll(int min, int max, int value)
    {
        // Seeds 0 to 999 are tried in order and the first one whose System.Random draws value is
        // used; max is exclusive, so NextRoll(1, 6, 5) picks a 5 from 1 to 5, and if no seed
        // matches, First throws and the test fails at this point.
        UnityEngine.Random.InitState(Enumerable.Range(0, 1000).First(s => new System.Random(s).Next(min, max) == value));
    }

    /// <summary>A game on mars at its first raid's score, holding the given wildcards.</summary>
    static GameManager MarsRaid(int wildcards)
    {
        GameManager gm = Started();
        PlayerPrefs.SetInt("onetimemarsunlock", 1);
        // The mars score is set to the first raid threshold from the save, so the raid starts as
        // soon as mars shows; the two-second wait covers the warp.
        PlayerPrefs.SetString("marsgamescore", PlayerPrefs.GetString("marsfbiride1"));
        PlayerPrefs.SetInt("marswildcards", wildcards);
        TestGame.Click("marsClick");
        TestGame.Wait(2);
        return gm;
    }

    static void ReachLevel2()
    {
        // A tap on a new game adds 1, so one tap takes 4999 to 5000; the six-second wait lets the
        // level-up run before the level is checked.
        PlayerPrefs.SetString("levelindicate", "4999");
        TestGame.Tap(0, 0);
        TestGame.Wait(6);
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
    }

    [Fact]
    public void ALevelUpPaysItsGiftAndSpinBonusOnce()
    {
        GameManager gm = Started();
        ReachLevel2();
        // The level-up resets the indicator to "0" and grants one spin, counted in both totalspins
        // and halfspins.
        Assert.Equal("2", gm.gameLevelLabel.text);
        Assert.True(gm.ClaimGift.activeSelf);
        Assert.True(gm.claimGiftsProps[1].activeSelf);
        Assert.Equal("0", PlayerPrefs.GetString("levelindicate"));
        Assert.Equal(1, PlayerPrefs.GetInt("totalspins"));
        Assert.Equal(1, PlayerPrefs.GetInt("halfspins"));

        TestGame.Click("ClaimRewardClick");
        Assert.False(gm.ClaimGift.activeSelf);
        Assert.True(gm.luckySpinPopup.activeSelf);

        // a second launch lays out the props again (earthPropObjects) but pays nothing twice
        gm = TestGame.Restart();
        // After the relaunch the spin count is still 1 and the gift stays closed, so the level-up
        // was not paid again.
        TestGame.Wait(6);
        Assert.Equal(1, PlayerPrefs.GetInt("totalspins"));
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
        Assert.False(gm.ClaimGift.activeSelf);
    }

    [Fact]
    public void MissionOneCompletesOnTapsWaitAndCapacityAndTheClaimPays()
    {
        GameManager gm = Started();
        ReachLevel2();
        // The gift claim brings up customization and the spin wheel, and both are closed before
        // the mission starts; totalcapacity of 1500 is set for the mission's capacity task.
        TestGame.Click("ClaimRewardClick");
        TestGame.Click("CustomizeClose");
        TestGame.Click("luckySpinPopupCloseClick");
        PlayerPrefs.SetString("totalcapacity", "1500");

        for (int i = 0; i < 52; i++) TestGame.Tap(0, 0);    // 50 taps within 60 s
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task1"));
        TestGame.Wait(37);                                   // no taps for 30 s, then the 3 s popup
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task2"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task3"));
        Assert.True(gm.missionsPopup.activeSelf);
        Assert.True(gm.missionsReward.activeSelf);
        Assert.Equal("You finished Mission 1", gm.missionrewardLabel.text);

        TestGame.Click("missionOpenBtnClick");
        TestGame.Wait(2.5f);
        Assert.True(gm.missionClaimBtn.activeSelf);
        BigInteger score = TestGame.Saved("gamescore");
        TestGame.Click("missionsclaimReward");
        // The reward is 20% of the score at claim time in integer arithmetic: a score of 15052
        // gains 15052 * 20 / 100 = 3010.
        Assert.Equal(score + score * 20 / 100, TestGame.Saved("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1"));
        Assert.False(gm.missionsPopup.activeSelf);
        Assert.Equal("Mission 2", gm.missionmissionLabel.text);
        // The next mission's timer stands above 10700, so the mission button below shows the wait
        // screen and not the mission.
        Assert.True(PlayerPrefs.GetInt("missionNexttimerbuffer") > 10700);

        // the next mission waits out its timer
        TestGame.Click("missionsClick");
        Assert.True(gm.missionWaitObject.activeSelf);
        Assert.False(gm.missionsmission.activeSelf);
    }

    [Fact]
    public void MissionEightPaysTenPercentAndMissionNineTwenty()
    {
        Started();
        foreach (string m in new[] { "8task1", "8task2", "8task3", "9task1", "9task2", "9task3" })
            PlayerPrefs.SetInt("completedmission" + m, 1);
        // Each claim pays on the score of that moment, mission 8 first: 15000 + 10% = 16500, then
        // 16500 + 20% = 19800.
        TestGame.Click("missionsclaimReward");
        Assert.Equal("16500", PlayerPrefs.GetString("gamescore"));
        TestGame.Click("missionsclaimReward");
        Assert.Equal("19800", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void FiftyACFromTheOilWellsAtOnceCompletesItsMissionTask()
    {
        Started();
        // With mission 29 done, collecting $50AC from the farm in one go completes the first task
        // of mission 30.
        PlayerPrefs.SetInt("completedmission29", 1);
        PlayerPrefs.SetString("earnedvalue", "50000000000000000000000");   // $50AC
        TestGame.Click("collectFarmClick");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission30task1"));
    }

    [Fact]
    public void AMissionSkipPaysOnlyWithEnoughMoney()
    {
        GameManager gm = Started();
        PlayerPrefs.SetInt("gamelevel", 2);
        TestGame.Wait(0.5f);                                 // missions open: skips cost 150% of the score
        Assert.True(gm.missionsIcon.activeSelf);
        // 22500 is 150% of the starting score of 15000, worked out while missions open.
        Assert.Equal("22500", PlayerPrefs.GetString("missionrewardtext1"));
        TestGame.Click("missionsClick");
        Assert.True(gm.missionsmission.activeSelf);

        TestGame.Click("mission1SkipPopupClick");          // 15000 < 22500: the store opens instead
        Assert.True(gm.storePopUp.activeSelf);
        Assert.False(gm.mission1SkipPopup.activeSelf);
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission1task1"));

        // With 30000 the skip is confirmed and charged the 22500 set while the score was 15000,
        // not 150% of 30000, so 7500 is left; the task is done and its skip button hides.
        PlayerPrefs.SetString("gamescore", "30000");
        TestGame.Click("mission1SkipPopupClick");
        Assert.True(gm.mission1SkipPopup.activeSelf);
        TestGame.Click("mission1SkipPopupYesClick");
        Assert.Equal("7500", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task1"));
        Assert.False(gm.missionSkipBtn[0].activeSelf);

        PlayerPrefs.SetString("gamescore", "30000");         // a second skip of the done task charges no later mission
        TestGame.Click("mission1SkipPopupClick");
        TestGame.Click("mission1SkipPopupYesClick");
        Assert.Equal("30000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission2task1"));
    }

    [Fact]
    public void AnEarthRaidDrawsACardAndTheRedButtonTakesItsShare()
    {
        GameManager gm = Started();
        // FBIscore is set to the first raid threshold, and two wildcards are held, one fewer than
        // card 5 needs.
        PlayerPrefs.SetString("FBIscore", PlayerPrefs.GetString("fbiride1"));
        PlayerPrefs.SetInt("wildcards", 2);
        TestGame.Wait(0.5f);
        Assert.True(gm.fbi.activeSelf);
        Assert.True(gm.FBIwaitPopUp.activeSelf);

        TestGame.Click("fbicard1click");                     // ignored while the wait popup shows
        Assert.True(gm.fbiScene1.activeSelf);
        TestGame.Click("FBIwaitPopUpClick");
        // The seed makes the drawn card a 5, which the card sprite then shows.
        NextRoll(1, 6, 5);
        TestGame.Click("fbicard3click");
        Assert.True(gm.fbiScene2.activeSelf);
        Assert.Equal("5", gm.fbicards[4].spriteName);
        BigInteger score = TestGame.Saved("gamescore");
        // The penalty is 40% of the score in integer arithmetic: a score of 15000 gives 6000 and
        // leaves 9000 once paid.
        Assert.Equal("Pay Penalty  " + gm.Calculations((score * 40 / 100).ToString()), gm.redLabel.text);

        TestGame.Click("fbicardGreenBtnclick");              // card 5 needs 3 wildcards: to the wildcard screen
        Assert.True(gm.fbiScene3.activeSelf);
        Assert.False(gm.fbiGreen.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal(score, TestGame.Saved("gamescore"));

        TestGame.Click("fbicardgobackclick");
        TestGame.Click("fbicardRedBtnclick");
        // Paying the penalty takes that 40% and resets FBIscore to "0".
        Assert.Equal(score - score * 40 / 100, TestGame.Saved("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("FBIscore"));
        Assert.True(gm.fbiRed.activeSelf);
        TestGame.Click("RedOkayClick");
        Assert.False(gm.fbi.activeSelf);
        // fbi1 is the saved mark that this threshold has already raided.
        Assert.Equal(1, PlayerPrefs.GetInt("fbi1"));
        TestGame.Wait(1);
        Assert.False(gm.fbi.activeSelf);                     // each threshold raids once
    }

    [Fact]
    public void AMarsRaidPaidWithWildcardsKeepsTheScore()
    {
        GameManager gm = MarsRaid(6);
        Assert.True(gm.marsObject.activeSelf);
        Assert.True(gm.marsfbi.activeSelf);

        NextRoll(1, 6, 1);
        TestGame.Click("marsfbicard2click");
        Assert.Equal("Pay 5 Wildcard", gm.marsgreenLabel.text);
        // Six wildcards less card 1's price of 5 leave 1, and the score stays at the threshold, so
        // nothing is taken from it.
        TestGame.Click("marsfbicardGreenBtnclick");
        Assert.Equal(1, PlayerPrefs.GetInt("marswildcards"));
        Assert.Equal("X 1", gm.marswildcardLabel.text);
        Assert.True(gm.marsfbiGreen.activeSelf);
        Assert.Equal(PlayerPrefs.GetString("marsfbiride1"), PlayerPrefs.GetString("marsgamescore"));
        TestGame.Click("marsgreenOkayClick");
        Assert.False(gm.marsfbi.activeSelf);
    }

    [Fact]
    public void AMarsRaidCard5TakesTheThreeWildcardsItsButtonShows()
    {
        GameManager gm = MarsRaid(3);

        NextRoll(1, 6, 5);
        TestGame.Click("marsfbicard2click");
        Assert.Equal("Pay 3 Wildcard", gm.marsgreenLabel.text);
        // Card 5 on mars costs 3 wildcards, the number its button shows, so 3 go down to 0.
        TestGame.Click("marsfbicardGreenBtnclick");
        Assert.Equal(0, PlayerPrefs.GetInt("marswildcards"));
        Assert.True(gm.marsfbiGreen.activeSelf);
    }

    [Fact]
    public void APrestigeRestartsTheFarmWithBongsThatBuyPerks()
    {
        GameManager gm = Started();
        PlayerPrefs.SetString("gamescore", "1000000000000");
        TestGame.Click("promtAtBongPopup");
        Assert.True(gm.presstigePopUP.activeSelf);
        // A score of one followed by twelve zeros is worth 10 bongs and turns on the restart
        // button at index 34 of restartGameActive.
        Assert.Equal("10", gm.bongsYouget.text);
        Assert.True(gm.restartGameActive[34].activeSelf);
        Assert.False(gm.restartGameDactive.activeSelf);
        // The money left after a prestige is read from the save before the reset, and the score
        // must equal it afterwards.
        string money = PlayerPrefs.GetString("finalprestigebongvalue9");
        Assert.Equal(gm.Calculations(money), gm.moneyYougat.text);

        // The reset pays the bongs, replaces the score with that money, sets the level back to 1
        // and marks restart35Click, after which that restart button hides.
        TestGame.Click("resetGame");
        Assert.Equal(10, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(money, PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("restart35Click"));
        Assert.True(gm.resetgamepopUp.activeSelf);
        Assert.Equal("10", gm.BongsEarnedLabel.text);
        Assert.False(gm.restartGameActive[34].activeSelf);
        TestGame.Click("resetgamepopUpClose");

        TestGame.Click("PersitageClick");
        Assert.Equal("10", gm.bongTotalValueLabel.text);
        TestGame.Click("FriendsInTheGovernment");            // operations prices -5%
        Assert.True(gm.bongmenupopup.activeSelf);
        TestGame.Click("BongMenuYesClick");
        // The perk costs 5 of the 10 bongs, and bongPriceValue6 reads 10 afterwards.
        Assert.Equal(5, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(10, PlayerPrefs.GetInt("bongPriceValue6"));
        Assert.Equal("- 5%", gm.PrestigeLevelPercent[6].text);
        // The discounted price comes from the base in operationsPriceBong0, in integer arithmetic:
        // a base of 1000 would become 1000 - 50 = 950.
        BigInteger basePrice = TestGame.Saved("operationsPriceBong0");
        Assert.Equal(basePrice - basePrice * 5 / 100, TestGame.Saved("operationsPrice0"));
    }

    [Fact]
    public void PrestigeAndPerksRefuseBelowTheirPrice()
    {
        GameManager gm = Started();
        TestGame.Click("promtAtBongPopup");                  // 15000 is far below the first target
        Assert.True(gm.restartGameDactive.activeSelf);
        Assert.False(gm.restartGameActive[34].activeSelf);
        TestGame.Click("presstigePopUPClose");

        TestGame.Click("PersitageClick");
        TestGame.Click("FriendsWithTheBoss");                // no bongs
        // With no bongs a perk click opens no confirmation and shows no price.
        Assert.False(gm.bongmenupopup.activeSelf);
        Assert.False(gm.PrestigepriceObjects[0].activeSelf);

        PlayerPrefs.SetInt("totalbongs", 100);
        PlayerPrefs.SetInt("bongBarValue1", 4);              // already at its top level
        TestGame.Click("BudFarmersClub");
        Assert.False(gm.bongmenupopup.activeSelf);

        // No drops the pending choice, so the Yes clicked afterwards buys nothing: the bongs stay
        // at 100 and the bar stays at 0.
        TestGame.Click("HighDemand");
        TestGame.Click("BongMenuNoClick");
        TestGame.Click("BongMenuYesClick");                  // the choice was cancelled
        Assert.Equal(100, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("bongBarValue3"));
    }

    [Fact]
    public void TheBirdFliesInAClickPaysAShareOfTheScoreAndTheNextComesHalfAMinuteLater()
    {
        GameManager gm = Started();
        TestGame.Wait(20);
        // The bird is not there at 20 s but is by 28 s, so its first flight starts between the
        // two.
        Assert.False(gm.pegionObject.activeSelf);
        TestGame.Wait(8);
        Assert.True(gm.pegionObject.activeSelf);

        BigInteger score = TestGame.Saved("gamescore");
        NextRoll(0, 100, 1);                                 // odd: 5%
        TestGame.Click("birdButtonClick");
        // With a score of 15000, 5% is 750, saved as birdbonus and added to the score.
        Assert.Equal(score * 5 / 100, TestGame.Saved("birdbonus"));
        Assert.Equal(score + score * 5 / 100, TestGame.Saved("gamescore"));
        Assert.True(gm.pegionWhite.activeSelf);

        score = TestGame.Saved("gamescore");
        NextRoll(0, 100, 2);                                 // even: 2.5%
        TestGame.Click("birdButtonClick");
        // 2.5% is computed as score * 25 / 1000, rounded down: a score of 15750 would gain 393.
        Assert.Equal(score + score * 25 / 1000, TestGame.Saved("gamescore"));

        TestGame.Wait(8);                                    // it crosses in a few seconds; the next comes half a minute later
        Assert.False(gm.pegionObject.activeSelf);
        TestGame.Wait(22);
        Assert.True(gm.pegionObject.activeSelf);
    }

    [Fact]
    public void TheAutoclickerTapsUntilItsTimerEnds()
    {
        GameManager gm = Started();
        BigInteger score = TestGame.Saved("gamescore");
        TestGame.Click("autoclickerOkayClick");
        // The autoclicker raises FBIscore along with the score, so its taps also count toward
        // raids.
        Assert.Equal(1, PlayerPrefs.GetInt("autoclicker"));
        Assert.True(gm.autoclickertime.activeSelf);
        TestGame.Wait(5);
        Assert.True(TestGame.Saved("gamescore") > score);
        Assert.True(TestGame.Saved("FBIscore") > 0);

        TestGame.Wait(60);
        // When the timer ends the flag goes to 0 first and the timer display hides within three
        // more seconds; after that the score stays the same, so no taps go on.
        Assert.Equal(0, PlayerPrefs.GetInt("autoclicker"));
        TestGame.Wait(3);
        Assert.False(gm.autoclickertime.activeSelf);
        score = TestGame.Saved("gamescore");
        TestGame.Wait(3);
        Assert.Equal(score, TestGame.Saved("gamescore"));
    }

    [Fact]
    public void BoostsArePurchasesThatPayOnlyWhenBought()
    {
        GameManager gm = Started();
        // Without a paying store neither boost does anything: no money, no waiting popup, no
        // autoclicker popup and no raid shield.
        TestGame.Click("cashBoostClick");
        TestGame.Click("autoClickerClick");
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.False(gm.storeWaitPopUp.activeSelf);
        Assert.False(gm.autoclickerPopUp.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("noFbiOnpurchase"));

        // IAP.TestPays is static, so the finally block turns it off again even if an assert fails.
        IAP.TestPays = true;
        try
        {
            TestGame.Click("cashBoostClick");
            // The cash boost adds 2000000 to 15000 and sets noFbiOnpurchase, which keeps raids
            // away after the purchase.
            Assert.Equal("2015000", PlayerPrefs.GetString("gamescore"));
            Assert.Equal(1, PlayerPrefs.GetInt("noFbiOnpurchase"));
            Assert.True(gm.commonIAPPopupLables[0].activeSelf);
            TestGame.Click("autoClickerClick");
            Assert.True(gm.autoclickerPopUp.activeSelf);
        }
        finally { IAP.TestPays = false; }
    }
}
