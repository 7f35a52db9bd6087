/*
 * Runs the card event on Earth (the code calls it fbi), and also drives the Mars
 * coin-and-animation effects and the Mars territory display. CommonFbiClicks records the drawn
 * card in fbiCardvalue, sets up the panel and marks trackfbiN in PlayerPrefs. fbicardGreenBtnclick
 * and fbicardRedBtnclick then read fbiCardvalue, so CommonFbiClicks must run before either of
 * them. They change the persisted "gamescore" or "wildcards", clear the trackfbi flags and reset
 * "FBIscore". MarsAnimationPlay and its coroutine share the marsmoneybool flag so that only one
 * coin spawn is pending at a time, while marscommonTerritories shows or hides territory objects
 * from stored level strings.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BigInteger = System.Numerics.BigInteger;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Sets up the card panel for card value 1 to 5. It shows the card sprite, picks which of the
    /// red (penalty) and green buttons are visible and writes their labels from the current
    /// "gamescore". A value outside 1 to 5 only updates fbiCardvalue and leaves the UI as it was.
    /// </summary>
    public void CommonFbiClicks(int value)
    {

        // Stored before any branch, because the green and red button handlers later decide what to
        // do from this field alone.
        fbiCardvalue = value;
        if(value==1)
        {
            // Slot 5 always mirrors the card just drawn, while slots 0 to 4 keep one sprite per
            // card value.
            fbicards[0].spriteName = "1";
            fbicards[5].spriteName = "1";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // Multiplying before dividing keeps integer precision, and BigInteger division
            // truncates. For example, a score of "999" gives 69930 / 100 = 699. "gamescore" must
            // hold decimal integer text, or Parse throws.
            tempmynumber46  = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
            tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
            greenLabel.text = "Pay 5 Wildcard";
            wildcardLabel.text = "X " +PlayerPrefs.GetInt("wildcards");
            // Marks this card as pending. Each successful green or red action resets trackfbi1 to
            // trackfbi5 back to 0.
            PlayerPrefs.SetInt("trackfbi1", 1);
            // The reduced-reward indicator goes with the penalty cards (1, 4, 5), and the double
            // indicator goes with card 2 only.
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
        if (value == 2)
        {
            fbicards[1].spriteName = "2";
            fbicards[5].spriteName = "2";
            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);
            // Card 2 is a bonus card: the red button is hidden and the same 25% figure (e.g. 1000
            // → 250) fills the green label and the claim label.
            tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
            tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
            greenLabel.text = "+25% $" + Calculations(tempmynumber49.ToString());
            fbiclaimRewardlabel.text = "Claim 25% Bonus\n $ " + Calculations(tempmynumber49.ToString());
            wildcardLabel.text = "X " +PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi2", 1);
            RewardfbiDouble.SetActive(true);
            RewardfbiReduced.SetActive(false);
        }
        if (value == 3)
        {
            fbicards[2].spriteName = "3";
            fbicards[5].spriteName = "3";
            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);
            // Card 3 computes no amount. Both buttons' text is static and both reward indicators
            // are hidden.
            redLabel.text = "pay Penalty  " ;
            greenLabel.text = "You Are Free to Go" ;
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi3", 1);
            RewardfbiDouble.SetActive(false);
            RewardfbiReduced.SetActive(false);
        }
        if (value == 4)
        {
            fbicards[3].spriteName = "4";
            fbicards[5].spriteName = "4";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // Card 4 penalty is 20% of the score, e.g. 1000 → 200, and the green option costs 2
            // wildcards.
            tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
            greenLabel.text = "Pay 2 Wildcard" ;
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi4", 1);
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
        if (value == 5)
        {
            fbicards[4].spriteName = "5";
            fbicards[5].spriteName = "5";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // Card 5 penalty is 40% of the score, e.g. 1000 → 400, and the green option costs 3
            // wildcards.
            tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
            tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " +  Calculations(tempmynumber53.ToString());
            greenLabel.text = "Pay 3 Wildcard" ;
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi5", 1);
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
        



    }
    /// <summary>
    /// Handles the green button for whichever card CommonFbiClicks last stored. Cards 1, 4 and 5
    /// spend 5, 2 or 3 wildcards, card 2 adds a score bonus, and card 3 just closes the panel. Each
    /// branch tests fbiCardvalue on its own, but only one can match a given value.
    /// </summary>
    public void fbicardGreenBtnclick()
    {
        if(fbiCardvalue==1)
        {



            // Wildcards are deducted only when the player has at least the full cost, so the
            // stored count never goes below zero here.
            if (PlayerPrefs.GetInt("wildcards") >= 5)
            {

                int TempCoins = PlayerPrefs.GetInt("wildcards") - 5;
                PlayerPrefs.SetInt("wildcards", TempCoins);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);

        
            // The pending-card flags are cleared only after payment succeeds.
            for(int i=1;i<6;i++)
            {
                PlayerPrefs.SetInt("trackfbi" + i, 0);
            }
            }
            else
           {
                // When wildcards are short, nothing is deducted and the flags stay set. The player
                // is moved from scene 2 to scene 3 instead.
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }



        }

        // fbiearthDoublebool raises the card 2 bonus from 25% to 50% of the current score. This
        // if/else only acts when fbiCardvalue is 2.
        if(fbiearthDoublebool)
        {
            if(fbiCardvalue==2)
            {

                    // Example: a score of 1000 gives 1000 * 50 / 100 = 500, so "gamescore" becomes
                    // "1500". The value is written back before the label is refreshed from
                    // PlayerPrefs.
                    BigInteger tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                    BigInteger tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
                    BigInteger tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
                    PlayerPrefs.SetString("gamescore", (tempmynumber56).ToString());


                // Picks the formatter by digit count: strings of up to six characters (e.g.
                // "999999") go through CalculationBelow, and longer ones through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                fbiclaimReward.SetActive(true);
            for(int i=1;i<6;i++)
              {
                PlayerPrefs.SetInt("trackfbi" + i, 0);
              }
                    // Reports the bonus claim to Unity Analytics under the same event name used by
                    // both bonus paths.
                    UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.earth"); 


            }
        }
        else
        {
            // Same flow as the doubled path but at 25%: a score of 1000 becomes 1250.
            if (fbiCardvalue == 2)
            {
                BigInteger tempmynumber57 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
                BigInteger tempmynumber58 = BigInteger.Divide(tempmynumber57, BigInteger.Parse("100"));
                BigInteger tempmynumber59 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber58;
                PlayerPrefs.SetString("gamescore", (tempmynumber59).ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiclaimReward.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
                UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.earth"); 

            }
        }



        // Card 3 costs nothing: the whole card panel is hidden and the flags are cleared at once.
        if (fbiCardvalue == 3)
        {


        fbi.SetActive(false);
            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("trackfbi" + i, 0);
            }
        } 

        if(fbiCardvalue == 4)
        {
            // Same wildcard pattern as card 1, with a cost of 2 instead of 5.
            if (PlayerPrefs.GetInt("wildcards") >= 2)
            {

                int TempCoins = PlayerPrefs.GetInt("wildcards") - 2;
                PlayerPrefs.SetInt("wildcards", TempCoins);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }

        }
        // This branch charges 3 wildcards for card 5 and checks for at least 3 before deducting.
        if(fbiCardvalue==5)
        {
            if (PlayerPrefs.GetInt("wildcards") >= 3)
            {

                int TempCoins = PlayerPrefs.GetInt("wildcards") - 3;
                PlayerPrefs.SetInt("wildcards", TempCoins);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }

        }
        // Runs after every path, including the case where wildcards were short and nothing was
        // paid.
        PlayerPrefs.SetString("FBIscore", "0");
    }

    /// <summary>
    /// Handles the red penalty button by subtracting a share of "gamescore" for cards 1, 4 and 5.
    /// fbiearthReducedbool selects half the normal rate. Cards 2 and 3 change no score, but they
    /// still reach the FBIscore reset and the analytics event at the end.
    /// </summary>
    public void fbicardRedBtnclick()
    {
        // Reduced rates are 35%, 10% and 20%, half of the 70%, 20% and 40% shown on the panel by
        // CommonFbiClicks.
        if (fbiearthReducedbool)
        {
            if (fbiCardvalue == 1)
            {
                // Example: a score of 1000 loses 1000 * 35 / 100 = 350 and becomes "650".
                // Truncating division rounds the penalty down.
                BigInteger tempmynumber60 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                BigInteger tempmynumber61 = BigInteger.Divide(tempmynumber60, BigInteger.Parse("100"));
                BigInteger tempmynumber62 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber61;
                PlayerPrefs.SetString("gamescore", (tempmynumber62).ToString());
                // Same six-character split between CalculationBelow and Calculations as in the
                // green handler.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Shows the penalty-paid panel. RedOkayClick later closes it together with the
                // card panel.
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            if (fbiCardvalue == 4)
            {

                // Reduced card 4 penalty: 1000 loses 100 and becomes "900".
                BigInteger tempmynumber63 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                BigInteger tempmynumber64 = BigInteger.Divide(tempmynumber63, BigInteger.Parse("100"));
                BigInteger tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber64;
                PlayerPrefs.SetString("gamescore", (tempmynumber65).ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            if (fbiCardvalue == 5)
            {
                // Reduced card 5 penalty: 1000 loses 200 and becomes "800".
                BigInteger tempmynumber66 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger tempmynumber67 = BigInteger.Divide(tempmynumber66, BigInteger.Parse("100"));
                BigInteger tempmynumber68 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber67;
                PlayerPrefs.SetString("gamescore", ( tempmynumber68).ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
        }
        else
        {
            // Full rates match the amounts CommonFbiClicks displayed, so the subtracted value
            // equals the label's figure.
            if (fbiCardvalue == 1)
            {
                // Example: a score of 1000 loses 700 and becomes "300".
                BigInteger tempmynumber69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
                BigInteger tempmynumber70 = BigInteger.Divide(tempmynumber69, BigInteger.Parse("100"));
                BigInteger tempmynumber71 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber70;
                PlayerPrefs.SetString("gamescore", (tempmynumber71).ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            if (fbiCardvalue == 4)
            {

                // Full card 4 penalty: 1000 loses 200 and becomes "800".
                BigInteger tempmynumber72 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger tempmynumber73 = BigInteger.Divide(tempmynumber72, BigInteger.Parse("100"));
              



                BigInteger tempmynumber74 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber73;
                PlayerPrefs.SetString("gamescore", (tempmynumber74).ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            if (fbiCardvalue == 5)
            {
               // Full card 5 penalty: 1000 loses 400 and becomes "600".
               BigInteger tempmynumber75 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                BigInteger tempmynumber76 = BigInteger.Divide(tempmynumber75, BigInteger.Parse("100"));
                BigInteger tempmynumber77 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber76;
                PlayerPrefs.SetString("gamescore", (tempmynumber77).ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
        }
        // Always executed, whatever the card, so the penalty event is counted on every red press.
        PlayerPrefs.SetString("FBIscore", "0");
        UnityEngine.Analytics.Analytics.CustomEvent("penalty.button.earth");
    }
    /// <summary>
    /// Closes the card panel along with the penalty result panel opened by fbicardRedBtnclick.
    /// </summary>
    public void RedOkayClick()
    {
        fbi.SetActive(false);
        fbiRed.SetActive(false);
    }
    /// <summary>
    /// Closes the card panel along with the wildcard-payment result panel.
    /// </summary>
    public void greenOkayClick()
    {
        fbi.SetActive(false);
        fbiGreen.SetActive(false);
    }
    /// <summary>
    /// Closes the card panel along with the bonus-claimed panel opened for card 2.
    /// </summary>
    public void greenOkayClaimClick()
    {
        fbi.SetActive(false);
        fbiclaimReward.SetActive(false);
    }
    /// <summary>
    /// Switches from scene 2 to scene 3 without spending anything, the same switch the green
    /// handler makes when wildcards are short.
    /// </summary>
    public void fbicardwildCardclick()
    {
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(true);
    }
    /// <summary>
    /// Reverses fbicardwildCardclick and returns from scene 3 to scene 2.
    /// </summary>
    public void fbicardgobackclick()
    {
        fbiScene3.SetActive(false);
        fbiScene2.SetActive(true);
    }

    /// <summary>
    /// Starts one delayed coin spawn and restarts any stopped animation in the active Mars set.
    /// Entries 0 to 14 belong to marsactivateobjectsSingle and 15 to 29 to
    /// NightmarsactivateobjectsSingle. If both objects are active, all 30 are played.
    /// </summary>
    void MarsAnimationPlay()
    {
        // marsmoneybool blocks new coroutines until the pending one spawns its coin and clears the
        // flag. Repeated calls therefore yield at most one coin per half second rather than one
        // per call.
        if (!marsmoneybool)
        {
            StartCoroutine(marsmoneyfallfunction());
            marsmoneybool = true;
        }
        // Each animation is restarted only when it is not already playing, so calling this often
        // does not cut running clips short.
        if(marsactivateobjectsSingle.activeSelf)
        {
            if (!marsanimationPlayClick[0].isPlaying)
            {
                marsanimationPlayClick[0].Play();
            }
            if (!marsanimationPlayClick[1].isPlaying)
            {
                marsanimationPlayClick[1].Play();
            }
            if (!marsanimationPlayClick[2].isPlaying)
            {
                marsanimationPlayClick[2].Play();
            }
            if (!marsanimationPlayClick[3].isPlaying)
            {
                marsanimationPlayClick[3].Play();
            }
            if (!marsanimationPlayClick[4].isPlaying)
            {
                marsanimationPlayClick[4].Play();
            }
            if (!marsanimationPlayClick[5].isPlaying)
            {
                marsanimationPlayClick[5].Play();
            }
            if (!marsanimationPlayClick[6].isPlaying)
            {
                marsanimationPlayClick[6].Play();
            }
            if (!marsanimationPlayClick[7].isPlaying)
            {
                marsanimationPlayClick[7].Play();
            }
            if (!marsanimationPlayClick[8].isPlaying)
            {
                marsanimationPlayClick[8].Play();
            }
            if (!marsanimationPlayClick[9].isPlaying)
            {
                marsanimationPlayClick[9].Play();
            }
            if (!marsanimationPlayClick[10].isPlaying)
            {
                marsanimationPlayClick[10].Play();
            }
            if (!marsanimationPlayClick[11].isPlaying)
            {
                marsanimationPlayClick[11].Play();
            }
            if (!marsanimationPlayClick[12].isPlaying)
            {
                marsanimationPlayClick[12].Play();
            }
            if (!marsanimationPlayClick[13].isPlaying)
            {
                marsanimationPlayClick[13].Play();
            }
            if (!marsanimationPlayClick[14].isPlaying)
            {
                marsanimationPlayClick[14].Play();
            }

        }
        // The night set uses indices 15 to 29, so the array needs at least 30 entries whenever
        // this object is active.
        if(NightmarsactivateobjectsSingle.activeSelf)
        {
            if (!marsanimationPlayClick[15].isPlaying)
            {
                marsanimationPlayClick[15].Play();
            }
            if (!marsanimationPlayClick[16].isPlaying)
            {
                marsanimationPlayClick[16].Play();
            }
            if (!marsanimationPlayClick[17].isPlaying)
            {
                marsanimationPlayClick[17].Play();
            }
            if (!marsanimationPlayClick[18].isPlaying)
            {
                marsanimationPlayClick[18].Play();
            }
            if (!marsanimationPlayClick[19].isPlaying)
            {
                marsanimationPlayClick[19].Play();
            }
            if (!marsanimationPlayClick[20].isPlaying)
            {
                marsanimationPlayClick[20].Play();
            }
            if (!marsanimationPlayClick[21].isPlaying)
            {
                marsanimationPlayClick[21].Play();
            }
            if (!marsanimationPlayClick[22].isPlaying)
            {
                marsanimationPlayClick[22].Play();
            }
            if (!marsanimationPlayClick[23].isPlaying)
            {
                marsanimationPlayClick[23].Play();
            }
            if (!marsanimationPlayClick[24].isPlaying)
            {
                marsanimationPlayClick[24].Play();
            }
            if (!marsanimationPlayClick[25].isPlaying)
            {
                marsanimationPlayClick[25].Play();
            }
            if (!marsanimationPlayClick[26].isPlaying)
            {
                marsanimationPlayClick[26].Play();
            }
            if (!marsanimationPlayClick[27].isPlaying)
            {
                marsanimationPlayClick[27].Play();
            }
            if (!marsanimationPlayClick[28].isPlaying)
            {
                marsanimationPlayClick[28].Play();
            }
            if (!marsanimationPlayClick[29].isPlaying)
            {
                marsanimationPlayClick[29].Play();
            }
        }




        
    }
    /// <summary>
    /// Waits 0.5 s of scaled game time, then spawns one falling coin under marsmyobjectpos1 and
    /// clears marsmoneybool so MarsAnimationPlay can queue the next one.
    /// </summary>
    IEnumerator marsmoneyfallfunction()
    {
        yield return new WaitForSeconds(0.5f);
        myObject10 = Instantiate(coinFallMars, gameObject.transform.position, Quaternion.identity);
        // Reparenting via transform.parent keeps the world transform. Scale and local position are
        // therefore overwritten next so the coin sits in the parent's own space.
        myObject10.transform.parent = marsmyobjectpos1.transform;
        myObject10.transform.localScale = new Vector3(1f, 1f, 1f);
          // The integer Random.Range excludes its maximum, so x is a whole number from -265 to
          // 264. y is fixed at 610 in the parent's local space.
          myObject10.transform.localPosition = new Vector3(Random.Range(-265,265),610f, 0f);
        marsmoneybool = false;


    }
    /// <summary>
    /// Shows or hides territory objects in groups of three levels. A group shows its normal objects
    /// and hides its question objects only when all three stored levels are at least 3. Every
    /// "marsterritoriesLevelN" key from 0 to 26 must hold integer text, or int.Parse throws.
    /// </summary>
    public void marscommonTerritories()
    {
        // The label is shown first and only the final group's complete case hides it again, so it
        // stays visible unless levels 24 to 26 are all at least 3.
        marsTerritoryCustmLabel.gameObject.SetActive(true);
        // Example: levels "3", "4", "3" pass and reveal objects 0 to 2, while "3", "2", "5" fail
        // and show the three question objects instead.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel2")) >= 3)
        {
            marsTeritoryNormalObject[0].SetActive(true);
            marsTeritoryNormalObject[1].SetActive(true);
            marsTeritoryNormalObject[2].SetActive(true);
            marsTeritoryQuestionObject[0].SetActive(false);
            marsTeritoryQuestionObject[1].SetActive(false);
            marsTeritoryQuestionObject[2].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[0].SetActive(false);
            marsTeritoryNormalObject[1].SetActive(false);
            marsTeritoryNormalObject[2].SetActive(false);
            marsTeritoryQuestionObject[0].SetActive(true);
            marsTeritoryQuestionObject[1].SetActive(true);
            marsTeritoryQuestionObject[2].SetActive(true);
        }


        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel5")) >= 3)
        {
            marsTeritoryNormalObject[3].SetActive(true);
            marsTeritoryNormalObject[4].SetActive(true);
            marsTeritoryNormalObject[5].SetActive(true);
            marsTeritoryQuestionObject[3].SetActive(false);
            marsTeritoryQuestionObject[4].SetActive(false);
            marsTeritoryQuestionObject[5].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[3].SetActive(false);
            marsTeritoryNormalObject[4].SetActive(false);
            marsTeritoryNormalObject[5].SetActive(false);
            marsTeritoryQuestionObject[3].SetActive(true);
            marsTeritoryQuestionObject[4].SetActive(true);
            marsTeritoryQuestionObject[5].SetActive(true);
        }

        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel8")) >= 3)
        {
            marsTeritoryNormalObject[6].SetActive(true);
            marsTeritoryNormalObject[7].SetActive(true);
            marsTeritoryNormalObject[8].SetActive(true);
            marsTeritoryQuestionObject[6].SetActive(false);
            marsTeritoryQuestionObject[7].SetActive(false);
            marsTeritoryQuestionObject[8].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[6].SetActive(false);
            marsTeritoryNormalObject[7].SetActive(false);
            marsTeritoryNormalObject[8].SetActive(false);
            marsTeritoryQuestionObject[6].SetActive(true);
            marsTeritoryQuestionObject[7].SetActive(true);
            marsTeritoryQuestionObject[8].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel11")) >= 3)
        {
            marsTeritoryNormalObject[9].SetActive(true);
            marsTeritoryNormalObject[10].SetActive(true);
            marsTeritoryNormalObject[11].SetActive(true);
            marsTeritoryQuestionObject[9].SetActive(false);
            marsTeritoryQuestionObject[10].SetActive(false);
            marsTeritoryQuestionObject[11].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[9].SetActive(false);
            marsTeritoryNormalObject[10].SetActive(false);
            marsTeritoryNormalObject[11].SetActive(false);
            marsTeritoryQuestionObject[9].SetActive(true);
            marsTeritoryQuestionObject[10].SetActive(true);
            marsTeritoryQuestionObject[11].SetActive(true);
        }

        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel14")) >= 3)
        {
            marsTeritoryNormalObject[12].SetActive(true);
            marsTeritoryNormalObject[13].SetActive(true);
            marsTeritoryNormalObject[14].SetActive(true);
            marsTeritoryQuestionObject[12].SetActive(false);
            marsTeritoryQuestionObject[13].SetActive(false);
            marsTeritoryQuestionObject[14].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[12].SetActive(false);
            marsTeritoryNormalObject[13].SetActive(false);
            marsTeritoryNormalObject[14].SetActive(false);
            marsTeritoryQuestionObject[12].SetActive(true);
            marsTeritoryQuestionObject[13].SetActive(true);
            marsTeritoryQuestionObject[14].SetActive(true);
        }

        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel17")) >= 3)
        {
            marsTeritoryNormalObject[15].SetActive(true);
            marsTeritoryNormalObject[16].SetActive(true);
            marsTeritoryNormalObject[17].SetActive(true);
            marsTeritoryQuestionObject[15].SetActive(false);
            marsTeritoryQuestionObject[16].SetActive(false);
            marsTeritoryQuestionObject[17].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[15].SetActive(false);
            marsTeritoryNormalObject[16].SetActive(false);
            marsTeritoryNormalObject[17].SetActive(false);
            marsTeritoryQuestionObject[15].SetActive(true);
            marsTeritoryQuestionObject[16].SetActive(true);
            marsTeritoryQuestionObject[17].SetActive(true);
        }

         if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel20")) >= 3)
        {
            marsTeritoryNormalObject[18].SetActive(true);
            marsTeritoryNormalObject[19].SetActive(true);
            marsTeritoryNormalObject[20].SetActive(true);
            marsTeritoryQuestionObject[18].SetActive(false);
            marsTeritoryQuestionObject[19].SetActive(false);
            marsTeritoryQuestionObject[20].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[18].SetActive(false);
            marsTeritoryNormalObject[19].SetActive(false);
            marsTeritoryNormalObject[20].SetActive(false);
            marsTeritoryQuestionObject[18].SetActive(true);
            marsTeritoryQuestionObject[19].SetActive(true);
            marsTeritoryQuestionObject[20].SetActive(true);
        }

          if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel23")) >= 3)
        {
            marsTeritoryNormalObject[21].SetActive(true);
            marsTeritoryNormalObject[22].SetActive(true);
            marsTeritoryNormalObject[23].SetActive(true);
            marsTeritoryQuestionObject[21].SetActive(false);
            marsTeritoryQuestionObject[22].SetActive(false);
            marsTeritoryQuestionObject[23].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[21].SetActive(false);
            marsTeritoryNormalObject[22].SetActive(false);
            marsTeritoryNormalObject[23].SetActive(false);
            marsTeritoryQuestionObject[21].SetActive(true);
            marsTeritoryQuestionObject[22].SetActive(true);
            marsTeritoryQuestionObject[23].SetActive(true);
        }

           // The final group checks levels 24 to 26 but toggles objects 24 and 25 only, so both
           // arrays need at least 26 entries.
           if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel26")) >= 3)
        {
            marsTeritoryNormalObject[24].SetActive(true);
            marsTeritoryNormalObject[25].SetActive(true);
            // Hidden here because this is the only branch that clears the label shown at the top
            // of the method.
            marsTerritoryCustmLabel.gameObject.SetActive(false);
            marsTeritoryQuestionObject[24].SetActive(false);
            marsTeritoryQuestionObject[25].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[24].SetActive(false);
            marsTeritoryNormalObject[25].SetActive(false);
            marsTeritoryQuestionObject[24].SetActive(true);
            marsTeritoryQuestionObject[25].SetActive(true);
        }




    }


}
