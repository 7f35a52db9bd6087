using System.Numerics;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewGameSeedsTheSaveAndASecondStartContinuesIt()
    {
        GameManager gm = TestGame.NewGame();
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
        Assert.Equal("80", PlayerPrefs.GetString("territoriesPrice0"));
        Assert.Equal("400", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("$ " + gm.CalculationBelow("15000"), gm.gameScoreLabel.text);
        Assert.Equal("1", gm.gameLevelLabel.text);
        Assert.NotEqual("", gm.territoryLabel.text);
        Assert.True(gm.languagePopUp.activeSelf);
        Assert.True(gm.earthObject.activeSelf);
        Assert.False(gm.marsObject.activeSelf);

        PlayerPrefs.SetString("gamescore", "12345");
        gm = TestGame.Restart();
        Assert.Equal("12345", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ " + gm.CalculationBelow("12345"), gm.gameScoreLabel.text);
        Assert.Equal("1", gm.gameLevelLabel.text);
    }

    [Fact]
    public void ATapOnTheWeedPacketEarnsUnlessAPopupIsOpen()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        BigInteger perTap = TestGame.Saved("tatalreput") + TestGame.Field<BigInteger>("mytatalreputmumberone")
            + TestGame.Field<BigInteger>("tempmynumber31") + TestGame.Field<BigInteger>("tempmynumber58");
        Assert.True(perTap > 0);
        BigInteger score = TestGame.Saved("gamescore"), fbi = TestGame.Saved("FBIscore"), level = TestGame.Saved("levelindicate");

        TestGame.Tap(0, 0);
        Assert.Equal(score + perTap, TestGame.Saved("gamescore"));
        Assert.Equal(fbi + perTap, TestGame.Saved("FBIscore"));
        Assert.Equal(level + perTap, TestGame.Saved("levelindicate"));
        Assert.Equal("$ " + gm.CalculationBelow((score + perTap).ToString()), gm.gameScoreLabel.text);

        TestGame.Click("TeritoryClick");
        Assert.True(gm.Territory.activeSelf);
        TestGame.Tap(0, 0);
        Assert.Equal(score + perTap, TestGame.Saved("gamescore"));
    }

    [Fact]
    public void ATerritoryPaysEachSecondAndALevelUpGivesAGift()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("TeritoryClick");
        TestGame.Click("MoscowRussiaClick");
        BigInteger perSecond = TestGame.Saved("territorytotal");
        Assert.True(perSecond > 0);
        Assert.Equal(15000 - 80, (int)TestGame.Saved("gamescore"));
        TestGame.Click("TeritoryClose");

        BigInteger score = TestGame.Saved("gamescore");
        TestGame.Wait(3);
        Assert.Equal(score + 3 * perSecond, TestGame.Saved("gamescore"));

        // the save is put just below level 2's band (levelindicate 5000); the income carries it over
        PlayerPrefs.SetString("levelindicate", (5000 - perSecond).ToString());
        Assert.False(gm.ClaimGift.activeSelf);
        TestGame.Wait(7);
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
        Assert.True(gm.ClaimGift.activeSelf);

        TestGame.Click("ClaimRewardClick");
        Assert.False(gm.ClaimGift.activeSelf);
        Assert.True(gm.customization.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
    }
}
