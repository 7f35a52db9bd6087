/*
 * Handles purchase clicks for six Mars territory slots, indexes 20 through 25. Each method runs
 * the same sequence against its own PlayerPrefs keys and UI array index. A click compares the
 * stored Mars score with the slot's stored price as BigInteger values. If the score is high
 * enough, it deducts the price, raises the slot level, adds the slot's current per-second benefit
 * to the shared Mars territory total, then raises the benefit by a fixed per-slot step and doubles
 * the price. Every value is kept in PlayerPrefs as a decimal string, so each step reads, parses,
 * computes and writes back before the matching label is refreshed through Calculations or
 * CalculationBelow. A successful buy then calls marscommonTerritories and leaves only the clicked
 * slot's transparent box active, while a click the player cannot afford opens the Mars store popup
 * instead.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

    #region coountry
    /// <summary>
    /// Buys one level of slot 20. Score and price are parsed again from PlayerPrefs at each use, so
    /// every key read here must already hold a decimal integer string; otherwise BigInteger.Parse
    /// throws and no later step runs.
    /// </summary>
    public void marsKathmanduNepalClick()
    {
        // Equal values count as affordable: with score 1000 and price 1000 the purchase goes
        // through and leaves a score of 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice20")))
        {
            // commonCashMissionmars is reached only on a successful purchase, and it runs before
            // the score is reduced, so anything it reads from marsgamescore still sees the
            // pre-purchase amount.
            commonCashMissionmars();

            // mynumber is a class-level scratch value that all six handlers overwrite. The
            // comparison above guarantees the difference is zero or more.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice20"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The format choice goes by character count of the stored score: 999999 (six
            // characters) goes through CalculationBelow and 1000000 (seven) through Calculations.
            // The score cannot be negative here, so no minus sign adds to the length.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)

            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));


            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

            }
            // The level is also kept as a BigInteger string, so "4" becomes "5". The label at
            // index 20 is read back after the write and therefore shows the new level.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel20", trmplevel.ToString());




            marsterritoriesLevel[20].text = PlayerPrefs.GetString("marsterritoriesLevel20");
            // The analytics name uses T21 for array index 20, one above the index, followed by the
            // new level, for example T21.mars.lvl_5. An int flag under the same name is set to 1
            // after sending, so each level of this slot is reported at most once while those prefs
            // persist.
            if (PlayerPrefs.GetInt("T21.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel20")) == 0)
            {
                Analytics.CustomEvent("T21.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel20"));
                PlayerPrefs.SetInt("T21.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel20"), 1);
            }

            // The shared total grows by this slot's benefit as it stood before the purchase,
            // because the benefit is raised only further down. Example: a total of 100 and a
            // benefit of 40 give a total of 140.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit20"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());

            // marsbongBarValue3 chooses only the suffix shown after the per-second total: 4 shows
            // +20%, 3 shows +15%, 2 shows +10%, 1 shows +5%, and any other value shows none. The
            // stored total is not scaled here.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }
            //benefit


            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit20")) + BigInteger.Parse("12800000000000000");
            // The stored benefit is the previous value plus the fixed 12800000000000000 step.
            // Because the total was already updated, this larger benefit reaches
            // marsterritorytotal only on the next purchase of slot 20.
            PlayerPrefs.SetString("marsterritoriesBenifit20", tempbenifit.ToString());
            marsterritoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit20"));

            // The price doubles with each level, so a start price p becomes p times 2 to the power
            // n after n buys; for example 500 becomes 1000 and then 2000. BigInteger keeps this
            // from overflowing.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice20", tempprice.ToString());
            marsterritoriesPrice[20].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice20"));


            // marscommonTerritories is called only after score, level, total, benefit and price
            // have all been written, so it sees this purchase's final values.
            marscommonTerritories();

            // This loop hides boxes 0 through 28, so marsterritoriesTransperntBox must hold at
            // least 29 entries. The line after it shows only the box for slot 20.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);

            }
            marsterritoriesTransperntBox[20].gameObject.SetActive(true);
        }

        else
        {
            // When the player cannot afford the slot, no PlayerPrefs value changes and no label is
            // updated; only the store popup is shown.
            marsstorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Runs the same purchase sequence for slot 21, using the keys ending in 21, UI index 21 and
    /// analytics prefix T22.
    /// </summary>
    public void marsKarachiPakistanClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice21")))
        {
            // As in every handler here, this call comes after the affordability check and before
            // the deduction.
            commonCashMissionmars();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice21"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The score label is refreshed before any slot data changes, so it already reflects
            // the deduction when the later steps run.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)

            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));


            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel21", trmplevel.ToString());




            marsterritoriesLevel[21].text = PlayerPrefs.GetString("marsterritoriesLevel21");
            // The level-21 key is read again after it is written, so the event name carries the
            // new level, for example T22.mars.lvl_1 after the first buy.
            if (PlayerPrefs.GetInt("T22.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel21")) == 0)
            {
                Analytics.CustomEvent("T22.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel21"));
                PlayerPrefs.SetInt("T22.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel21"), 1);
            }

            // Slot 21 adds its pre-purchase benefit: with a total of 500 and a benefit of
            // 21600000000000000, the total becomes 21600000000000500.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit21"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }
            //benefit


            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit21")) + BigInteger.Parse("21600000000000000");
            // The stored benefit is the previous value plus 21600000000000000; starting from 0,
            // two buys leave 43200000000000000.
            PlayerPrefs.SetString("marsterritoriesBenifit21", tempbenifit.ToString());
            marsterritoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit21"));

            // Doubling is applied to the price that was just paid, so the next click of slot 21
            // costs twice as much.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice21", tempprice.ToString());
            marsterritoriesPrice[21].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice21"));


            marscommonTerritories();

            // Each purchase resets visibility over all 29 boxes, so a box shown by an earlier
            // purchase of another slot is hidden again.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);

            }
            marsterritoriesTransperntBox[21].gameObject.SetActive(true);
        }

        else
        {
            // The popup is the only effect here, and it is not hidden by this method.
            marsstorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Runs the same purchase sequence for slot 22, using the keys ending in 22, UI index 22 and
    /// analytics prefix T23.
    /// </summary>
    public void marsGranadaSpainClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice22")))
        {
            commonCashMissionmars();

            // The score and price are each parsed again here rather than reused from the
            // comparison, so both keys are read twice in this branch.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice22"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)

            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));


            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel22", trmplevel.ToString());



            marsterritoriesLevel[22].text = PlayerPrefs.GetString("marsterritoriesLevel22");
            // A flag value other than 0 under this name blocks the event, so a level that was
            // already reported once is never sent again.
            if (PlayerPrefs.GetInt("T23.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel22")) == 0)
            {
                Analytics.CustomEvent("T23.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel22"));
                PlayerPrefs.SetInt("T23.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel22"), 1);
            }
            // The total is summed across all slots that write to marsterritorytotal, so this add
            // builds on whatever earlier purchases of any slot have stored.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit22"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());

            // The suffix depends only on the stored int, so a value such as 5 falls through to the
            // plain /Sec label.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }
            //benefit


            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit22")) + BigInteger.Parse("29200000000000000");
            // The stored benefit is the previous value plus 29200000000000000, which is added to
            // the total on the next purchase of slot 22.
            PlayerPrefs.SetString("marsterritoriesBenifit22", tempbenifit.ToString());
            marsterritoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit22"));

            // Example: a price of 3000 is charged now and stored as 6000 for the next click.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice22", tempprice.ToString());
            marsterritoriesPrice[22].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice22"));


            marscommonTerritories();

            // The loop bound is the fixed count 29, not the array length.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);

            }
            marsterritoriesTransperntBox[22].gameObject.SetActive(true);
        }

        else
        {
            marsstorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Runs the same purchase sequence for slot 23, using the keys ending in 23, UI index 23 and
    /// analytics prefix T24.
    /// </summary>
    public void marsPhuketThailandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice23")))
        {
            commonCashMissionmars();

            // Subtracting the price that passed the check keeps the stored score at zero or above.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice23"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The long branch formats through Calculations, which is also used for the total,
            // benefit and price labels in this method.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)

            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));


            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

            }
            // The level key must already hold a number; the first buy turns "0" into "1".
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel23", trmplevel.ToString());




            marsterritoriesLevel[23].text = PlayerPrefs.GetString("marsterritoriesLevel23");
            // The key is built from the level string just written, so level 1 produces
            // T24.mars.lvl_1.
            if (PlayerPrefs.GetInt("T24.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel23")) == 0)
            {
                Analytics.CustomEvent("T24.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel23"));
                PlayerPrefs.SetInt("T24.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel23"), 1);
            }

            // The total is updated before the suffix label below is chosen, so that label shows
            // the new total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit23"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }
            //benefit


            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit23")) + BigInteger.Parse("70700000000000000");
            // The stored benefit is the previous value plus 70700000000000000; after three buys
            // starting from 0 it is 212100000000000000.
            PlayerPrefs.SetString("marsterritoriesBenifit23", tempbenifit.ToString());
            marsterritoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit23"));

            // After n buys the price is the start price times 2 to the power n; for example, three
            // buys from 100 give 800.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice23", tempprice.ToString());
            marsterritoriesPrice[23].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice23"));


            // This call always comes after all five PlayerPrefs writes in the branch.
            marscommonTerritories();

            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);

            }
            marsterritoriesTransperntBox[23].gameObject.SetActive(true);
        }

        else
        {
            marsstorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Runs the same purchase sequence for slot 24, using the keys ending in 24, UI index 24 and
    /// analytics prefix T25.
    /// </summary>
    public void marsCairoEgyptClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice24")))
        {
            commonCashMissionmars();

            // The new score is written before any label reads it, so the label below shows the
            // deducted value.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice24"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)

            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));


            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel24", trmplevel.ToString());




            marsterritoriesLevel[24].text = PlayerPrefs.GetString("marsterritoriesLevel24");
            // Reporting is keyed per slot and per level: T25 with level 2 is a different flag from
            // T24 with level 2.
            if (PlayerPrefs.GetInt("T25.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel24")) == 0)
            {
                Analytics.CustomEvent("T25.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel24"));
                PlayerPrefs.SetInt("T25.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel24"), 1);
            }
            // The benefit read here is still the value from before this purchase, since it is only
            // raised further down.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit24"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());

            // The four percentage branches give +20%, +15%, +10% and +5%; any other value gets no
            // suffix.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }
            //benefit


            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit24")) + BigInteger.Parse("184000000000000000");
            // The stored benefit is the previous value plus 184000000000000000, which enters the
            // total only on a later buy of slot 24.
            PlayerPrefs.SetString("marsterritoriesBenifit24", tempbenifit.ToString());
            marsterritoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit24"));

            // The price grows geometrically while the benefit grows by a fixed step, so each later
            // level of slot 24 costs more per added unit of benefit.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice24", tempprice.ToString());
            marsterritoriesPrice[24].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice24"));


            marscommonTerritories();

            // Only index 24 is left active after this loop and the line that follows.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);

            }
            marsterritoriesTransperntBox[24].gameObject.SetActive(true);
        }

        else
        {
            marsstorePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Runs the same purchase sequence for slot 25, using the keys ending in 25, UI index 25 and
    /// analytics prefix T26.
    /// </summary>
    public void marsCavitePhillipinesClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice25")))
        {
            commonCashMissionmars();

            // Example: a score of 5000 and a price of 1200 leave 3800, which has four characters
            // and so is shown through CalculationBelow.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice25"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)

            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));


            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel25", trmplevel.ToString());




            marsterritoriesLevel[25].text = PlayerPrefs.GetString("marsterritoriesLevel25");
            // The flag check and the send both use the new level; if the flag for a level is
            // already 1, no event is sent.
            if (PlayerPrefs.GetInt("T26.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel25")) == 0)
            {
                Analytics.CustomEvent("T26.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel25"));
                PlayerPrefs.SetInt("T26.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel25"), 1);
            }

            // Example: a total of 10 and a benefit of 861000000000000000 give 861000000000000010.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit25"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }
            //benefit


            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit25")) + BigInteger.Parse("861000000000000000");
            // The stored benefit is the previous value plus 861000000000000000, the largest step
            // among these six slots.
            PlayerPrefs.SetString("marsterritoriesBenifit25", tempbenifit.ToString());
            marsterritoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit25"));

            // The price shown in the label is the doubled value, that is, the cost of the next
            // buy.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice25", tempprice.ToString());
            marsterritoriesPrice[25].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice25"));


            // The shared refresh runs last among the data steps, before the box visibility is
            // reset.
            marscommonTerritories();

            // The same 29-entry reset runs here, leaving only box 25 visible.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);

            }
            marsterritoriesTransperntBox[25].gameObject.SetActive(true);
        }

        else
        {
            // As in the other handlers, a click the player cannot afford only opens the store
            // popup.
            marsstorePopUp.SetActive(true);
        }

    }
    #endregion
}
