/*
 * Tests of first launch, tapping and territory income, driven through the TestGame helpers. They
 * check both the saved PlayerPrefs values, which are strings parsed as BigInteger, and the UI
 * labels. Each test starts from an empty save.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewGameSeedsTheSaveAndASecondStartContinuesIt()
    {
        GameManager gm = TestGame.NewGame();
        // A first launch seeds the save with a 15000 score, level 1 and the first territory and
        // reputation prices.
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
        Assert.Equal("80", PlayerPrefs.GetString("territoriesPrice0"));
        Assert.Equal("400", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("$ " + gm.CalculationBelow("15000"), gm.gameScoreLabel.text);
        Assert.Equal("1", gm.gameLevelLabel.text);
        Assert.Equal("$ 0 / Sec", gm.territoryLabel.text);
        Assert.True(gm.languagePopUp.activeSelf);
        Assert.True(gm.earthObject.activeSelf);
        Assert.False(gm.marsObject.activeSelf);

        // Overwriting the saved score before Restart shows that the second Start keeps the save
        // rather than reseeding it.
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
        // One tap must raise all three counters by the same amount.
        BigInteger score = TestGame.Saved("gamescore"), fbi = TestGame.Saved("FBIscore"), level = TestGame.Saved("levelindicate");

        TestGame.Tap(0, 0);                                  // a new game pays 1 a tap
        Assert.Equal(score + 1, TestGame.Saved("gamescore"));
        Assert.Equal(fbi + 1, TestGame.Saved("FBIscore"));
        Assert.Equal(level + 1, TestGame.Saved("levelindicate"));
        Assert.Equal("$ " + gm.CalculationBelow((score + 1).ToString()), gm.gameScoreLabel.text);

        // With the territory popup open, the next tap adds nothing, so the score stays at score +
        // 1.
        TestGame.Click("TeritoryClick");
        Assert.True(gm.Territory.activeSelf);
        TestGame.Tap(0, 0);
        Assert.Equal(score + 1, TestGame.Saved("gamescore"));
    }

    [Fact]
    public void ATerritoryPaysEachSecond()
    {
        TestGame.NewGamePastIntro();
        TestGame.Click("TeritoryClick");
        TestGame.Click("MoscowRussiaClick");
        BigInteger perSecond = TestGame.Saved("territorytotal");
        Assert.True(perSecond > 0);
        // The purchase costs the seeded territoriesPrice0 of 80, leaving 14920.
        Assert.Equal(15000 - 80, TestGame.Saved("gamescore"));
        TestGame.Click("TeritoryClose");

        BigInteger score = TestGame.Saved("gamescore");
        // Three seconds of engine time should add exactly 3 × perSecond.
        TestGame.Wait(3);
        Assert.Equal(score + 3 * perSecond, TestGame.Saved("gamescore"));
    }
}
