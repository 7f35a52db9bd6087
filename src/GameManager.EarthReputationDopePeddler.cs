/*
 * Handles a click on the reputation entry stored under index 24. It is a three-stage purchase
 * whose progress is kept in the PlayerPrefs counter DopePeddlerClick, which moves 0, 1, 2, then 3.
 * Once reputationlock24 is 1, each click compares the saved score with the saved price as
 * BigInteger strings and deducts the price. It then raises the level, sends a one-time analytics
 * event, rescales the price, rewrites the benefit label with the bongBarValue0 bonus, highlights a
 * row and stores a fixed tatalreput value before advancing the counter. The third stage closes
 * this entry and unlocks entry 25, and any shortfall opens storePopUp instead.
 */
using UnityEngine;
using System;
using System.Numerics;

using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    //for dopepedller 25
    public void DopePeddlerClick(){

        // Entry 24 responds only when reputationlock24 equals 1. Any other value, including an
        // unset key (which GetInt reads as 0), makes the click do nothing.
        if (PlayerPrefs.GetInt("reputationlock24") == 1){

            // Stage 0 is the first purchase. The counter moves to 1 only at the end of a
            // successful purchase, so a failed attempt leaves the same stage and price in place
            // for the next click.
            if(PlayerPrefs.GetInt("DopePeddlerClick") == 0){

                // Score and price are kept as decimal strings and compared as BigInteger, so
                // values far beyond long range work. Equal values count as affordable, and
                // BigInteger.Parse throws if either stored string is not a number.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"))){

                    // commonCashMission runs before the score is reduced.
                    commonCashMission();

                    // Example: a score of 5000 and a price of 1000 leave mynumber = 4000, which is
                    // saved as "4000". The check above keeps this result at zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("gamescore",mynumber.ToString());

                      // Scores of at most six characters are formatted by CalculationBelow and
                      // longer ones by Calculations. For example, "4000" has length 4 and takes
                      // the first path, while "1234567" takes the second.
                      if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                 // Both formatters receive the freshly saved score string rather
                                 // than mynumber itself.
                                 gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }



                    // The level is stored as a string and copied straight into label 24.
                    PlayerPrefs.SetString("reputationLevel24","1");
                    //labeltext level
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");



                    //analytics event code
                    if(PlayerPrefs.GetInt("R25.earth.lvl_1") == 0){

                        // The flag key equals the event name, so each level's event is sent at
                        // most once per saved profile.
                        Analytics.CustomEvent("R25.earth.lvl_1");

                        // The flag is set only after the event call, so the next purchase at this
                        // level skips the send.
                        PlayerPrefs.SetInt("R25.earth.lvl_1",1);
                    }

                    //price loop
                    BigInteger pricecal = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                    // After the first purchase the price doubles, so 1000 becomes 2000.
                    PlayerPrefs.SetString("reputationPrice24",pricecal.ToString());

                    // The price label always goes through Calculations, whatever the length of the
                    // price string.
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    //benefit on that level
                        PlayerPrefs.SetString("reputationBenifit24","2AD");

                    // completed97 guards this block, so the mission task is recorded and the popup
                    // considered only once, on the first stage 0 purchase.
                    if (PlayerPrefs.GetInt("completed97") == 0)
                        {
                            // Task 2 of mission 33 is marked done whether or not the popup below
                            // appears.
                            PlayerPrefs.SetInt("completedmission33task2",1);

                            // The popup opens only when missions 1 through 32 are all completed,
                            // mission 33 is not, and missionNexttimerbuffer is zero or below. If
                            // any check fails the chance is gone, because completed97 is set right
                            // after either way.
                            if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {

                                missionPopup.SetActive(true);
                                // This text names the next goal shown in the popup.
                                missionPopupLabel.text = "Get Oil Baron Reputation";
                                // missionPopupClose is started with 3 seconds.
                                StartCoroutine(missionPopupClose(3f));
                            }
                            PlayerPrefs.SetInt("completed97",1);
                        }
                    //bongbar sceen
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            // The benefit was just saved as "2AD", so the else branch runs. With
                            // bongBarValue0 = 4 the label reads "2AD + 20 %", a line break, then
                            // "/click".
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            // bongBarValue0 values of 4, 3, 2 and 1 add 20, 15, 10 and 5 percent
                            // to the displayed text. Only the label changes; the stored benefit
                            // string stays as saved.
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
                            }

                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            // Any other bongBarValue0 value, such as 0, a negative number or one
                            // above 4, shows the bare benefit with no bonus text.
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
                            }
                        }
                    
                    //hide tranbparent object add for selected oil baron reputation
                    for(int i = 0; i < 29; i ++){
                        // Clears the highlight on indices 0 to 28, so reputationTransperntBox
                        // needs at least 29 entries. Only entry 24 is then re-enabled, leaving
                        // exactly one row marked.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    //Terrotries unlock price calculation.

                    PlayerPrefs.SetString("tatalreput","1000000000000000000000000");
                    // tatalreput is overwritten with a fixed string for each stage rather than
                    // derived from the score. The field is kept equal to the saved value for the
                    // calls that follow.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Advancing the counter after all updates means the next click enters the
                    // stage 1 branch.
                    PlayerPrefs.SetInt("DopePeddlerClick",1);

                    // commonReputation and then commonlabelterrotriesvalues run last, after the
                    // counter and tatalreput are saved.
                    commonReputation();

                    commonlabelterrotriesvalues();

                }else{
                    // With too little score nothing is deducted or saved, and only storePopUp is
                    // shown.
                    storePopUp.SetActive(true);
                }
            }else

            if(PlayerPrefs.GetInt("DopePeddlerClick") == 1){

                // Stage 1 applies the same affordability test, now against the doubled price.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"))){

                    // As in stage 0, commonCashMission runs before the deduction.
                    commonCashMission();

                    // Example: a score of 9000 against a price of 2000 leaves 7000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("gamescore",mynumber.ToString());

                      // The length test picks the formatter in the same way as in stage 0.
                      if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                 gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }



                    // The level label becomes 2.
                    PlayerPrefs.SetString("reputationLevel24","2");
                    //labeltext level
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    //analytics event code
                    if(PlayerPrefs.GetInt("R25.earth.lvl_2") == 0){

                        // This is the second level event, sent once under its own flag key.
                        Analytics.CustomEvent("R25.earth.lvl_2");

                        PlayerPrefs.SetInt("R25.earth.lvl_2",1);
                    }

                    //price loop
                    BigInteger pricecal =  BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")),BigInteger.Parse("25"));
                                      // The price grows by 2.5 times using integer math: multiply
                                      // by 25, then divide by 10 with truncation. For example,
                                      // 2000 becomes 5000, and a price of 3 would become 7.
                                      BigInteger res = BigInteger.Divide(pricecal, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice24",res.ToString());

                    // The new price is shown through Calculations.
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    //benefit on that level
                        PlayerPrefs.SetString("reputationBenifit24","5AD");

                    //bongbar sceen
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            // The benefit is now "5AD", so with bongBarValue0 = 1 the label reads
                            // "5AD + 5 %", a line break, then "/click".
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
                            }

                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
                            }
                        }
                    
                    //hide tranbparent object add for selected oil baron reputation
                    for(int i = 0; i < 29; i ++){
                        // The same 29-entry loop as in stage 0 clears every highlight first.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Stage 1 still highlights entry 24.
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    //Terrotries unlock price calculation.

                    PlayerPrefs.SetString("tatalreput","2000000000000000000000000");
                    // A larger fixed tatalreput string replaces the stage 0 one.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The next click enters the final stage.
                    PlayerPrefs.SetInt("DopePeddlerClick",2);

                    commonReputation();

                    commonlabelterrotriesvalues();

                }else{
                    storePopUp.SetActive(true);
                }
            }else if(PlayerPrefs.GetInt("DopePeddlerClick") == 2){
                // Stage 2 is the final purchase, at the price set by the 2.5 times step.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"))){

                    commonCashMission();

                    // Example: a score of 8000 against a price of 5000 leaves 3000, and the length
                    // test then picks CalculationBelow.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("gamescore",mynumber.ToString());

                      if (PlayerPrefs.GetString("gamescore").Length <= 6){
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }else{
                                 gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }

                    // Level 3 is the last level for this entry.
                    PlayerPrefs.SetString("reputationLevel24","3");
                    //labeltext level
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    //analytics event code
                    if(PlayerPrefs.GetInt("R25.earth.lvl_3") == 0){

                        // This third event completes the set of one-time level events for this
                        // entry.
                        Analytics.CustomEvent("R25.earth.lvl_3");

                        PlayerPrefs.SetInt("R25.earth.lvl_3",1);
                    }

                    //price loop
                    PlayerPrefs.SetString("reputationPrice24","-");

                    // The price becomes "-" and is shown as is, not through Calculations. Nothing
                    // parses it afterwards, because the counter moves to 3 and no branch handles
                    // 3, so later clicks on this entry do nothing.
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    //benefit on that level
                    PlayerPrefs.SetString("reputationBenifit24","Completed");

                    //bongbar sceen
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            // The benefit is now "Completed", so every bongBarValue0 case shows
                            // just "Completed".
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
                            }

                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
                            }
                        }
                    
                    //hide tranbparent object add for selected oil baron reputation
                    for(int i = 0; i < 29; i ++){
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to entry 25, the entry unlocked below.
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    //Terrotries unlock price calculation.

                    PlayerPrefs.SetString("tatalreput","5000000000000000000000000");
                    // This is the largest of the three fixed tatalreput strings.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // A counter of 3 matches no branch, which ends purchases for this entry.
                    PlayerPrefs.SetInt("DopePeddlerClick",3);

                    //unlock next
                    PlayerPrefs.SetInt("reputationlock25",1);

                    // Unlike the earlier stages, commonlabelterrotriesvalues runs here before
                    // entry 25 is set up, and commonReputation runs only at the very end.
                    commonlabelterrotriesvalues();

                        // Entry 25 starts at level 0.
                        PlayerPrefs.SetString("reputationLevel25","0");
                    //labeltext level
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    //price loop
                    BigInteger pricecals =  BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));

                    // Parsing reputationPrice25 and writing it back keeps its value but rewrites
                    // the stored text in BigInteger's own form. It throws if the saved price is
                    // not numeric.
                    PlayerPrefs.SetString("reputationPrice25",pricecals.ToString());

                    // Entry 25's price label uses Calculations, like the other price labels.
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    //benefit on that level
                    PlayerPrefs.SetString("reputationBenifit25","10AD");

                            
                    //bongbar sceen
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            // Entry 25's benefit is "10AD", so with bongBarValue0 = 2 its label
                            // reads "10AD + 10 %", a line break, then "/click".
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /click";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /click";
                            }

                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /click";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /click";
                            }
                        }
                        //Unlocked next
                        reputationLock[25].gameObject.SetActive(false);
                        // Hiding entry 25's lock and showing its benefit text makes the new entry
                        // usable before commonReputation runs.
                        reputationBenifit[25].gameObject.SetActive(true);
                    // commonReputation runs only after entry 25's level, price, benefit and lock
                    // are all updated.
                    commonReputation();
                }else{
                    // On a final-stage shortfall, entry 25 stays locked, the counter stays at 2,
                    // and only storePopUp opens.
                    storePopUp.SetActive(true);
                }
            }
        
        }
    }
}
