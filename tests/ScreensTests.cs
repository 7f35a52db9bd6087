/*
 * Exercises the remaining screens of the game through its scene: moving, flipping and layering
 * props in edit mode on both planets, the lucky spin wheel, language choice, the tours, the rating
 * popup, share, audio settings, the back key, unready ads and the full reset. Tests write a save
 * with PlayerPrefs, often relaunch with TestGame.Restart so the launch picks it up, and then act
 * with clicks, taps and drags. Level3Game is the common start for edit mode. Drags go through
 * Host.Drag or step by step through Press, MoveTo and Release, each setting the pointer and
 * running one engine frame. Static ad and language switches are restored in finally blocks.
 */
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Reflection;
using I2.Loc;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;
using Vector3 = UnityEngine.Vector3;

// Edit mode (earth, mars), the spin wheel, languages, tutorials, the small screens and reset.
public class ScreensTests
{
    /// <summary>
    /// Colors are compared exactly through Assert.Equal: Green marks a selected prop inside the
    /// area, Red one held outside it, and White one that is not selected.
    /// </summary>
    static readonly Color Green = new Color(0f, 1f, 0.09f), Red = new Color(1f, 0f, 0f), White = new Color(1f, 1f, 1f);

    /// <summary>A game at level 3 on earth (props 1-3 unlocked), launched again, popups of the launch closed.</summary>
    static GameManager Level3Game()
    {
        // The level keys are written and then the game is relaunched, because the props for these
        // levels are laid out at launch; marsFirstPopUP is set as well so a later warp shows no
        // first popup.
        TestGame.NewGamePastIntro();
        PlayerPrefs.SetInt("gamelevel", 3);
        PlayerPrefs.SetInt("currentlevel2", 1);
        PlayerPrefs.SetInt("currentlevel3", 1);
        PlayerPrefs.SetInt("marsgamelevel", 3);
        PlayerPrefs.SetInt("marsFirstPopUP", 1);
        GameManager gm = TestGame.Restart();
        CloseLaunchPopups(gm);
        return gm;
    }

    static void CloseLaunchPopups(GameManager gm)
    {
        // Either launch popup may show, so each is closed only when active; the wheel is left
        // through Yes on its give-up popup, which also clears the spins.
        if (gm.specialDealPopup.activeSelf) TestGame.Click("specialDealPopupClose");
        if (gm.luckySpinPopup.activeSelf) TestGame.Click("spinObjectTerminatePopupYesClose");
    }

    /// <summary>
    /// Projects the prop's world position through the game camera into screen coordinates, the
    /// space that Tap takes.
    /// </summary>
    static Vector3 At(GameObject prop) { return GameManager.instance.mycamera.WorldToScreenPoint(prop.transform.position); }

    /// <summary>
    /// Press sets the first two pointer flags, MoveTo only the second and Release only the third;
    /// each runs one frame, and Release clears the input afterwards.
    /// </summary>
    static void Press(Vector3 p) { Input.SetPointer(p, true, true, false); Engine.Frame(Host.FrameTime); }
    static void MoveTo(Vector3 p) { Input.SetPointer(p, false, true, false); Engine.Frame(Host.FrameTime); }
    static void Release(Vector3 p) { Input.SetPointer(p, false, false, true); Engine.Frame(Host.FrameTime); Input.Clear(); }

    static SpinWheel Wheel(GameManager gm) { return gm.luckySpinPopup.GetComponent<SpinWheel>(); }

    // "1\n.\n5\nM" -> 1500000
    static BigInteger Amount(string label)
    {
        // Line breaks are removed, then a trailing K, M or B picks the factor and is cut off, so
        // "500K" gives 500 x 1000. The invariant culture makes "." the decimal point on any
        // machine, the BigInteger conversion drops any fraction left after scaling, and any other
        // trailing letter makes decimal.Parse throw.
        string s = label.Replace("\n", "");
        decimal factor = s.EndsWith("K") ? 1000m : s.EndsWith("M") ? 1000000m : s.EndsWith("B") ? 1000000000m : 1m;
        if (factor != 1m) s = s.Substring(0, s.Length - 1);
        return new BigInteger(decimal.Parse(s, CultureInfo.InvariantCulture) * factor);
    }

    // ---- edit mode ----

    [Fact]
    public void EditModeOnEarthMovesFlipsAndLayersAPropAndKeepsItAfterARestart()
    {
        GameManager gm = Level3Game();
        GameObject prop = gm.activateobjects[0];
        Assert.Equal("movable1", prop.name);
        Assert.True(prop.activeInHierarchy);
        // The layer is read from the save before editing, so the checks work from whatever layer
        // the prop starts on.
        int layer = PlayerPrefs.GetInt("movableLY1");

        TestGame.Click("EditClick");
        Assert.False(gm.mainMenu.activeSelf);
        Assert.True(gm.ExitLayout.activeSelf);
        Assert.True(gm.edittutorial1.activeSelf);
        // Accepting the first edit tour step finishes the edit tour, and didedittutorialfinish
        // becomes 1.
        TestGame.Click("edittutorialYesClick");
        Assert.Equal(1, PlayerPrefs.GetInt("didedittutorialfinish"));

        // A tap on the prop in edit mode selects it: its flag is set, the edit menu opens, the
        // prop turns green and the menu shows its layer.
        TestGame.Tap(At(prop).x, At(prop).y);
        Assert.True(gm.tempmovableBool[0]);
        Assert.True(gm.EditMenu.activeSelf);
        Assert.Equal(Green, gm.activateobjectsUI2D[0].color);
        Assert.Equal("Layer : " + layer, gm.editMenuLayerLabel.text);

        TestGame.Click("EditMenuMoveClick");
        Assert.False(gm.EditMenu.activeSelf);
        // After the drag the prop sits at local (-100, 100) and stays green, and one flip makes
        // its x scale -1.
        Host.Drag(At(prop).x, At(prop).y, -100f, 100f);
        Assert.Equal(new Vector3(-100f, 100f, 0f), prop.transform.localPosition);
        Assert.Equal(Green, gm.activateobjectsUI2D[0].color);
        TestGame.Click("EditMenuFlipClick");
        Assert.Equal(-1f, prop.transform.localScale.x);
        TestGame.Click("EditMenuLayerUpClick");
        Assert.Equal("Layer : " + (layer + 1), gm.editMenuLayerLabel.text);

        // Okay writes position, scale sign and layer under the movable keys for prop 1; these are
        // what the relaunch restores.
        TestGame.Click("EditMenuOkayClick");
        Assert.False(gm.EditMenu.activeSelf);
        Assert.Equal(-100f, PlayerPrefs.GetFloat("movableX1"));
        Assert.Equal(100f, PlayerPrefs.GetFloat("movableY1"));
        Assert.Equal(-1, PlayerPrefs.GetInt("movableSC1"));
        Assert.Equal(layer + 1, PlayerPrefs.GetInt("movableLY1"));
        TestGame.Click("DoneEditClick");
        Assert.True(gm.mainMenu.activeSelf);
        Assert.False(gm.ExitLayout.activeSelf);
        // Leaving edit mode brings back the main menu and returns the tint to white.
        Assert.Equal(White, gm.activateobjectsUI2D[0].color);

        gm = TestGame.Restart();
        prop = gm.activateobjects[0];
        Assert.Equal(new Vector3(-100f, 100f, 0f), prop.transform.localPosition);
        Assert.Equal(-1f, prop.transform.localScale.x);
        // After the relaunch the saved layer becomes the widget's depth.
        Assert.Equal(layer + 1, prop.GetComponent<UIWidget>().depth);
    }

    [Fact]
    public void EditModeOnMarsSavesTheMovedProp()
    {
        GameManager gm = Level3Game();
        PlayerPrefs.SetInt("onetimemarsunlock", 1);
        TestGame.Click("marsClick");
        TestGame.Wait(1.5f);
        Assert.True(gm.marsObject.activeSelf);
        GameObject prop = gm.marsactivateobjects[0];
        Assert.Equal("marsmovable1", prop.name);
        int layer = PlayerPrefs.GetInt("marsmovableLY1");

        TestGame.Click("marsEditClick");
        Assert.True(gm.marsExitLayout.activeSelf);
        TestGame.Tap(At(prop).x, At(prop).y);
        Assert.True(gm.marsEditMenu.activeSelf);
        Assert.Equal(Green, gm.marsactivateobjectsUI2D[0].color);
        TestGame.Click("marsEditMenuMoveClick");
        Host.Drag(At(prop).x, At(prop).y, 10f, 20f);
        // A drag by (10, 20), one layer down and one flip are stored under the mars keys, and the
        // layer drops by 1.
        TestGame.Click("marsEditMenuLayerDownClick");
        TestGame.Click("marsEditMenuFlipClick");             // one flip mirrors the prop
        Assert.Equal(-1f, prop.transform.localScale.x);
        TestGame.Click("marsEditMenuOkayClick");
        TestGame.Click("marsDoneEditClick");
        Assert.True(gm.marsmainMenu.activeSelf);
        Assert.Equal(10f, PlayerPrefs.GetFloat("marsmovableX1"));
        Assert.Equal(20f, PlayerPrefs.GetFloat("marsmovableY1"));
        Assert.Equal(layer - 1, PlayerPrefs.GetInt("marsmovableLY1"));

        gm = TestGame.Restart();
        Assert.Equal(new Vector3(10f, 20f, 0f), gm.marsactivateobjects[0].transform.localPosition);
    }

    [Fact]
    public void EditModeIsRefusedBelowLevel3WithAPopupOpenAndLeftOnlyWithTheMenuClosed()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("EditClick");
        // A new game is below level 3, so both edit buttons open their refusal popup and no exit
        // layout appears.
        Assert.True(gm.earthEditPopup.activeSelf);
        Assert.False(gm.ExitLayout.activeSelf);
        TestGame.Click("earthEditPopupClose");
        TestGame.Click("marsEditClick");
        Assert.True(gm.marsEditPopup.activeSelf);
        Assert.False(gm.marsExitLayout.activeSelf);

        gm = Level3Game();
        // With the territory window open, the edit click is ignored and the main menu stays.
        TestGame.Click("TeritoryClick");
        TestGame.Click("EditClick");
        Assert.False(gm.ExitLayout.activeSelf);
        Assert.True(gm.mainMenu.activeSelf);
        TestGame.Click("TeritoryClose");

        // Done with a prop still selected brings up doneEditPopup and keeps edit mode.
        TestGame.Click("EditClick");
        GameObject prop = gm.activateobjects[0];
        TestGame.Tap(At(prop).x, At(prop).y);
        TestGame.Click("DoneEditClick");
        Assert.True(gm.doneEditPopup.activeSelf);
        Assert.True(gm.ExitLayout.activeSelf);
    }

    [Fact]
    public void APropDraggedOutsideTurnsRedAndDroppedThereGoesBackAsCancelDoes()
    {
        GameManager gm = Level3Game();
        GameObject prop = gm.activateobjects[0];
        Vector3 home = prop.transform.localPosition;
        TestGame.Click("EditClick");
        TestGame.Tap(At(prop).x, At(prop).y);
        TestGame.Click("EditMenuMoveClick");

        Press(At(prop));
        MoveTo(new Vector3(400f, 100f, 0f));
        // The screen point (400, 100) is outside the edit area, so the prop turns red while it is
        // held there.
        Assert.Equal(Red, gm.activateobjectsUI2D[0].color);
        Release(new Vector3(400f, 100f, 0f));
        // Dropping it there puts it back where it was, deselects it, turns it white and closes the
        // menu.
        Assert.Equal(home, prop.transform.localPosition);
        Assert.Equal(White, gm.activateobjectsUI2D[0].color);
        Assert.False(gm.tempmovableBool[0]);
        Assert.False(gm.EditMenu.activeSelf);

        // a move inside the area, then Close: back to the saved place
        TestGame.Tap(At(prop).x, At(prop).y);
        TestGame.Click("EditMenuMoveClick");
        Host.Drag(At(prop).x, At(prop).y, 0f, 50f);
        Assert.Equal(new Vector3(0f, 50f, 0f), prop.transform.localPosition);
        // Close throws the move away: the prop returns home and the saved X still equals the home
        // X.
        TestGame.Click("EditMenuCloseClick");
        Assert.Equal(home, prop.transform.localPosition);
        Assert.Equal(home.x, PlayerPrefs.GetFloat("movableX1"));
    }

    [Fact]
    public void TheLayerStopsAtTwoAndSixteenWithThePopup()
    {
        GameManager gm = Level3Game();
        PlayerPrefs.SetInt("movableLY1", 3);
        TestGame.Click("EditClick");
        TestGame.Tap(At(gm.activateobjects[0]).x, At(gm.activateobjects[0]).y);
        // Starting from 3, one step down reaches the floor of 2 without the popup; the next step
        // is refused with the popup and the depth stays 2.
        TestGame.Click("EditMenuLayerDownClick");
        Assert.Equal("Layer : 2", gm.editMenuLayerLabel.text);
        Assert.False(gm.editLayerPopUp.activeSelf);
        TestGame.Click("EditMenuLayerDownClick");
        Assert.True(gm.editLayerPopUp.activeSelf);
        Assert.Equal(2, gm.activateobjects[0].GetComponent<UIWidget>().depth);
        TestGame.Click("editLayerPopUpClose");

        // Fourteen steps up take 2 to 16; the fifteenth is refused with the popup and the layer
        // stays at 16.
        for (int i = 0; i < 14; i++) TestGame.Click("EditMenuLayerUpClick");
        Assert.Equal("Layer : 16", gm.editMenuLayerLabel.text);
        TestGame.Click("EditMenuLayerUpClick");
        Assert.True(gm.editLayerPopUp.activeSelf);
        Assert.Equal(16, gm.tempmovableLY[0]);
    }

    [Fact]
    public void APressOnTheWeedPacketWhileAMarsPropIsMovedMovesNeitherOfThem()
    {
        Level3Game();
        PlayerPrefs.SetInt("onetimemarsunlock", 1);
        PlayerPrefs.SetInt("marscurrentlevel2", 1);
        GameManager gm = TestGame.Restart();
        CloseLaunchPopups(gm);
        TestGame.Click("marsClick");
        TestGame.Wait(1.5f);
        GameObject prop = gm.marsactivateobjects[1];
        Vector3 home = prop.transform.localPosition;
        TestGame.Click("marsEditClick");
        TestGame.Tap(At(prop).x, At(prop).y);
        TestGame.Click("marsEditMenuMoveClick");

        Host.Drag(0f, 0f, 60f, 40f);   // the weed packet, in the middle of the screen
        TestGame.Click("marsEditMenuOkayClick");
        // After Okay the packet is still at the origin and prop 2's saved position is still its
        // home, so the press moved neither.
        Assert.Equal(Vector3.zero, gm.marsweedpacket.transform.localPosition);
        Assert.Equal(home.x, PlayerPrefs.GetFloat("marsmovableX2"));
        Assert.Equal(home.y, PlayerPrefs.GetFloat("marsmovableY2"));
    }

    // ---- spin wheel ----

    [Fact]
    public void ASpinPaysThePrizeItsLabelShowsCountsTheSpinAndReopensThePopup()
    {
        TestGame.NewGamePastIntro();
        // Two spins with no half spins are saved, and the relaunch opens the wheel with them.
        PlayerPrefs.SetInt("totalspins", 2);
        PlayerPrefs.SetInt("halfspins", 0);
        GameManager gm = TestGame.Restart();
        if (gm.specialDealPopup.activeSelf) TestGame.Click("specialDealPopupClose");
        Assert.True(gm.luckySpinPopup.activeSelf);
        SpinWheel wheel = Wheel(gm);
        BigInteger score = TestGame.Saved("gamescore"), fbi = TestGame.Saved("FBIscore");

        TestGame.Click("SpinWheel.spinButton");
        TestGame.Wait(9f);
        // itemNumber is private, so reflection reads the segment the wheel stopped on; that
        // segment's label is the expected prize.
        int item = (int)typeof(SpinWheel).GetField("itemNumber", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wheel);
        string shown = wheel.spinLabels[item].text;
        BigInteger prize = Amount(shown);
        // The prize is added to both the score and FBIscore, and the earned text repeats the label
        // without its line breaks.
        Assert.Equal(score + prize, TestGame.Saved("gamescore"));
        Assert.Equal(fbi + prize, TestGame.Saved("FBIscore"));
        Assert.Equal("you earned $ " + shown.Replace("\n", ""), wheel.totalEarnedValue.text);
        Assert.True(gm.spinObjectPopup.activeSelf);

        TestGame.Click("spinObjectPopupClose");
        // Closing the prize popup takes one spin off, from 2 to 1, and since one is left the wheel
        // opens again.
        Assert.Equal(1, PlayerPrefs.GetInt("totalspins"));
        Assert.Equal("Spins X 1", wheel.totalSpinsCount.text);
        Assert.True(gm.luckySpinPopup.activeSelf);
    }

    [Fact]
    public void NoSpinWithoutSpinsLeftOrWhileThePrizeIsShown()
    {
        TestGame.NewGamePastIntro();
        PlayerPrefs.SetInt("totalspins", 1);
        GameManager gm = TestGame.Restart();
        if (gm.specialDealPopup.activeSelf) TestGame.Click("specialDealPopupClose");
        TestGame.Click("SpinWheel.spinButton");
        TestGame.Wait(9f);
        BigInteger score = TestGame.Saved("gamescore");
        // A second spin while the prize popup is still open pays nothing.
        TestGame.Click("SpinWheel.spinButton");    // the prize popup is still open
        TestGame.Wait(9f);
        Assert.Equal(score, TestGame.Saved("gamescore"));

        TestGame.Click("spinObjectPopupClose");
        // Closing the prize uses up the last spin; the wheel closes, and a spin click after that
        // pays nothing.
        Assert.Equal(0, PlayerPrefs.GetInt("totalspins"));
        Assert.False(gm.luckySpinPopup.activeSelf);
        TestGame.Click("SpinWheel.spinButton");
        TestGame.Wait(9f);
        Assert.Equal(score, TestGame.Saved("gamescore"));

        // giving up the spins: Yes clears them and closes the wheel, No keeps them
        PlayerPrefs.SetInt("totalspins", 3);
        PlayerPrefs.SetInt("halfspins", 2);
        // The wheel is opened directly so that the give-up flow can be tried with the spins just
        // saved.
        gm.luckySpinPopup.SetActive(true);
        TestGame.Click("spinObjectTerminatePopupClose");
        Assert.True(gm.spinObjectTerminatePopup.activeSelf);
        TestGame.Click("spinObjectTerminatePopupNoClose");
        Assert.Equal(3, PlayerPrefs.GetInt("totalspins"));
        TestGame.Click("spinObjectTerminatePopupClose");
        TestGame.Click("spinObjectTerminatePopupYesClose");
        Assert.Equal(0, PlayerPrefs.GetInt("totalspins"));
        Assert.Equal(0, PlayerPrefs.GetInt("halfspins"));
        Assert.False(gm.luckySpinPopup.activeSelf);
    }

    // ---- languages ----

    [Fact]
    public void AChosenLanguageIsUsedByTheTextsWrittenAfterwards()
    {
        // The current language is static, so the finally block sets English again even if an
        // assert fails.
        try
        {
            GameManager gm = TestGame.NewGamePastIntro();
            TestGame.Click("languagePopUpClick");
            Assert.True(gm.languagePopUp.activeSelf);
            // LanguageTransperntBox marks the chosen row, index 0 for English and 2 for German,
            // one at a time.
            Assert.True(gm.LanguageTransperntBox[0].gameObject.activeSelf);
            TestGame.Click("germanClick");
            Assert.Equal("de", LocalizationManager.CurrentLanguageCode);
            Assert.True(gm.LanguageTransperntBox[2].gameObject.activeSelf);
            Assert.False(gm.LanguageTransperntBox[0].gameObject.activeSelf);
            // Choosing German opens an extra popup, which is closed before the language window.
            Assert.True(gm.languagePopUpPopUP.activeSelf);
            TestGame.Click("languagePopUpPopUPClose");
            TestGame.Click("languagePopUpClose");
            Assert.False(gm.languagePopUp.activeSelf);

            // The magic ball text is written after the choice, so it comes out in German.
            TestGame.Click("MagicBallClick");
            Assert.Equal("Beobachten Sie eine Anzeige zu bekommen\nAuto Clicker für 30 Sekunden", gm.magicballLabel.text);
            TestGame.Click("MagicBallVideoClose");

            // English opens no extra popup
            TestGame.Click("languagePopUpClick");
            TestGame.Click("englishClick");
            Assert.Equal("en", LocalizationManager.CurrentLanguageCode);
            Assert.False(gm.languagePopUpPopUP.activeSelf);
            TestGame.Click("languagePopUpClose");
            TestGame.Click("MagicBallClick");
            Assert.Equal("Watch an Ad to get \nAuto Clicker for 30 seconds", gm.magicballLabel.text);
        }
        finally { LocalizationManager.CurrentLanguageCode = "en"; }
    }

    // ---- tutorials ----

    [Fact]
    public void TheTourStepsOpenOneAfterAnotherAndTheFinishIsRemembered()
    {
        GameManager gm = TestGame.NewGame();
        TestGame.Click("languagePopUpClose");
        Assert.True(gm.tutorial.activeSelf);
        TestGame.Click("tutorialCloseClick");
        // The taps below go on until the first tour step opens; the bound of 15100 ends the loop
        // if it never does, and the assert after it then fails.
        Assert.True(gm.tutorialHand.activeSelf);
        while (!gm.tutorial1.activeSelf && TestGame.Saved("gamescore") < 15100) TestGame.Tap(0, 0);
        Assert.True(gm.tutorial1.activeSelf);
        Assert.False(gm.tutorialHand.activeSelf);

        // Each close opens the next step in the order 1, 2, 4, 10, 6, 11, opening and closing the
        // Territory, Reputation and Operations windows on the way.
        TestGame.Click("tutorial1CloseClick");
        Assert.True(gm.tutorial2.activeSelf && gm.Territory.activeSelf);
        TestGame.Click("tutorial2CloseClick");
        Assert.True(gm.tutorial4.activeSelf && gm.Reputation.activeSelf && !gm.Territory.activeSelf);
        TestGame.Click("tutorial4CloseClick");
        Assert.True(gm.tutorial10.activeSelf && gm.Operations.activeSelf && !gm.Reputation.activeSelf);
        TestGame.Click("tutorial10CloseClick");
        Assert.True(gm.tutorial6.activeSelf && !gm.Operations.activeSelf);
        TestGame.Click("tutorial6CloseClick");
        Assert.True(gm.tutorial11.activeSelf);
        // The finish is saved only when the last step, 11, is closed.
        Assert.Equal(0, PlayerPrefs.GetInt("didtutorialfinish"));
        TestGame.Click("tutorial11CloseClick");
        Assert.False(gm.tutorial11.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));

        // On relaunch the saved finish keeps the tour closed.
        gm = TestGame.Restart();
        Assert.False(gm.tutorial.activeSelf);

        // from the store: the tour again
        TestGame.Click("tutorialPopUpClick");
        Assert.True(gm.tutorial1.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("tutorialPopUpClick"));
    }

    [Fact]
    public void SkippingTheTourAsksFirstAndTheEditTourRunsOnce()
    {
        GameManager gm = TestGame.NewGame();
        TestGame.Click("languagePopUpClose");
        TestGame.Click("normaltutorialClick");
        // No keeps the tour open and unfinished; Yes closes it, shows the bottom bar and saves the
        // finish.
        TestGame.Click("normaltutorialNoClick");
        Assert.False(gm.normalTUTYesNo.activeSelf);
        Assert.True(gm.tutorial.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("didtutorialfinish"));
        TestGame.Click("normaltutorialClick");
        TestGame.Click("normaltutorialYesClick");
        Assert.False(gm.tutorial.activeSelf);
        Assert.True(gm.bottom.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));

        gm = Level3Game();
        // The edit tour runs five steps and is saved as finished after the fifth, so the next time
        // edit mode opens it does not show.
        TestGame.Click("EditClick");
        Assert.True(gm.edittutorial1.activeSelf);
        TestGame.Click("edittutorial1CloseClick");
        Assert.True(gm.edittutorial2.activeSelf);
        TestGame.Click("edittutorial2CloseClick");
        TestGame.Click("edittutorial3CloseClick");
        TestGame.Click("edittutorial4CloseClick");
        Assert.True(gm.edittutorial5.activeSelf);
        TestGame.Click("edittutorial5CloseClick");
        Assert.False(gm.edittutorial5.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("didedittutorialfinish"));
        TestGame.Click("DoneEditClick");
        TestGame.Click("EditClick");
        Assert.False(gm.edittutorial1.activeSelf);
    }

    // ---- small screens ----

    [Fact]
    public void TheReviewStarsChooseTheNextPanel()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("ReviewPopupClick");
        // The fourth star click lights index 4 and leads to panel two, the rate-us panel; the 0.2
        // s wait comes before the panel checks.
        Assert.True(gm.reviewPopUp.activeSelf && gm.reviewPopUpZero.activeSelf);
        TestGame.Click("ReviewPopupZeroClick");
        Assert.True(gm.reviewPopUpOne.activeSelf);
        TestGame.Click("ReviewPopupStarFourClick");
        TestGame.Wait(0.2f);
        Assert.True(gm.reviewPopUpStars[4].activeSelf);
        Assert.True(gm.reviewPopUptwo.activeSelf);
        Assert.False(gm.reviewPopUpthree.activeSelf);
        TestGame.Click("rateUs");
        Assert.False(gm.reviewPopUp.activeSelf);

        // two stars: the feedback panel
        TestGame.Click("ReviewPopupClick");
        // Opening the rating popup again clears the stars chosen before.
        Assert.False(gm.reviewPopUpStars[4].activeSelf);
        TestGame.Click("ReviewPopupZeroClick");
        // The first star click lights index 1 but not 2 and leads to panel three, the feedback
        // panel.
        TestGame.Click("ReviewPopupStarOneClick");
        TestGame.Wait(0.2f);
        Assert.True(gm.reviewPopUpStars[1].activeSelf);
        Assert.False(gm.reviewPopUpStars[2].activeSelf);
        Assert.True(gm.reviewPopUpthree.activeSelf);
        Assert.False(gm.reviewPopUptwo.activeSelf);
        TestGame.Click("feedback");
        Assert.False(gm.reviewPopUp.activeSelf);
        // Feedback is recorded in feedbackform.earth and marks row 4 of the settings list.
        Assert.Equal(1, PlayerPrefs.GetInt("feedbackform.earth"));
        Assert.True(gm.rankingTransperntBox[4].gameObject.activeSelf);

        // "Not sure" closes the rating popup and resets the launch count, here from 5 to 0.
        PlayerPrefs.SetInt("reviewgamelaunch", 5);
        TestGame.Click("ReviewPopupClick");
        TestGame.Click("ReviewPopupNotSureClick");
        Assert.False(gm.reviewPopUp.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("reviewgamelaunch"));
    }

    [Fact]
    public void ShareAndMoreGamesMarkTheirSettingsRow()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // The settings row markers are exclusive: share marks row 7, and more games marks row 0
        // and clears row 7.
        TestGame.Click("share");
        Assert.True(gm.rankingTransperntBox[7].gameObject.activeSelf);
        TestGame.Click("MoreGames");
        Assert.True(gm.moreGamesPopup.activeSelf);
        Assert.True(gm.rankingTransperntBox[0].gameObject.activeSelf);
        Assert.False(gm.rankingTransperntBox[7].gameObject.activeSelf);
        TestGame.Click("moreGamesgamedev");
        TestGame.Click("moreGamesPopupClose");
        Assert.False(gm.moreGamesPopup.activeSelf);
    }

    [Fact]
    public void MusicAndSoundOffAreSavedAndAppliedAtTheNextStart()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        Assert.True(gm.BgAudio.gameObject.activeSelf);
        // Off is saved as 1 for both music and sound; music off hides the background audio object
        // and sound off disables the camera's AudioSource.
        TestGame.Click("MusicOff");
        TestGame.Click("SoundOff");
        Assert.False(gm.BgAudio.gameObject.activeSelf);
        Assert.False(gm.mycamera.GetComponent<AudioSource>().enabled);
        Assert.True(gm.Musicon.activeSelf && !gm.Musicoff.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("music"));
        Assert.Equal(1, PlayerPrefs.GetInt("sound"));

        // The relaunch applies the saved values before any click.
        gm = TestGame.Restart();
        Assert.False(gm.BgAudio.gameObject.activeSelf);
        Assert.False(gm.mycamera.GetComponent<AudioSource>().enabled);

        // Turning both on and relaunching brings both back.
        TestGame.Click("MusicOn");
        TestGame.Click("SoundOn");
        gm = TestGame.Restart();
        Assert.True(gm.BgAudio.gameObject.activeSelf);
        Assert.True(gm.mycamera.GetComponent<AudioSource>().enabled);
    }

    [Fact]
    public void TheBackKeyOpensTheQuitPopupAndYesQuits()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // Escape is sent through the host as a key command and opens the quit popup.
        Host.Run("key Escape", TextWriter.Null);
        Assert.True(gm.QuitApplication.activeSelf);
        // applicationQuitYesClose only closes the popup, and no quit is requested.
        TestGame.Click("applicationQuitYesClose");
        Assert.False(gm.QuitApplication.activeSelf);
        Assert.False(Engine.QuitRequested);
        Host.Run("key Escape", TextWriter.Null);
        // applicationQuitYesClick requests the quit, and Host.Run returns false for that command.
        Assert.False(Host.Run("click applicationQuitYesClick", TextWriter.Null));
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void WithNoAdReadyTheNoAdsPopupsShow()
    {
        try
        {
            GameManager gm = TestGame.NewGamePastIntro();
            // Both ad providers report no ad ready; the flags are static and are set back in the
            // finally block.
            AdMob.TestReady = false;
            Advertisement.TestReady = false;
            TestGame.Click("MagicBallClick");
            int once = PlayerPrefs.GetInt("magicautoclickonce");
            TestGame.Click("magicBallVideoClick");
            // The magic ball video shows noAdsPopupsingle, the farm video noAdsPopup and the mars
            // customize video marsnoAdsPopup.
            Assert.True(gm.noAdsPopupsingle.activeSelf);
            TestGame.Click("noAdsPopupsingleClose");
            Assert.False(gm.noAdsPopupsingle.activeSelf);
            Assert.Equal(once, PlayerPrefs.GetInt("magicautoclickonce"));   // the request is not counted

            TestGame.Click("magicBallVideoFarmClick");
            Assert.True(gm.noAdsPopup.activeSelf);
            TestGame.Click("noAdsPopupClose");
            Assert.False(gm.noAdsPopup.activeSelf);

            TestGame.Click("marsCustomizeVideoClick");
            Assert.True(gm.marsnoAdsPopup.activeSelf);
        }
        finally { AdMob.TestReady = true; Advertisement.TestReady = true; }
    }

    // ---- reset ----

    [Fact]
    public void ResetClearsTheSaveQuitsAndTheNextStartIsANewGame()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("resetGame");   // the prestige reset shows its popup
        Assert.True(gm.resetgamepopUp.activeSelf);
        TestGame.Click("resetgamepopUpClose");
        Assert.False(gm.resetgamepopUp.activeSelf);
        // The values are saved before the reset so the reload below can show that they were
        // erased.
        PlayerPrefs.SetString("gamescore", "987654");
        PlayerPrefs.SetInt("gamelevel", 5);
        PlayerPrefs.Save();

        // The reset command returns false and requests a quit; reloading the prefs shows the level
        // key is gone.
        Assert.False(Host.Run("click reset", TextWriter.Null));
        Assert.True(Engine.QuitRequested);
        PlayerPrefs.Reload();
        Assert.False(PlayerPrefs.HasKey("gamelevel"));

        // The next launch is a new game: 15000 money, level 1, the language popup and the tour.
        gm = TestGame.Restart();
        Assert.Equal("15000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
        Assert.True(gm.languagePopUp.activeSelf);
        Assert.True(gm.tutorial.activeSelf);
    }

    [Fact]
    public void ASkippedTourDoesNotComeBackWhenTheScorePassesTheHandMark()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        // Twenty taps at 1 each take 15000 to 15020, past the hand mark, and the first tour step
        // still stays closed.
        for (int i = 0; i < 20; i++) TestGame.Tap(0, 0);
        Assert.Equal("15020", PlayerPrefs.GetString("gamescore"));
        Assert.False(gm.tutorial1.activeSelf);
    }

    // ---- the kept language ----

    [Fact]
    public void TheChosenLanguageIsKeptOverARestartAndANewGameStartsInEnglish()
    {
        TestGame.NewGamePastIntro();
        // German is chosen without closing its popups, and after the relaunch the magic ball text
        // is still German.
        TestGame.Click("germanClick");
        GameManager gm = TestGame.Restart();
        TestGame.Click("MagicBallClick");
        Assert.Equal("Beobachten Sie eine Anzeige zu bekommen\nAuto Clicker für 30 Sekunden", gm.magicballLabel.text);

        gm = TestGame.NewGamePastIntro();   // no save: the language is the kit's default again
        // With no save, the magic ball text is English again.
        TestGame.Click("MagicBallClick");
        Assert.Equal("Watch an Ad to get \nAuto Clicker for 30 seconds", gm.magicballLabel.text);
    }
}
