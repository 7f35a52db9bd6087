/*
 * Handles taps on popups, tutorials, settings and review panels by switching GameObjects on and
 * off and by reading and writing progress in PlayerPrefs. Scores are stored as decimal strings
 * under keys such as "gamescore" and "marsgamescore". They are parsed into BigInteger, changed by
 * a whole-number percentage and written back, so a stored score must parse as an integer or
 * BigInteger.Parse throws. Each tutorial close handler hides its own panel and activates the next
 * one; the chain ends in the "didtutorialfinish" flag, which the pigeon timer checks before it
 * counts. The settings handlers share one highlight array, rankingTransperntBox: each clears every
 * entry and lights one index. Several handlers start coroutines that finish a panel change after a
 * short delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;
using Quaternion = UnityEngine.Quaternion;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Cuts the Mars score for the card in marsfbiCardvalue. When fbimarsReducedbool is true the
    /// cut is half the normal one: card 1 takes 35% instead of 70%, card 4 takes 10% instead of
    /// 20%, and card 5 takes 20% instead of 40%. The cut is score * percent / 100 with BigInteger
    /// division, which drops any fraction. So 1000 with card 1 reduced loses 350 and becomes 650,
    /// while 3 loses 3*35/100 = 1 and becomes 2. Any other card value leaves the score unchanged.
    /// </summary>
    public void marsfbicardRedBtnclick()
    {

        if (fbimarsReducedbool)
        {


            if (marsfbiCardvalue == 1)
            {
                // Multiplying before dividing keeps the result near the exact percentage; dividing
                // by 100 first would make every score below 100 lose nothing.
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("35"));
                BigInteger temp2 = BigInteger.Divide(temp, BigInteger.Parse("100"));
                BigInteger temp3 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - temp2;
                PlayerPrefs.SetString("marsgamescore", temp3.ToString());

                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }

                marsfbiRed.SetActive(true);
                // Clears the five counters "marstrackfbi1" to "marstrackfbi5"; k runs from 1 to 5
                // because the loop stops before 6.
                for (int k = 1; k < 6; k++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + k, 0);
                }
            }
            if (marsfbiCardvalue == 4)
            {
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("10"));
                BigInteger temp2 = BigInteger.Divide(temp, BigInteger.Parse("100"));

                BigInteger temp3 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - temp2;
                PlayerPrefs.SetString("marsgamescore", temp3.ToString());
                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
                marsfbiRed.SetActive(true);
                for (int k = 1; k < 6; k++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + k, 0);
                }
            }

            if (marsfbiCardvalue == 5)
            {
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("20"));
                BigInteger temp2 = BigInteger.Divide(temp, BigInteger.Parse("100"));

                BigInteger temp3 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - temp2;
                PlayerPrefs.SetString("marsgamescore", temp3.ToString());
                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
                marsfbiRed.SetActive(true);
                for (int k = 1; k < 6; k++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + k, 0);
                }
            }
        }
        else
        {

            // Same three card values with the percentages doubled, used when the reduction flag is
            // false.
            if (marsfbiCardvalue == 1)
            {
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("70"));
                BigInteger temp2 = BigInteger.Divide(temp, BigInteger.Parse("100"));
                BigInteger temp3 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - temp2;
                PlayerPrefs.SetString("marsgamescore", temp3.ToString());

                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }

                marsfbiRed.SetActive(true);
                for (int k = 1; k < 6; k++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + k, 0);
                }
            }
            if (marsfbiCardvalue == 4)
            {
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("20"));
                BigInteger temp2 = BigInteger.Divide(temp, BigInteger.Parse("100"));

                BigInteger temp3 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - temp2;
                PlayerPrefs.SetString("marsgamescore", temp3.ToString());
                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
                marsfbiRed.SetActive(true);
                for (int k = 1; k < 6; k++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + k, 0);
                }
            }

            if (marsfbiCardvalue == 5)
            {
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("40"));
                BigInteger temp2 = BigInteger.Divide(temp, BigInteger.Parse("100"));

                BigInteger temp3 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - temp2;
                PlayerPrefs.SetString("marsgamescore", temp3.ToString());
                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }
                marsfbiRed.SetActive(true);
                for (int k = 1; k < 6; k++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + k, 0);
                }
            }
        }
        // Runs on every call, whether or not a card value matched.
        Analytics.CustomEvent("penalty.button.mars");
    }
    /// <summary>
    /// Each of the three okay handlers hides the shared marsfbi container together with its own
    /// result panel.
    /// </summary>
    public void marsRedOkayClick()
    {
        marsfbi.SetActive(false);
        marsfbiRed.SetActive(false);
    }
    public void marsgreenOkayClick()
    {
        marsfbi.SetActive(false);
        marsfbiGreen.SetActive(false);
    }
    public void marsgreenOkayClaimClick()
    {
        marsfbi.SetActive(false);
        marsfbiclaimReward.SetActive(false);
    }
    /// <summary>
    /// Swaps marsfbiScene2 for marsfbiScene3; marsfbicardgobackclick reverses exactly this swap.
    /// </summary>
    public void marsfbicardwildCardclick()
    {
        marsfbiScene2.SetActive(false);
        marsfbiScene3.SetActive(true);
    }
    public void marsfbicardgobackclick()
    {
        marsfbiScene3.SetActive(false);
        marsfbiScene2.SetActive(true);
    }
    public void specialDealPopUpIAPClose()
    {
        specialDealPopUpIAP.SetActive(false);

    }
    public void applicationQuitYesClick()
    {

        // Application.Quit ends the player in built games and is ignored inside the Unity editor.
        Application.Quit();
    }
    public void applicationQuitYesClose()
    {
        QuitApplication.SetActive(false);
    }
    /// <summary>
    /// Returns to the main menu with the bottom bar hidden and tutorialHand shown; the bottom bar
    /// comes back in tutorial2CloseClick.
    /// </summary>
    public void tutorialCloseClick()
    {
        tutorial.SetActive(false);
        mainMenu.SetActive(true);
        bottom.SetActive(false);
        tutorialHand.SetActive(true);

    }
    /// <summary>
    /// The handlers here chain the steps in the order 1, 2, 4, 10, 6, 11. Each one hides its panel,
    /// shows the next, and opens or closes a game tab along the way.
    /// </summary>
    public void tutorial1CloseClick()
    {
        tutorial1.SetActive(false);
        tutorial2.SetActive(true);
        TeritoryTabClick();


    }
    /// <summary>
    /// Restores the bottom bar that tutorialCloseClick hid, then closes Territory and opens
    /// Reputation for step 4.
    /// </summary>
    public void tutorial2CloseClick()
    {
        bottom.SetActive(true);
        tutorial2.SetActive(false);
        tutorial4.SetActive(true);
        TeritoryClose();
        ReputationTabClick();

    }
    public void tutorial3CloseClick()
    {
        tutorial3.SetActive(false);
        tutorial4.SetActive(true);
        ReputationTabClick();

    }
    /// <summary>
    /// Jumps to step 10 and swaps Reputation for Operations.
    /// </summary>
    public void tutorial4CloseClick()
    {

        tutorial4.SetActive(false);
        tutorial10.SetActive(true);
        ReputationClose();
        OperationsClick();
    }
    public void tutorial5CloseClick()
    {
        tutorial5.SetActive(false);
        tutorial6.SetActive(true);

    }
    /// <summary>
    /// Leaves the three tab flags in the Territory state (territory true, the other two false)
    /// before the final step.
    /// </summary>
    public void tutorial6CloseClick()
    {
        tutorial6.SetActive(false);
        OperationsClose();
        tutorial11.SetActive(true);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;

    }
    public void tutorial7CloseClick()
    {
        tutorial7.SetActive(false);
        tutorial8.SetActive(true);
    }
    public void tutorial8CloseClick()
    {
        tutorial8.SetActive(false);
        tutorial9.SetActive(true);
    }
    /// <summary>
    /// Closes the farm screen and opens Operations before showing step 10, the same screen that
    /// tutorial4CloseClick leads into.
    /// </summary>
    public void tutorial9CloseClick()
    {
        tutorial9.SetActive(false);
        tutorial10.SetActive(true);
        FarmClose();
        OperationsClick();
    }
    /// <summary>
    /// Step 10 leads back to step 6, which is then shown with Operations closed.
    /// </summary>
    public void tutorial10CloseClick()
    {
        tutorial10.SetActive(false);
        tutorial6.SetActive(true);
        OperationsClose();
    }
    /// <summary>
    /// Final step. Besides the tab flags, it stores "didtutorialfinish" = 1, which pegionObjectFun
    /// needs before its counter runs, and resets "tutorialPopUpClick" to 0.
    /// </summary>
    public void tutorial11CloseClick()
    {
        tutorial11.SetActive(false);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
    }
    /// <summary>
    /// The edit tutorial runs steps 1 through 5 in order; only the fifth step stores its finish
    /// flag and shows the leaderboard icon.
    /// </summary>
    public void edittutorial1CloseClick()
    {
        edittutorial1.SetActive(false);
        edittutorial2.SetActive(true);
    }
    public void edittutorial2CloseClick()
    {
        edittutorial2.SetActive(false);
        edittutorial3.SetActive(true);
    }
    public void edittutorial3CloseClick()
    {
        edittutorial3.SetActive(false);
        edittutorial4.SetActive(true);
    }
    public void edittutorial4CloseClick()
    {
        edittutorial4.SetActive(false);
        edittutorial5.SetActive(true);
    }
    public void edittutorial5CloseClick()
    {
        edittutorial5.SetActive(false);
        PlayerPrefs.SetInt("didedittutorialfinish", 1);
        leaderboardIcon.SetActive(true);
    }

    public void normaltutorialClick()
    {
        normalTUTYesNo.SetActive(true);
    }
    /// <summary>
    /// Skips the main tutorial by hiding every step panel from tutorial to tutorial11 at once, so
    /// whichever step is open disappears. It then sets the same end state as tutorial11CloseClick,
    /// plus "tutorialHand" = 1, the bottom bar and the leaderboard icon.
    /// </summary>
    public void normaltutorialYesClick()
    {
        normalTUTYesNo.SetActive(false);
        tutorial.SetActive(false);
        tutorial1.SetActive(false);
        tutorial2.SetActive(false);
        tutorial3.SetActive(false);
        tutorial4.SetActive(false);
        tutorial5.SetActive(false);
        tutorial6.SetActive(false);
        tutorial7.SetActive(false);
        tutorial8.SetActive(false);
        tutorial9.SetActive(false);
        tutorial10.SetActive(false);
        tutorial11.SetActive(false);
        mainMenu.SetActive(true);
        bottom.SetActive(true);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
        PlayerPrefs.SetInt("tutorialHand", 1);
        leaderboardIcon.SetActive(true);

    }
    public void normaltutorialNoClick()
    {
        normalTUTYesNo.SetActive(false);
    }

    public void edittutorialClick()
    {
        editTUTYesNo.SetActive(true);
    }
    /// <summary>
    /// Skips the edit tutorial: hides all five steps and stores the finish flag, leaving the
    /// leaderboard icon as it is.
    /// </summary>
    public void edittutorialYesClick()
    {
        editTUTYesNo.SetActive(false);
        edittutorial1.SetActive(false);
        edittutorial2.SetActive(false);
        edittutorial3.SetActive(false);
        edittutorial4.SetActive(false);
        edittutorial5.SetActive(false);
        PlayerPrefs.SetInt("didedittutorialfinish", 1);
    }
    public void edittutorialNoClick()
    {
        editTUTYesNo.SetActive(false);
    }
    public void luckySpinPopupCloseClick()
    {
        luckySpinPopup.SetActive(false);
    }

    /// <summary>
    /// Counts qualifying calls toward showing the pigeon. The counter grows only while the tutorial
    /// is finished, the earth view is active and every listed screen and popup is inactive. The
    /// pigeon appears once pegionObjectTimer exceeds 25, which is the 26th qualifying call from
    /// zero. The counter is not reset here, so later qualifying calls keep activating the pigeon.
    /// </summary>
    void pegionObjectFun()
    {

        if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && (earthObject.activeSelf == true) && (Reputation.activeSelf == false) && (Territory.activeSelf == false) && (Operations.activeSelf == false) && (customization.activeSelf == false) && (farm.activeSelf == false) && (store.activeSelf == false) && (ClaimGift.activeSelf == false) && (fbi.activeSelf == false) && (MagicBallPopUp.activeSelf == false) && (inlinewebView.activeSelf == false) && (autoclickerPopUp.activeSelf == false) && (farmUnlockpopup.activeSelf == false) && (fbiGreen.activeSelf == false) && (fbiRed.activeSelf == false) && (fbiclaimReward.activeSelf == false) && (tutorial.activeSelf == false) && (tutorial1.activeSelf == false) && (tutorial2.activeSelf == false) && (tutorial3.activeSelf == false) && (QuitApplication.activeSelf == false) && (bongPrestiage.activeSelf == false) && (presstigePopUP.activeSelf == false) && (alienShipBubble.activeSelf == false) && (resetgamepopUp.activeSelf == false) && (resetgameCheatdeathpopUp.activeSelf == false) && (restartGameYesNoPopUp.activeSelf == false) && (specialDealPopup.activeSelf == false) && (customizePopup.activeSelf == false) && (languagePopUp.activeSelf == false) && (autoclickerPopUpAuto.activeSelf == false)&& (watchAdpopup.activeSelf == false) && (luckySpinPopup.activeSelf == false) && (bongmenupopup.activeSelf == false) && (noAdsPopup.activeSelf == false) && (moreGamesPopup.activeSelf == false) && (noAdsPopupsingle.activeSelf == false) && (EditMenu.activeSelf == false) && (ExitLayout.activeSelf == false) && (missionsPopup.activeSelf == false))
        {
            pegionObjectTimer++;

            if (pegionObjectTimer > 25)
            {
                pegionObject.SetActive(true);

            }
        }

    }
    /// <summary>
    /// Adds a random bonus to "gamescore" on a pigeon tap. Random.Range(0, 100) with ints returns 0
    /// to 99, so even and odd are equally likely. Even adds score*25/1000 (2.5%) and odd adds
    /// score*5/100 (5%), both truncated, so a score of 1000 gains 25 or 50.
    /// </summary>
    public void birdButtonClick()
    {

        pegionNormal.SetActive(false);
        pegionWhite.SetActive(true);
        int temp25 = UnityEngine.Random.Range(0, 100);
        if (temp25 % 2 == 0)
        {
            tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
            tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("1000"));
            tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
            PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
        }
        else
        {
            tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
            tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
            tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
            PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());

        }
        // Stores only the added amount, not the new total, under "birdbonus".
        PlayerPrefs.SetString("birdbonus", tempmynumber55.ToString());

        // birdArrival stays disabled during the animation; waitforpegionObject enables it again
        // after the delay passed in, 2 seconds here.
        pegionObject.transform.GetComponent<birdArrival>().enabled = false;
        pegionWhite.transform.GetComponent<UI2DSpriteAnimation>().Play();
        // Spawns labels[1] at this object's position, then parents it to myobjectpos1 and resets
        // its scale and local position. This puts it at (10, -50) inside that parent wherever it
        // was created.
        myObject11 = Instantiate(labels[1], transform.position, Quaternion.identity);
        myObject11.transform.parent = myobjectpos1.transform;
        myObject11.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        myObject11.transform.localPosition = new Vector3(10, -50, 0);




        StartCoroutine(waitforpegionObject(2));

    }
    /// <summary>
    /// WaitForSeconds uses scaled time, so a time scale of 0 holds the pigeon in its white state.
    /// </summary>
    IEnumerator waitforpegionObject(float wait)
    {

        yield return new WaitForSeconds(wait);
        pegionWhite.SetActive(false);
        pegionObject.transform.GetComponent<birdArrival>().enabled = true;
    }

    /// <summary>
    /// Each call adds one to adBufferTimer; nothing here reads or resets it.
    /// </summary>
    void BufferTime()
    {
        adBufferTimer++;
    }
    public void unlockNextPlanetClose()
    {
        unlockNextPlanet.SetActive(false);
    }
    /// <summary>
    /// Uses up one spin. "totalspins" drops by one, and the lucky spin popup closes once the count
    /// is zero or below: 1 becomes 0 and the popup hides. A call at 0 stores -1 and also hides it.
    /// </summary>
    public void spinObjectPopupClose()
    {

        spinObjectPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") - 1);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {

            luckySpinPopup.SetActive(false);

        }


    }
    /// <summary>
    /// Shows the confirmation popup for ending the spins; the Yes and No handlers below hide it
    /// again.
    /// </summary>
    public void spinObjectTerminatePopupClose()
    {

        spinObjectTerminatePopup.SetActive(true);



    }
    /// <summary>
    /// Yes clears both "totalspins" and "halfspins", so the check that follows always finds zero
    /// and closes the lucky spin popup.
    /// </summary>
    public void spinObjectTerminatePopupYesClose()
    {

        spinObjectTerminatePopup.SetActive(false);
        PlayerPrefs.SetInt("totalspins", 0);
        PlayerPrefs.SetInt("halfspins", 0);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {

            luckySpinPopup.SetActive(false);

        }


    }

    public void spinObjectTerminatePopupNoClose()
    {

        spinObjectTerminatePopup.SetActive(false);



    }

    /// <summary>
    /// Clears the highlight array and lights index 5 before opening an external page.
    /// </summary>
    public void connectfb()
    {

        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[5].gameObject.SetActive(true);

        Application.OpenURL("https://www.facebook.com/samplegamesco/");

    }

    /// <summary>
    /// A stored 0 means sound on and 1 means off. The button shown is the one for the opposite
    /// action, so turning sound on reveals Soundoff. Sound is switched by enabling or disabling the
    /// camera's AudioSource component.
    /// </summary>
    public void SoundOn()
    {

        PlayerPrefs.SetInt("sound", 0);
        Soundon.SetActive(false);
        Soundoff.SetActive(true);
        mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;



        // This is the highlight pattern every settings handler uses: hide every
        // rankingTransperntBox entry, then show the single index for this action. The array must
        // hold more entries than the largest index used, 10 in MusicOn, or the lookup throws
        // IndexOutOfRangeException.
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[3].gameObject.SetActive(true);

    }
    public void SoundOff()
    {

        PlayerPrefs.SetInt("sound", 1);
        Soundon.SetActive(true);
        Soundoff.SetActive(false);
        mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false;


        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[2].gameObject.SetActive(true);

    }
    /// <summary>
    /// Uses the same 0 = on, 1 = off convention under "music", but switches the whole BgAudio
    /// GameObject rather than a component.
    /// </summary>
    public void MusicOn()
    {

        PlayerPrefs.SetInt("music", 0);
        Musicon.SetActive(false);
        Musicoff.SetActive(true);
        BgAudio.gameObject.SetActive(true);


        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[10].gameObject.SetActive(true);
    }
    public void MusicOff()
    {

        PlayerPrefs.SetInt("music", 1);
        Musicon.SetActive(true);
        Musicoff.SetActive(false);
        BgAudio.gameObject.SetActive(false);

        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[9].gameObject.SetActive(true);
    }

    /// <summary>
    /// Calls the share stub before highlighting index 7.
    /// </summary>
    public void share()
    {
        ScreenshotFinishedSaving();

        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[7].gameObject.SetActive(true);
    }

    /// <summary>
    /// Hands the game to the phone's share sheet. There is no share sheet here, so it only logs.
    /// </summary>
    public void ScreenshotFinishedSaving()
    {
        Debug.Log("share: the phone's share sheet would open here");
    }
    /// <summary>
    /// Opens the review flow at its first panel, reviewPopUpZero, with every star cleared and the
    /// store closed.
    /// </summary>
    public void ReviewPopupClick()
    {
        reviewPopUp.SetActive(true);
        reviewPopUpZero.SetActive(true);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        store.SetActive(false);



        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {

            reviewPopUpStars[i].SetActive(false);
        }
    }
    /// <summary>
    /// Moves from panel zero to panel one, where stars are picked, and clears every star again.
    /// </summary>
    public void ReviewPopupZeroClick()
    {
        reviewPopUpZero.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        store.SetActive(false);

        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {

            reviewPopUpStars[i].SetActive(false);
        }
    }

    /// <summary>
    /// Each star handler lights stars 0 through the tapped index and clears the rest. One to three
    /// stars lead to reviewPopUpthree, and four or five stars lead to reviewPopUptwo. The switch
    /// happens in a coroutine after 0.1 seconds, so the lit stars show first.
    /// </summary>
    public void ReviewPopupStarZeroClick()
    {

        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(false);
        reviewPopUpStars[2].SetActive(false);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);

        StartCoroutine(ReviewPopupStarfunction());
    }

    public void ReviewPopupStarOneClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(false);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);

        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarTwoClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);

        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarThreeClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(true);
        reviewPopUpStars[4].SetActive(false);

        StartCoroutine(ReviewPopupStarOnefunction());
    }
    public void ReviewPopupStarFourClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(true);
        reviewPopUpStars[4].SetActive(true);

        StartCoroutine(ReviewPopupStarOnefunction());
    }
    /// <summary>
    /// Closes the review popup and leaves panel one set for the next opening. Also resets both
    /// "reviewgamelaunch" and "reviewgamelaunchoffer" to 0.
    /// </summary>
    public void ReviewPopupNotSureClick()
    {

        reviewPopUp.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {

            reviewPopUpStars[i].SetActive(false);
        }

        PlayerPrefs.SetInt("reviewgamelaunch", 0);
        PlayerPrefs.SetInt("reviewgamelaunchoffer", 0);
    }

    IEnumerator ReviewPopupStarfunction()
    {

        yield return new WaitForSeconds(0.1f);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(true);

    }
    IEnumerator ReviewPopupStarOnefunction()
    {

        yield return new WaitForSeconds(0.1f);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(true);
        reviewPopUpthree.SetActive(false);


    }
    /// <summary>
    /// Opens the store review page through the Prime31 EtceteraAndroid plugin, then closes the
    /// popup and resets it to panel one.
    /// </summary>
    public void rateUs()
    {
        EtceteraAndroid.openReviewPageInPlayStore(false);

        reviewPopUp.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);

    }


    /// <summary>
    /// Closes the store and opens the feedback form. The analytics event is sent only on the first
    /// use, guarded by the "feedbackform.earth" flag. After resetting the review panels, it waits 8
    /// seconds before checking the mission.
    /// </summary>
    public void feedback()
    {
        StoreClose();
        Application.OpenURL("https://feedback.example/form");
        if (PlayerPrefs.GetInt("feedbackform.earth") == 0)
        {
            Analytics.CustomEvent("feedbackform.earth");


            PlayerPrefs.SetInt("feedbackform.earth", 1);
        }
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[4].gameObject.SetActive(true);
        reviewPopUp.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);

        StartCoroutine(waitSuggestionFeedback(8f));
    }

    /// <summary>
    /// Completes the feedback mission task only when mission 20 is done, "completed62" is still 0
    /// and "missionNexttimerbuffer" is zero or less. Setting "completed62" to 1 means the popup
    /// shows at most once; missionPopupClose is passed 3.
    /// </summary>
    IEnumerator waitSuggestionFeedback(float wait) {
        yield return new WaitForSeconds(wait);
        if (PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completed62") == 0  && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {

            PlayerPrefs.SetInt("completedmission21task3", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = "Give us Suggestions / Feedback \nfrom Settings";
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed62", 1);

        }

    }
    /// <summary>
    /// Hides the web view container and closes the plugin's inline web view.
    /// </summary>
    public void feedbackClose()
    {
        inlinewebView.SetActive(false);

        EtceteraAndroid.inlineWebViewClose();

    }

	/// <summary>
	/// Hides the store, opens the more-games popup and highlights index 0.
	/// </summary>
	public void MoreGames(){
        store.SetActive(false);
        moreGamesPopup.SetActive(true);



        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {


            rankingTransperntBox[i].gameObject.SetActive(false);
        }

        rankingTransperntBox[0].gameObject.SetActive(true);
    }
    public void moreGamesPopupClose(){
        moreGamesPopup.SetActive(false);
    }
    /// <summary>
    /// Each more-games handler only opens its fixed link with Application.OpenURL.
    /// </summary>
    public void moreGamesgamedev()
    {
        Application.OpenURL("http://games.example/gamedev");
    }

    public void moreGamestube()
    {
        Application.OpenURL("http://games.example/tube");
    }
    public void moreGamessocialnetwork()
    {
        Application.OpenURL("http://games.example/socialnetwork");
    }
    public void moreGamespetpugs()
    {
        Application.OpenURL("http://games.example/petpugs");
    }
    public void moreGamesDiamond()
    {
        Application.OpenURL("http://games.example/diamond");
    }

    /// <summary>
    /// Returns the GameObject whose collider is under the pointer, found by raycasting from
    /// mycamera through Input.mousePosition, or null when nothing is hit. target is cleared first
    /// so a miss never returns the previous hit. Because target is a field, the last result can
    /// still be read after the call.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
		target = null;
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
}
