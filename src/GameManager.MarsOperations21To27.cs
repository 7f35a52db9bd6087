/*
 * Handles purchases of the Mars operations in slots 21 through 27, with one public click method
 * per slot that follows the same sequence on values kept as decimal strings in PlayerPrefs. A
 * purchase goes ahead only when the Mars score is at least the slot's price; otherwise the store
 * pop-up opens and nothing is changed. On success the price is deducted and the slot's level rises
 * by one, with a one-time analytics event for that level. The slot's current benefit is added to a
 * shared total, then the benefit grows by a fixed step and the price doubles. Slots 21, 23, 25 and
 * 27 add to the capacity total; slots 22, 24 and 26 add to the hourly total and rebuild the hourly
 * label. Each purchase ends by calling marscommonOperations and highlighting only the bought
 * slot's box.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
 /// <summary>
 /// Buys one level of slot 21. Every key read here must hold a decimal integer string, because
 /// BigInteger.Parse throws on anything else.
 /// </summary>
 public void marsUndergroundCityACDCClick()
    {
        // Equality is enough: a score exactly equal to the price buys the level and leaves 0, so
        // the score cannot go negative on this path.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice21")))
        {
            // Called before the deduction, while the stored score still includes the price.
            commonCashMissionmars();
            // The difference is kept in the shared field mynumber before being written back. For
            // example, a score of 2500 and a price of 1000 store "1500".
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice21"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The formatter depends on the digit count of the stored string. Up to six digits
            // ("1500" or "999999") go to CalculationBelow; seven or more ("1000000") go to
            // Calculations. The score is never negative here, so no minus sign adds to the length.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            // The level is also a string incremented through BigInteger, so it has no fixed upper
            // bound; for example, "4" becomes "5".
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel21", big.ToString());
            marsOperationsLevel[21].text = PlayerPrefs.GetString("marsoperationsLevel21");
            // The key joins prefix O22 with the new level, for example O22.mars.lvl_5.
            // PlayerPrefs.GetInt returns 0 for an unset key, so the event is sent and the flag set
            // to 1 only the first time that level is reached.
            if (PlayerPrefs.GetInt("O22.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel21")) == 0)
            {
                Analytics.CustomEvent("O22.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel21"));
                PlayerPrefs.SetInt("O22.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel21"), 1);
            }


            // The total gains the benefit as it stood before this purchase. The step is added only
            // afterwards, so swapping these two blocks would credit the larger value instead.
            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit21"));
            PlayerPrefs.SetString("marstotalcapacity", big.ToString());

            // The benefit grows linearly by this fixed step per level, so after k purchases it
            // equals its starting value plus k steps.
            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit21")) + BigInteger.Parse("220000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit21", big.ToString());
            marsOperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit21"));



            // The price doubles per level, so after k purchases it is the starting price times
            // 2^k; for example, 1000 becomes 2000 and then 4000.
            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice21", big.ToString());
            marsOperationsPrice[21].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice21"));
            // Runs only after every stored value for this purchase has been written.
            marscommonOperations();
            // Clears boxes 0 through 28, so marsOperationsTransperntBox must hold at least 29
            // entries. Only the bought slot's box is then switched back on.
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[21].gameObject.SetActive(true);
        }
        else
        {
            // With too little score, no stored value or label changes; only the store pop-up
            // opens.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 22. The flow matches slot 21, except that the benefit feeds
    /// marstotalhrs and the hourly label is rebuilt.
    /// </summary>
    public void marsPrivatelyOwnedIslandFloClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice22")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice22"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel22", big.ToString());
            marsOperationsLevel[22].text = PlayerPrefs.GetString("marsoperationsLevel22");
            // Slot 22 logs under prefix O23. Each slot in this file uses a prefix one above its
            // slot number, from O22 for slot 21 to O28 for slot 27.
            if (PlayerPrefs.GetInt("O23.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel22")) == 0)
            {
                Analytics.CustomEvent("O23.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel22"));
                PlayerPrefs.SetInt("O23.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel22"), 1);
            }


            // Adds the benefit from before this purchase's step; for example, a total of 500 and a
            // benefit of 200 give 700. Only then does the benefit grow.
            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit22"));
            PlayerPrefs.SetString("marstotalhrs", big.ToString());


            // The suffix comes from marsbongBarValue2: 4 shows + 20 %, 3 shows + 15 %, 2 shows +
            // 10 % and 1 shows + 5 %. Any other value, including the 0 of an unset key, shows
            // none. Only the text changes; marstotalhrs itself is not scaled here.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                // The newline puts the bonus on a second line under the hourly rate.
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }



            // Added after the hourly total was updated, so the next purchase of this slot credits
            // the larger value.
            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit22", big.ToString());
            marsOperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit22"));



            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice22", big.ToString());
            marsOperationsPrice[22].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice22"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // After the loop clears all 29 boxes, only slot 22's box is active.
            marsOperationsTransperntBox[22].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 23, a capacity slot like slot 21: its benefit goes to
    /// marstotalcapacity and no hourly label is touched.
    /// </summary>
    public void marsSmallCityCheeseClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice23")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice23"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel23", big.ToString());
            marsOperationsLevel[23].text = PlayerPrefs.GetString("marsoperationsLevel23");
            if (PlayerPrefs.GetInt("O24.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel23")) == 0)
            {
                Analytics.CustomEvent("O24.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel23"));
                PlayerPrefs.SetInt("O24.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel23"), 1);
            }

            // The capacity total grows by the benefit before the step; for example, a capacity of
            // 10 and a benefit of 4 give 14.
            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit23"));
            PlayerPrefs.SetString("marstotalcapacity", big.ToString());

            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit23", big.ToString());
            marsOperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit23"));



            // Because of doubling, two purchases in a row cost three times the current price; a
            // price of 100 buys twice for 100 + 200 = 300.
            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice23", big.ToString());
            marsOperationsPrice[23].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice23"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 24, an hourly slot that follows the same steps as slot 22.
    /// </summary>
    public void marsLargeEmpireGodBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice24")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice24"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel24", big.ToString());
            marsOperationsLevel[24].text = PlayerPrefs.GetString("marsoperationsLevel24");
            if (PlayerPrefs.GetInt("O25.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel24")) == 0)
            {
                Analytics.CustomEvent("O25.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel24"));
                PlayerPrefs.SetInt("O25.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel24"), 1);
            }

            // Both marstotalhrs and this slot's benefit are parsed fresh from PlayerPrefs, so the
            // sum reflects whatever earlier purchases of other hourly slots have stored.
            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit24"));
            PlayerPrefs.SetString("marstotalhrs", big.ToString());




            // Each branch reads marsbongBarValue2 again rather than caching it. The suffix
            // therefore reflects whatever PlayerPrefs holds at this moment.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }


            // The step is added only after the hourly total was credited above.
            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit24", big.ToString());
            marsOperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit24"));



            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice24", big.ToString());
            marsOperationsPrice[24].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice24"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[24].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 25, following the capacity flow of slots 21 and 23.
    /// </summary>
    public void marsMilitaryControlledComplexG13Click()
    {
        // When the score is below the price, the else branch leaves the score, level, benefit and
        // price of slot 25 as they were.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice25")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice25"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel25", big.ToString());
            marsOperationsLevel[25].text = PlayerPrefs.GetString("marsoperationsLevel25");
            // The flag under O26.mars.lvl_ plus the new level stops the event from being sent
            // twice for the same level of this slot.
            if (PlayerPrefs.GetInt("O26.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel25")) == 0)
            {
                Analytics.CustomEvent("O26.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel25"));
                PlayerPrefs.SetInt("O26.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel25"), 1);
            }


            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit25"));
            PlayerPrefs.SetString("marstotalcapacity", big.ToString());

            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit25", big.ToString());
            marsOperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit25"));



            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice25", big.ToString());
            marsOperationsPrice[25].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice25"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys one level of slot 26, following the hourly flow of slots 22 and 24.
    /// </summary>
    public void marsNationalConglomerateJ1Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice26")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice26"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel26", big.ToString());
            marsOperationsLevel[26].text = PlayerPrefs.GetString("marsoperationsLevel26");
            if (PlayerPrefs.GetInt("O27.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel26")) == 0)
            {
                Analytics.CustomEvent("O27.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel26"));
                PlayerPrefs.SetInt("O27.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel26"), 1);
            }


            // The pre-step benefit of slot 26 is added to the same marstotalhrs that slots 22 and
            // 24 increase.
            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit26"));
            PlayerPrefs.SetString("marstotalhrs", big.ToString());




            // Uses the same bonus-to-suffix mapping as the other hourly slots, so the four tiers
            // must stay in step across all three methods.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }


            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit26", big.ToString());
            marsOperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit26"));



            // Doubling is exact for BigInteger, so the price never overflows however high the
            // level climbs.
            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice26", big.ToString());
            marsOperationsPrice[26].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice26"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 27, the last capacity slot in this group; it follows the steps of
    /// slot 21.
    /// </summary>
    public void marsMultiNationConglomerateLSDClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice27")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice27"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel27", big.ToString());
            marsOperationsLevel[27].text = PlayerPrefs.GetString("marsoperationsLevel27");
            // Slot 27 logs under prefix O28 with the level just stored.
            if (PlayerPrefs.GetInt("O28.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel27")) == 0)
            {
                Analytics.CustomEvent("O28.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel27"));
                PlayerPrefs.SetInt("O28.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel27"), 1);
            }

            // As in the other capacity slots, marstotalcapacity gains the benefit before the
            // larger step below is applied.
            big = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit27"));
            PlayerPrefs.SetString("marstotalcapacity", big.ToString());

            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit27", big.ToString());
            marsOperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit27"));



            big = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice27", big.ToString());
            marsOperationsPrice[27].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice27"));
            // Called after the price label is refreshed, matching the order in every other slot
            // method.
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 27 stays within the 29 boxes cleared by the loop above.
            marsOperationsTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
}
