/*
 * Runs two timed click missions and the buy buttons for seven Earth operations, with all progress
 * kept in PlayerPrefs. Each mission method is called over and over until it calls CancelInvoke on
 * itself. Each call counts one tick and checks whether touchonlycount has reached its target
 * within a tick limit. Each buy handler subtracts a price from gamescore and raises the
 * operation's level, its benefit and its price. Operations 0, 2, 4 and 6 add their benefit to
 * totalhrs, and 1, 3 and 5 add theirs to totalcapacity. Amounts are stored as decimal strings and
 * parsed as BigInteger, so they have no overflow limit.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Adds one tick to missionsClickTimer[16] on every call, even before the 300-touch target is
    /// met. Once touchonlycount reaches 300, this call decides the result and stops the repeating
    /// call in both branches. touchonlycount is never reset here.
    /// </summary>
    void commonmissionthirtytwo()
    {
        missionsClickTimer[16]++;
        if (touchonlycount >= 300)
        {
            // Success needs the target to be reached by tick 120, and completed96 must still be
            // unset. For example, reaching 300 touches on tick 118 passes, but reaching them on
            // tick 121 goes to the else branch with no reward. The popup text pairs 120 ticks with
            // 2 minutes.
            if (missionsClickTimer[16] <= 120 && PlayerPrefs.GetInt("completed96")==0)
            {

                // Stores completion of task 1 of mission 33 before the popup check, so it is kept
                // even when no popup is shown.
                PlayerPrefs.SetInt("completedmission33task1", 1);

                // CancelInvoke matches by method name, so this string must equal the method's name
                // or the repeating call keeps running. The flag cleared next marks that mission
                // slot 16 is no longer active.
                CancelInvoke("commonmissionthirtytwo");

                missionClickBool[16] = false;

                // Shows the popup only while mission 33 itself is unfinished and missions 1 to 32
                // are all marked complete. Otherwise the task flag is still saved, with nothing
                // shown to the player.
                if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 300 times in \n2 minutes";
                    // missionPopupClose(3) runs as a coroutine, so the popup's closing is
                    // scheduled and this method returns right away.
                    StartCoroutine(missionPopupClose(3));
                }
                // Set after the popup check in every success case, so a later run of this mission
                // falls into the else branch and cannot award the task twice.
                PlayerPrefs.SetInt("completed96", 1);
            }
            else
            {
                // Covers a target reached too late or a mission already done. It only stops the
                // repeating call and clears the active flag, and writes no progress keys.
                CancelInvoke("commonmissionthirtytwo");

                missionClickBool[16] = false;
            }
        }
    }



    /// <summary>
    /// Works like the 300-click mission but uses slot 17, a 320-touch target, a 45-tick limit and
    /// the completed101 guard. Ticks also build up in missionsClickTimer[17] until the target is
    /// met.
    /// </summary>
    void commonmissionthirtythree()
    {
        missionsClickTimer[17]++;
        if (touchonlycount >= 320)
        {
            // For example, reaching 320 touches on tick 45 still passes because the check is
            // inclusive. Reaching them on tick 46 only stops the mission.
            if (missionsClickTimer[17] <= 45 && PlayerPrefs.GetInt("completed101") == 0)
            {

                // Records task 3 of mission 34, whatever the popup condition decides below.
                PlayerPrefs.SetInt("completedmission34task3", 1);

                CancelInvoke("commonmissionthirtythree");

                missionClickBool[17] = false;

                // Same gate as the other mission, shifted by one: mission 34 must be unfinished
                // and missions 1 to 33 complete before the popup appears.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {

                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 320 times in \n45 seconds";
                    StartCoroutine(missionPopupClose(3));
                }

                // Guards the success branch from running again, as completed96 does for mission
                // slot 16.
                PlayerPrefs.SetInt("completed101", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtythree");

                missionClickBool[17] = false;
            }
        }
    }


    /// <summary>
    /// Buys one level of operation 0 when gamescore covers operationsPrice0, and shows the store
    /// popup otherwise. On a buy it pays, levels up, adds the current benefit to totalhrs, raises
    /// the benefit by 200 and doubles the price. It then highlights only box 0.
    /// </summary>
    public void CarTrunkBlueberryHazeClick()
    {
        // Both keys must already hold decimal integer strings. A missing key reads back as an
        // empty string, which BigInteger.Parse rejects with an exception. The check is inclusive,
        // so a score exactly equal to the price can buy.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {

            // Runs while gamescore still holds the value from before the purchase.
            commonCashMission();
            // mynumber is a shared field and is overwritten by every buy handler. It can't go
            // negative here because of the check above.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // The choice of formatter depends on digit count: "999999" (6 characters) goes to
            // CalculationBelow and "1000000" (7) goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level rises by exactly one per purchase and is read back from PlayerPrefs for
            // the label and analytics key below.
            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel0", count.ToString());


            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");

            // The event name joins the operation tag with the new level, for example
            // "O1.earth.lvl_4". A PlayerPrefs flag with the same name makes each level's event
            // fire only once per save, even if the level is reached again after a reset.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }

            // Adds the benefit shown at purchase time, before it is raised below. With a benefit
            // of 1000, totalhrs grows by 1000 and the next purchase will add 1200.
            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));

            PlayerPrefs.SetString("totalhrs", calculatedvalueper.ToString());
            // Refreshes the labels that depend on totalhrs. Only the handlers that change totalhrs
            // call this.
            commonlabeloperationvalues();

            // Benefit grows linearly, by 200 per level for this operation.
            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200");

            PlayerPrefs.SetString("operationsBenifit0", count1.ToString());


            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));


            // Price grows geometrically: a starting price of 500 becomes 1000 and then 2000. After
            // n purchases it is the starting price times 2 to the power n.
            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", count2.ToString());


            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));
            commonOperations();
            // Hides boxes 0 to 28, so OperationsTransperntBox needs at least 29 entries. Then only
            // the box for the operation just bought is shown again.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[0].gameObject.SetActive(true);  


        }
        else
        {
            // Not enough cash: no key or label is changed, and only the store popup opens.
            storePopUp.SetActive(true);
        }


    }

    /// <summary>
    /// Buys a level of operation 1, using the same order of steps as operation 0. Its benefit feeds
    /// totalcapacity instead of totalhrs and rises by 1500 per level. Its analytics tag is O2.
    /// </summary>
    public void CabineCinderella99Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");

            PlayerPrefs.SetString("operationsLevel1", count.ToString());

            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");

            // The analytics tag number is one more than the operation index, so operation 1 logs
            // under "O2.earth.lvl_".
            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }

            // totalcapacity gets the current benefit before the step below is added. No
            // commonlabeloperationvalues call follows, unlike the totalhrs handlers.
            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", calculatedvalueper.ToString());

            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500");
            PlayerPrefs.SetString("operationsBenifit1", count1.ToString());


            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));


            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", count2.ToString());


            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));


            // Runs after the level, benefit and price for this operation have been saved and
            // shown.
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[1].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }

    }

    /// <summary>
    /// Buys a level of operation 2, which feeds totalhrs. Its benefit rises by 7000 per level, its
    /// price doubles each time, and its analytics tag is O3.
    /// </summary>
    public void ClosetBigBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");

            PlayerPrefs.SetString("operationsLevel2", count.ToString());

            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");

            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }


            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));

            PlayerPrefs.SetString("totalhrs", calculatedvalueper.ToString());
            // Called right after totalhrs changes, as in the other totalhrs handlers.
            commonlabeloperationvalues();

            // With a benefit of 7000, this purchase added 7000 to totalhrs and the next will add
            // 14000.
            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000");

            PlayerPrefs.SetString("operationsBenifit2", count1.ToString());


            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));


            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice2", count2.ToString());


            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[2].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys a level of operation 3, which feeds totalcapacity. Its benefit rises by 6000 per level,
    /// and its analytics tag is O4.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");

            PlayerPrefs.SetString("operationsLevel3", count.ToString());


            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");

            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }

            // Uses the benefit from before this purchase's increase, so the order of this step and
            // the step-up below matters.
            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));

            PlayerPrefs.SetString("totalcapacity", calculatedvalueper.ToString());


            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000");

            PlayerPrefs.SetString("operationsBenifit3", count1.ToString());


            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));


            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice3", count2.ToString());


            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));

            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of operation 4, which feeds totalhrs. Its benefit rises by 28000 per level, and
    /// its analytics tag is O5.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel4", count.ToString());

            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");

            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }
            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));

            PlayerPrefs.SetString("totalhrs", calculatedvalueper.ToString());
            commonlabeloperationvalues();

            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse("28000");
            PlayerPrefs.SetString("operationsBenifit4", count1.ToString());


            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));


            // Doubling uses BigInteger, so repeated purchases never overflow. The price string
            // only gets longer, which is why the label goes through Calculations.
            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice4", count2.ToString());


            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of operation 5, which feeds totalcapacity. Its benefit rises by 160000 per
    /// level, and its analytics tag is O6.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1");

            PlayerPrefs.SetString("operationsLevel5", count.ToString());


            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");

            if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)
            {
                Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));
                PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);
            }

            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));

            PlayerPrefs.SetString("totalcapacity", calculatedvalueper.ToString());



            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000");
            PlayerPrefs.SetString("operationsBenifit5", count1.ToString());


            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));


            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice5", count2.ToString());


            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));

            commonOperations();


            // Leaves only box 5 visible, marking this operation as the one last bought.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[5].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys a level of operation 6, which feeds totalhrs. Its benefit rises by 600000 per level,
    /// and its analytics tag is O7.
    /// </summary>
    public void CondoOGKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger count = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1");

            PlayerPrefs.SetString("operationsLevel6", count.ToString());

            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");

            // For example, reaching level 3 sends "O7.earth.lvl_3" once and sets a PlayerPrefs
            // flag of the same name.
            if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6")) == 0)
            {
                Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));
                PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);
            }

            BigInteger calculatedvalueper = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
            PlayerPrefs.SetString("totalhrs", calculatedvalueper.ToString());
            commonlabeloperationvalues();

            // The step-up happens after totalhrs has taken the old value. A benefit of 600000
            // therefore becomes 1200000 for the next level.
            BigInteger count1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000");
            PlayerPrefs.SetString("operationsBenifit6", count1.ToString());


            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));


            BigInteger count2 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice6", count2.ToString());


            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));


            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[6].gameObject.SetActive(true);



        }
        else
        {
            // Same fallback as the other handlers: the store popup opens and no state changes.
            storePopUp.SetActive(true);
        }
    }
}
