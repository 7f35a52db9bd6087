/*
 * Handles purchase clicks for six Earth operations at array slots 22 through 27, and each method
 * follows the same sequence against values stored as decimal strings in PlayerPrefs. A purchase
 * goes through only when the stored gamescore covers the slot's stored price; otherwise the store
 * popup opens and nothing is changed. On success the price is deducted and the level rises by one.
 * The pre-upgrade benefit is then added to totalhrs (slots 22, 24, 26) or to totalcapacity (slots
 * 23, 25, 27), the benefit grows by a fixed per-slot amount and the price doubles, and the
 * matching labels are refreshed after each write. Some slots also check mission conditions and
 * raise one-shot mission popups, using PlayerPrefs int flags so each popup and each analytics
 * event fires at most once.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of the operation in slot 22, crediting totalhrs. Every key read here
    /// (gamescore, operationsPrice22, operationsLevel22, operationsBenifit22, totalhrs) must
    /// already hold a decimal integer string, because BigInteger.Parse throws on anything else, so
    /// these keys have to be seeded before the first click.
    /// </summary>
    public void PrivatelyOwnedIslandFloClick()
    {
        // Affordability gate where a score equal to the price is enough: score 500 against price
        // 500 buys and leaves 0, while score 499 falls through to the store popup.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {
            // Runs before any PlayerPrefs value in this method is changed.
            commonCashMission();
            // The remainder is stored in the shared field mynumber rather than a local, so after
            // this method returns it keeps the remaining score until something else assigns it.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Picks the formatter by the character count of the new score: a string of up to six
            // characters, such as 999999, goes to CalculationBelow, while 1000000 (seven
            // characters) goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            // The level is also stored as a string and rises by exactly one per purchase, so "4"
            // becomes "5"; the label on the next line shows that raw number.
            BigInteger levelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", levelValue.ToString());

            OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");

            // Analytics names use the slot number plus one, so slot 22 reaching level 5 builds
            // "O23.earth.lvl_5". The int flag under the same key reads 0 until it is set, so each
            // level's event is sent at most once for the saved PlayerPrefs data.
            if (PlayerPrefs.GetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"));
                PlayerPrefs.SetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"), 1);
            }

            // The credited benefit is the value before this purchase raises it below. The first
            // purchase credits the starting benefit, and each later purchase credits the amount
            // left by the one before.
            BigInteger totalHrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
            PlayerPrefs.SetString("totalhrs", totalHrs.ToString());

            // Called after totalhrs is written and before the benefit changes; the capacity slots
            // (23, 25, 27) do not call it.
            commonlabeloperationvalues();

            // The benefit grows by a fixed amount per purchase: starting at
            // 3000000000000000000000, one purchase leaves 6000000000000000000000, a linear climb
            // set against the price's doubling.
            BigInteger benValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit22", benValue.ToString());

            OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));

            // The price doubles on each purchase, so a starting price P becomes P times 2^n after
            // n purchases, for example 100, then 200, then 400.
            BigInteger priceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice22", priceValue.ToString());

            OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));
            // Runs only after every slot-22 value and label has been written.
            commonOperations();

            // Hides every highlight box from index 0 to 28, then shows only slot 22's, so
            // OperationsTransperntBox needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[22].gameObject.SetActive(true);
        }
        else
        {
            // Reached only when the score is below the price, and no PlayerPrefs value or label is
            // touched on this path.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same sequence as the slot-22 handler for slot 23, but credits the pre-upgrade
    /// benefit to totalcapacity and does not call commonlabeloperationvalues.
    /// </summary>
    public void SmallCityCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger levelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", levelValue.ToString());

            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");

            // Uses the analytics prefix O24 for slot 23, following the slot-plus-one numbering.
            if (PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
                PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
            }

            // Adds operationsBenifit23 before the increment below, so the credit reflects the
            // level just left.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            // Each purchase adds 8800000000000000000000 to this slot's benefit.
            BigInteger benValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23", benValue.ToString());

            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));

            BigInteger priceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice23", priceValue.ToString());

            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 24 handler crediting totalhrs; besides the common purchase steps, it checks two mission
    /// tasks tied to this slot's new level.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger levelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel24", levelValue.ToString());

            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");

            // Mission 25 task 1 completes only when mission 24 is done, the new level reaches the
            // stored missiontocomplete251 threshold, completed72 is still 0 and
            // missionNexttimerbuffer is not positive. The int threshold is widened to long for the
            // BigInteger comparison. If only the timer buffer blocks the check, nothing is
            // recorded, and a later purchase can still satisfy it.
            if ((PlayerPrefs.GetInt("completedmission24") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= (long)PlayerPrefs.GetInt("missiontocomplete251")) && (PlayerPrefs.GetInt("completed72") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)))
            {
                PlayerPrefs.SetInt("completedmission25task1", 1);

                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Titanium \nDrill Bit";
                StartCoroutine(missionPopupClose(3));
                // Setting completed72 after the popup stops this block from running on later
                // upgrades.
                PlayerPrefs.SetInt("completed72", 1);
            }

            // Independent of the check above: mission 28 task 1 uses mission 27's completion,
            // threshold missiontocomplete281 and flag completed81. Both popups can therefore
            // trigger on the same purchase, and the second label write replaces the first.
            if ((PlayerPrefs.GetInt("completedmission27") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= (long)PlayerPrefs.GetInt("missiontocomplete281")) && (PlayerPrefs.GetInt("completed81") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)))
            {

                PlayerPrefs.SetInt("completedmission28task1", 1);

                missionPopup.SetActive(true);

                missionPopupLabel.text = "Upgrade Titanium Drill \nBit by 3 more levels";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed81", 1);
            }

            if (PlayerPrefs.GetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"));
                PlayerPrefs.SetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"), 1);
            }
            // As with slot 22, the credited benefit is the amount before this purchase's increase.
            BigInteger totalHrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
            PlayerPrefs.SetString("totalhrs", totalHrs.ToString());

            // Called between the totalhrs write and the benefit change, matching the order in the
            // slot-22 handler.
            commonlabeloperationvalues();

            // Each purchase adds a fixed step of 7770000000000000000000.
            BigInteger benValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24", benValue.ToString());

            OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));

            BigInteger priceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice24", priceValue.ToString());

            OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));
            // Runs after the price label, as in every handler here.
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[24].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 25 handler crediting totalcapacity, with two level-threshold mission checks built like
    /// slot 24's.
    /// </summary>
    public void MilitaryControlledComplexG13Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger levelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel25", levelValue.ToString());

            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");

            // Mission 25 task 2 needs mission 24 done, the level at or above missiontocomplete252,
            // completed73 still 0 and no positive timer buffer. With a threshold of 10, for
            // example, the purchase that moves the level from 9 to 10 triggers it.
            if ((PlayerPrefs.GetInt("completedmission24") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= (long)PlayerPrefs.GetInt("missiontocomplete252")) && (PlayerPrefs.GetInt("completed73") == 0) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission25task2", 1);
                missionPopup.SetActive(true);

                missionPopupLabel.text = "Upgrade High Speed \nRail Network";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed73", 1);
            }

            // Mission 28 task 3 follows the same pattern, with threshold missiontocomplete283 and
            // flag completed83.
            if ((PlayerPrefs.GetInt("completedmission27") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= (long)PlayerPrefs.GetInt("missiontocomplete283")) && (PlayerPrefs.GetInt("completed83") == 0) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {

                PlayerPrefs.SetInt("completedmission28task3", 1);
                missionPopup.SetActive(true);

                missionPopupLabel.text = "Upgrade High Speed Rail \nNetwork by 3 more levels";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed83", 1);
            }

            if (PlayerPrefs.GetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"));
                PlayerPrefs.SetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"), 1);
            }

            // Credited before the benefit is raised, the same order as the other capacity slots.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            // Each purchase adds a fixed step of 14000000000000000000000.
            BigInteger benValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25", benValue.ToString());

            OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));

            BigInteger priceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice25", priceValue.ToString());

            OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 26 handler crediting totalhrs; it adds one threshold mission check and a first-purchase
    /// block for mission 27 task 3.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger levelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel26", levelValue.ToString());

            OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");

            // Mission 29 task 3 needs mission 28 done, the level at least missiontocomplete293,
            // completed86 unset and no positive timer buffer.
            if ((PlayerPrefs.GetInt("completedmission28") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= (long)PlayerPrefs.GetInt("missiontocomplete293")) && (PlayerPrefs.GetInt("completed86") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)))
            {

                PlayerPrefs.SetInt("completedmission29task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Solar Powered \nRefinery by 3 more levels";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed86", 1);
            }

            if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
                PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);
            }

            BigInteger totalHrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
            PlayerPrefs.SetString("totalhrs", totalHrs.ToString());

            commonlabeloperationvalues();


            // Each purchase adds a fixed step of 200000000000000000000000.
            BigInteger benValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", benValue.ToString());

            OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));

            BigInteger priceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice26", priceValue.ToString());

            OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));
            commonOperations();
            // First-purchase block: while completed80 is 0, any successful purchase marks mission
            // 27 task 3 done, with no level threshold.
            if (PlayerPrefs.GetInt("completed80") == 0)
            {
                PlayerPrefs.SetInt("completedmission27task3", 1);
                // The popup appears only when missions 1 through 26 are all complete, mission 27
                // is still open and the timer buffer is not positive.
                if ((PlayerPrefs.GetInt("completedmission27") == 0) && (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get Solar Powered \nRefinery";
                StartCoroutine(missionPopupClose(3));
                }
                // completed80 is set whether or not the popup appeared, so this block runs on one
                // purchase only. If the mission conditions fail at that moment, this method does
                // not offer the popup again.
                PlayerPrefs.SetInt("completed80", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 27 handler crediting totalcapacity; it mirrors slot 26, with its own threshold check
    /// and a first-purchase block for mission 31 task 3.
    /// </summary>
    public void MultiNationConglomerateLSDClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger levelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel27", levelValue.ToString());

            OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");
            // Mission 35 task 2 needs mission 34 done, the level at least missiontocomplete352,
            // completed103 unset and no positive timer buffer.
            if ((PlayerPrefs.GetInt("completedmission34") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= (long)PlayerPrefs.GetInt("missiontocomplete352")) && (PlayerPrefs.GetInt("completed103") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)))
            {

                PlayerPrefs.SetInt("completedmission35task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Oil Recovery \nBacteria by 3 more levels";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed103", 1);
            }

            if (PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);
            }

            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());



            // The largest fixed step in this group, 400000000000000000000000 per purchase.
            BigInteger benValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27", benValue.ToString());

            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));

            BigInteger priceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice27", priceValue.ToString());

            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));
            commonOperations();
            // Uses the same one-time pattern as slot 26, keyed on completed92: the task flag is
            // set on the first purchase, and the popup requires missions 1 to 30 complete with
            // mission 31 still open.
            if (PlayerPrefs.GetInt("completed92") == 0)
            {
                PlayerPrefs.SetInt("completedmission31task3", 1);
                if ((PlayerPrefs.GetInt("completedmission31") == 0) && (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Oil Recovery \nBacteria";
                StartCoroutine(missionPopupClose(3));
                }
                // Set without condition, so the popup check gets a single chance.
                PlayerPrefs.SetInt("completed92", 1);
            }
            // Hides all 29 highlight boxes, leaving only slot 27's shown after the next line.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
}
