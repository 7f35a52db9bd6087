/*
 * Seven purchase handlers, one for each Mars operation slot from 14 to 20, spend the Mars score to
 * raise that slot's level. Every value they use is a PlayerPrefs key that holds a decimal
 * BigInteger string. Each handler first checks the balance against the slot's price key and
 * deducts the price. It then raises the level and logs an analytics event once per level. Next it
 * adds the slot's current benefit to one running total: the per-hour total for slots 14, 16, 18
 * and 20, or the capacity total for slots 15, 17 and 19. Finally it raises the stored benefit by a
 * fixed step for that slot, doubles the price, calls marscommonOperations and highlights only this
 * slot's box; if the balance is too low, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of operation slot 14 at its current price, and this slot's benefit feeds the
    /// per-hour total "marstotalhrs". Every key read here must already hold a decimal integer
    /// string, because BigInteger.Parse throws on anything else and nothing here catches the
    /// exception.
    /// </summary>
    public void marsWarehouseHolyGrailKushClick()
    {
        // A balance equal to the price is enough: a score of 500 against a price of 500 buys the
        // level and leaves 0. Any shortfall goes straight to the store popup and changes no state.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice14")))
        {
            // This call runs only when the purchase succeeds, and it runs before the price is
            // deducted, so anything it reads from "marsgamescore" still holds the balance from
            // before the purchase.
            commonCashMissionmars();
            // The difference is stored in the shared field mynumber and then written back as a
            // string. It cannot be negative, because the check above guarantees that the score is
            // at least the price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice14"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The formatter depends on how many characters the stored string has: "999999" (6
            // characters) goes through CalculationBelow, and "1000000" (7 characters) goes through
            // Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            // The level is kept as a string and incremented as a BigInteger, so "3" becomes "4".
            // The label then shows the new string exactly as stored.
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel14", marsoperationsLevel.ToString());
            marsOperationsLevel[14].text = PlayerPrefs.GetString("marsoperationsLevel14");
            // The analytics key uses a number one above the slot index, so slot 14 logs
            // "O15.mars.lvl_" followed by the new level. An int flag saved under the same key
            // marks the event as sent, so an already reported level is not sent again.
            if (PlayerPrefs.GetInt("O15.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel14")) == 0)
            {
                Analytics.CustomEvent("O15.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel14"));
                PlayerPrefs.SetInt("O15.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel14"), 1);
            }
            // The total is credited with the benefit as it stands before this purchase raises it
            // further down. For example, a stored benefit of 12,000,000,000,000 adds exactly that
            // to "marstotalhrs", and only afterwards does the stored benefit become
            // 24,000,000,000,000. Reversing these two steps would credit the higher, raised
            // benefit instead.
            BigInteger marstotalhrsless = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit14"));
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsless.ToString());
            // The second line of the label only names the bonus tier kept in "marsbongBarValue2":
            // values 4, 3, 2 and 1 add "+ 20 %", "+ 15 %", "+ 10 %" and "+ 5 %", and any other
            // value shows the plain rate. The total itself is not multiplied here.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The benefit grows by a fixed 12,000,000,000,000 per level while the price below
            // doubles, so each new level costs more for the same added gain.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit14")) + BigInteger.Parse("12000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit14", marsoperationsBenifit.ToString());
            marsOperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit14"));
            // The price doubles on every purchase, so 1,000 becomes 2,000 and then 4,000. After n
            // levels the price is the starting price times 2^n.
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice14", marsoperationsPrice.ToString());
            marsOperationsPrice[14].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice14"));
            // This call comes after every slot-14 key has been written, so it sees the updated
            // score, level, total, benefit and price.
            marscommonOperations();
            // The loop clears the highlight on boxes 0 through 28, so marsOperationsTransperntBox
            // must hold at least 29 entries. Only this slot's box is switched back on afterwards.
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[14].gameObject.SetActive(true);
        }
        else
        {
            // When the score is too low, only the store popup is shown, and the score, level,
            // price and benefit keys stay unchanged.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase sequence for slot 15, except that its benefit feeds
    /// "marstotalcapacity" instead of the per-hour total, so no bonus-tier label is rebuilt.
    /// </summary>
    public void marsVillaBobMarleyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice15")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice15"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel15", marsoperationsLevel.ToString());
            marsOperationsLevel[15].text = PlayerPrefs.GetString("marsoperationsLevel15");
            if (PlayerPrefs.GetInt("O16.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel15")) == 0)
            {
                Analytics.CustomEvent("O16.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel15"));
                PlayerPrefs.SetInt("O16.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel15"), 1);
            }
            // Adds the benefit from before this purchase to the capacity total. Only the stored
            // total changes here, and this handler sets no capacity text.
            BigInteger marstotalcapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit15"));
            PlayerPrefs.SetString("marstotalcapacity", marstotalcapacity.ToString());
            // The step is 12,000,000,000,000 per level, the same as slot 14, so three purchases
            // starting from a stored benefit B leave B + 36,000,000,000,000.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit15")) + BigInteger.Parse("12000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit15", marsoperationsBenifit.ToString());
            marsOperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit15"));
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice15", marsoperationsPrice.ToString());
            marsOperationsPrice[15].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice15"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[15].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 16, whose benefit feeds the per-hour total as in slot 14 but grows by a larger
    /// step.
    /// </summary>
    public void marsCastleMasterKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice16")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice16"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel16", marsoperationsLevel.ToString());
            marsOperationsLevel[16].text = PlayerPrefs.GetString("marsoperationsLevel16");
            if (PlayerPrefs.GetInt("O17.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel16")) == 0)
            {
                Analytics.CustomEvent("O17.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel16"));
                PlayerPrefs.SetInt("O17.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel16"), 1);
            }

            // As in slot 14, the per-hour total is credited before the benefit is raised, and the
            // label is rebuilt with the same bonus-tier suffix rules.
            BigInteger marstotalhrsless = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit16"));
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsless.ToString());
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The step is 670,000,000,000,000 per level, so two purchases starting from B leave B
            // + 1,340,000,000,000,000.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit16")) + BigInteger.Parse("670000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit16", marsoperationsBenifit.ToString());
            marsOperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit16"));
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice16", marsoperationsPrice.ToString());
            marsOperationsPrice[16].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice16"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[16].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 17, whose benefit feeds the capacity total as in slot 15.
    /// </summary>
    public void marsMansionPinkKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice17")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice17"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel17", marsoperationsLevel.ToString());
            marsOperationsLevel[17].text = PlayerPrefs.GetString("marsoperationsLevel17");
            if (PlayerPrefs.GetInt("O18.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel17")) == 0)
            {
                Analytics.CustomEvent("O18.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel17"));
                PlayerPrefs.SetInt("O18.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel17"), 1);
            }
            // The capacity total takes the current benefit before the step below is applied.
            BigInteger marstotalcapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit17"));
            PlayerPrefs.SetString("marstotalcapacity", marstotalcapacity.ToString());
            // The step is 7,300,000,000,000,000 per level, so one purchase from B leaves B +
            // 7,300,000,000,000,000 for the next purchase to credit.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit17")) + BigInteger.Parse("7300000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit17", marsoperationsBenifit.ToString());
            marsOperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit17"));
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice17", marsoperationsPrice.ToString());
            marsOperationsPrice[17].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice17"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[17].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 18, whose benefit feeds the per-hour total as in slot 14.
    /// </summary>
    public void marsFarmTrainWreckClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice18")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice18"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel18", marsoperationsLevel.ToString());
            marsOperationsLevel[18].text = PlayerPrefs.GetString("marsoperationsLevel18");
            if (PlayerPrefs.GetInt("O19.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel18")) == 0)
            {
                Analytics.CustomEvent("O19.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel18"));
                PlayerPrefs.SetInt("O19.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel18"), 1);
            }

            // Credits the per-hour total with slot 18's benefit from before this purchase, then
            // rebuilds the rate label with the bonus-tier suffix.
            BigInteger marstotalhrsless = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit18"));
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsless.ToString());
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The step is 12,000,000,000,000,000 per level, a thousand times the step of slot 14.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit18")) + BigInteger.Parse("12000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit18", marsoperationsBenifit.ToString());
            marsOperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit18"));
            // BigInteger keeps the doubling exact: a price of 1 doubled 63 times is already above
            // long.MaxValue, so a fixed-width type would overflow.
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice18", marsoperationsPrice.ToString());
            marsOperationsPrice[18].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice18"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[18].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 19, whose benefit feeds the capacity total as in slot 15.
    /// </summary>
    public void marsUndergroundBunkerTangieClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice19")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice19"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel19", marsoperationsLevel.ToString());
            marsOperationsLevel[19].text = PlayerPrefs.GetString("marsoperationsLevel19");
            if (PlayerPrefs.GetInt("O20.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel19")) == 0)
            {
                Analytics.CustomEvent("O20.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel19"));
                PlayerPrefs.SetInt("O20.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel19"), 1);
            }
            // Credits the capacity total with slot 19's benefit from before this purchase, and no
            // label is updated for it.
            BigInteger marstotalcapacity = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit19"));
            PlayerPrefs.SetString("marstotalcapacity", marstotalcapacity.ToString());
            // The step is 67,000,000,000,000,000 per level, so two purchases from B leave B +
            // 134,000,000,000,000,000.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit19")) + BigInteger.Parse("67000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit19", marsoperationsBenifit.ToString());
            marsOperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit19"));
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice19", marsoperationsPrice.ToString());
            marsOperationsPrice[19].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice19"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[19].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 20, the last slot in this group, whose benefit feeds the per-hour total as in
    /// slot 14.
    /// </summary>
    public void marsComplexMobyDickClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice20")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice20"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            BigInteger marsoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel20", marsoperationsLevel.ToString());
            marsOperationsLevel[20].text = PlayerPrefs.GetString("marsoperationsLevel20");
            // Slot 20 reports under "O21.mars.lvl_", keeping the same offset of one between the
            // slot index and the key number.
            if (PlayerPrefs.GetInt("O21.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel20")) == 0)
            {
                Analytics.CustomEvent("O21.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel20"));
                PlayerPrefs.SetInt("O21.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel20"), 1);
            }

            // The per-hour total gains the benefit from before this purchase, followed by the same
            // four-tier label rebuild.
            BigInteger marstotalhrsless = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit20"));
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsless.ToString());
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The step is 880,000,000,000,000,000 per level, so five purchases from B add
            // 4,400,000,000,000,000,000.
            BigInteger marsoperationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit20")) + BigInteger.Parse("880000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit20", marsoperationsBenifit.ToString());
            marsOperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit20"));
            BigInteger marsoperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice20", marsoperationsPrice.ToString());
            marsOperationsPrice[20].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice20"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // After the loop hides boxes 0 through 28, only box 20 is switched back on.
            marsOperationsTransperntBox[20].gameObject.SetActive(true);
        }
        else
        {
            // When the score is below the price for slot 20, only the store popup opens and no
            // keys are written.
            marsstorePopUp.SetActive(true);
        }
    }
}
