/*
 * Handles purchases of six Mars territory upgrades, slots 2 through 7, each wired as a public
 * click handler. Every handler compares the saved Mars score with that slot's saved price. If the
 * player can afford it, the handler deducts the price and raises the slot level. It then adds the
 * slot's current per-second benefit to the shared Mars territory total, grows the benefit by a
 * fixed step and doubles the price. All amounts live in PlayerPrefs as decimal strings parsed into
 * BigInteger, so they can exceed long range. After the update marscommonTerritories runs and the
 * highlight moves to the bought slot; an unaffordable click only opens the store popup.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of Mars territory slot 2. Its price, level and benefit keys and its UI array
    /// index all use 2, while its analytics key prefix is T3. Its benefit grows by 3 per purchase.
    /// </summary>
    public void marsLondonUnitedKingdomClick()
    {
        // A score equal to the price is enough. Both saved values must be decimal integer strings,
        // because BigInteger.Parse throws on anything else, and it would throw here before any
        // state is changed.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice2")))
        {
            // Runs only for an affordable purchase, and before the score is reduced, so it still
            // sees the pre-purchase score in PlayerPrefs.
            commonCashMissionmars();

            // mynumber and the other temp values are instance fields that every handler reuses,
            // not locals. The score is read again rather than reused from the test above. Example:
            // score 500 and price 120 leave 380.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice2"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // Length is the digit count of the new score string. Scores of up to six digits, below
            // 1,000,000, are formatted by CalculationBelow and longer ones by Calculations. For
            // example, 380 goes to CalculationBelow and 2500000 goes to Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }

            // The level rises before the analytics check, so the event name carries the new level.
            // Example: a saved "4" becomes "5", and the level label shows 5.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel2", trmplevel.ToString());
            marsterritoriesLevel[2].text = PlayerPrefs.GetString("marsterritoriesLevel2");

            // PlayerPrefs.GetInt returns 0 for a key that was never set, so the custom event is
            // sent the first time this slot reaches a given level. Setting the flag to 1 stops the
            // same level from reporting again on later purchases or sessions.
            if (PlayerPrefs.GetInt("T3.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel2")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T3.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel2"));
                PlayerPrefs.SetInt("T3.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel2"), 1);
            }

            // The total grows by the benefit as it stood before this purchase, because the benefit
            // step is applied only further down. Example: total 40 and benefit 10 give a total of
            // 50, and the benefit then becomes 13.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit2"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());
            // marsbongBarValue3 only picks the label suffix: 4 shows "+ 20%", 3 shows 15%, 2 shows
            // 10%, 1 shows 5%, and any other value shows plain "/Sec". The saved total itself is
            // not scaled here.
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

            // The benefit grows linearly, by 3 per level. The new value is what the next purchase
            // of this slot will add to the total.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit2")) + BigInteger.Parse("3");
            PlayerPrefs.SetString("marsterritoriesBenifit2", tempbenifit.ToString());
            marsterritoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit2"));

            // The price doubles per level, so after n purchases it equals the starting price times
            // 2^n. Example: 100 becomes 200, then 400. BigInteger keeps this from overflowing.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice2", tempprice.ToString());
            marsterritoriesPrice[2].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice2"));

            // Called only after all of this slot's keys and labels are updated, so it works with
            // the post-purchase values.
            marscommonTerritories();

            // Hides highlight boxes 0 to 28. marsterritoriesTransperntBox needs at least 29
            // entries, or this loop throws.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only the bought slot's box is left visible.
            marsterritoriesTransperntBox[2].gameObject.SetActive(true);
        }
        else
        {
            // Score too low: nothing is deducted or saved, and the store popup opens instead.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// The same purchase flow for slot 3, with analytics prefix T4 and a benefit step of 16.
    /// </summary>
    public void marsHavanaCubaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice3")))
        {
            commonCashMissionmars();

            // The new score is written back before any label reads it. Example: score 2000 and
            // price 1000 leave 1000.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice3"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }

            // Example: level "0" becomes "1", so the analytics flag checked next is T4.mars.lvl_1.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel3", trmplevel.ToString());
            marsterritoriesLevel[3].text = PlayerPrefs.GetString("marsterritoriesLevel3");

            if (PlayerPrefs.GetInt("T4.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel3")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T4.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel3"));
                PlayerPrefs.SetInt("T4.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel3"), 1);
            }

            // Adds marsterritoriesBenifit3, as it stood before this click, to marsterritorytotal.
            // Every handler in this class adds to that same total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit3"));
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

            // A step of 16 per level: a benefit of 16 becomes 32, and the next purchase of this
            // slot then adds 32 to the total.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit3")) + BigInteger.Parse("16");
            PlayerPrefs.SetString("marsterritoriesBenifit3", tempbenifit.ToString());
            marsterritoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit3"));

            // Example: a price of 1000 becomes 2000, which is the amount the next click on this
            // slot tests against.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice3", tempprice.ToString());
            marsterritoriesPrice[3].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice3"));

            marscommonTerritories();

            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 3 is now the only visible highlight.
            marsterritoriesTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            // Nothing is saved when the score is short of marsterritoriesPrice3.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// The same purchase flow for slot 4, with analytics prefix T5 and a benefit step of 50.
    /// </summary>
    public void marsAthensGreeceClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice4")))
        {
            commonCashMissionmars();

            // The subtraction uses the price from before this purchase; the price doubles only
            // further down.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice4"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel4", trmplevel.ToString());
            marsterritoriesLevel[4].text = PlayerPrefs.GetString("marsterritoriesLevel4");

            // Uses the T5 prefix with the level just saved, so each level of slot 4 reports once.
            if (PlayerPrefs.GetInt("T5.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel4")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T5.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel4"));
                PlayerPrefs.SetInt("T5.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel4"), 1);
            }

            // The total gains the slot-4 benefit from before the step below. Example: total 300
            // and benefit 50 give 350.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit4"));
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

            // Each purchase adds 50, so three purchases raise the benefit by 150.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit4")) + BigInteger.Parse("50");
            PlayerPrefs.SetString("marsterritoriesBenifit4", tempbenifit.ToString());
            marsterritoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit4"));

            // Example: a price of 5000 becomes 10000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice4", tempprice.ToString());
            marsterritoriesPrice[4].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice4"));

            marscommonTerritories();

            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 4 after hiding all 29 boxes.
            marsterritoriesTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// The same purchase flow for slot 5, with analytics prefix T6 and a benefit step of 200.
    /// </summary>
    public void marsTokyoJapanClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice5")))
        {
            commonCashMissionmars();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice5"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The label is formatted from the saved string, so the digit-count test matches what
            // is displayed.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }

            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel5", trmplevel.ToString());
            marsterritoriesLevel[5].text = PlayerPrefs.GetString("marsterritoriesLevel5");

            // The flag key combines T6 and the new slot-5 level; a zero flag means this level has
            // not been reported yet.
            if (PlayerPrefs.GetInt("T6.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel5")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T6.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel5"));
                PlayerPrefs.SetInt("T6.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel5"), 1);
            }

            // Example: total 1000 and a slot-5 benefit of 200 give 1200, and only then does the
            // benefit become 400.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit5"));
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

            // A step of 200 per level: 400 becomes 600.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit5")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("marsterritoriesBenifit5", tempbenifit.ToString());
            marsterritoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit5"));

            // Doubling keeps the slot-5 price rising faster than its linear benefit.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice5", tempprice.ToString());
            marsterritoriesPrice[5].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice5"));

            marscommonTerritories();

            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Slot 5's highlight is shown last, after the loop clears the others.
            marsterritoriesTransperntBox[5].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// The same purchase flow for slot 6, with analytics prefix T7 and a benefit step of 833.
    /// </summary>
    public void marsSanFranciscoUSAClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice6")))
        {
            commonCashMissionmars();
            // Deducts marsterritoriesPrice6 from the score; the affordability test above ensures
            // the result is not below zero.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice6"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }

            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel6", trmplevel.ToString());
            marsterritoriesLevel[6].text = PlayerPrefs.GetString("marsterritoriesLevel6");
            // Once a slot-6 level has been reported, its T7 flag stays 1 and that level's event is
            // not sent again.
            if (PlayerPrefs.GetInt("T7.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel6")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T7.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel6"));
                PlayerPrefs.SetInt("T7.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel6"), 1);
            }

            // Example: total 5000 and a slot-6 benefit of 833 give 5833.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit6"));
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

            // Each purchase adds 833, so 833 becomes 1666.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit6")) + BigInteger.Parse("833");
            PlayerPrefs.SetString("marsterritoriesBenifit6", tempbenifit.ToString());
            marsterritoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit6"));

            // Example: a price of 40000 becomes 80000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice6", tempprice.ToString());
            marsterritoriesPrice[6].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice6"));

            marscommonTerritories();

            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Slot 6 stays highlighted.
            marsterritoriesTransperntBox[6].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// The same purchase flow for slot 7, with analytics prefix T8 and a benefit step of 3050, the
    /// largest step in this class.
    /// </summary>
    public void marsVancouverCanadaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice7")))
        {
            commonCashMissionmars();

            // Example: score 300000 and price 250000 leave 50000, which has five digits and so
            // goes through CalculationBelow.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice7"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }

            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel7", trmplevel.ToString());
            marsterritoriesLevel[7].text = PlayerPrefs.GetString("marsterritoriesLevel7");

            // The T8 flag for the new slot-7 level gates a one-time custom event.
            if (PlayerPrefs.GetInt("T8.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel7")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T8.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel7"));
                PlayerPrefs.SetInt("T8.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel7"), 1);
            }

            // The slot-7 benefit from before this purchase is added to the shared total.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit7"));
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

            // Each purchase adds 3050, so two purchases raise the benefit by 6100.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit7")) + BigInteger.Parse("3050");
            PlayerPrefs.SetString("marsterritoriesBenifit7", tempbenifit.ToString());
            marsterritoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit7"));

            // Example: a price of 250000 becomes 500000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice7", tempprice.ToString());
            marsterritoriesPrice[7].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice7"));

            marscommonTerritories();

            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Slot 7's box is left as the only highlight.
            marsterritoriesTransperntBox[7].gameObject.SetActive(true);
        }
        else
        {
            // A short score changes nothing and opens the store popup.
            marsstorePopUp.SetActive(true);
        }
    }
}
