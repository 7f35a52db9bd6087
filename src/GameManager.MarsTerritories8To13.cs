/*
 * Runs the purchase of one Mars territory, slots 8 through 13, with one public handler per slot
 * that follows the same steps on its own set of PlayerPrefs keys. Each handler compares the stored
 * "marsgamescore" with that slot's price. If the player can afford it, the handler takes the price
 * off the score, raises the slot's level, and sends one analytics event per level reached. It then
 * adds the slot's current benefit to "marsterritorytotal", raises the benefit by a fixed step,
 * doubles the price, refreshes the labels, and highlights only that slot. If the player cannot
 * afford it, the handler opens the store pop-up and changes no stored value.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles slot 8. Every number is stored in PlayerPrefs as a decimal string and read back
    /// through BigInteger.Parse, so values can grow past the long range. If any key used here is
    /// missing or holds a non-numeric string, Parse throws and the handler stops partway through.
    /// </summary>
    public void marsKingstonJamaicaClick()
    {
        // A score exactly equal to the price passes this check, and the score then drops to 0.
        // Nothing is stored or changed before this check.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice8")))
        {
            // Runs only after a successful price check and before the score is reduced. Whatever
            // it reads from "marsgamescore" is still the score from before the purchase.
            commonCashMissionmars();
            // mynumber and the other temp values are class fields, not locals. Each one is written
            // and stored before its next use, so none of them carries meaning between calls.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice8"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The choice between the two formatters depends on the digit count of the stored
            // string. Up to six characters (for example "999999") uses CalculationBelow; "1000000"
            // and longer uses Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            // Each purchase adds exactly one level. The label shows the raw level string with no
            // formatting.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel8", trmplevel.ToString());
            marsterritoriesLevel[8].text = PlayerPrefs.GetString("marsterritoriesLevel8");
            // The event name and its guard flag share one key built from "T9" and the new level,
            // so slot 8 reports under T9, one higher than its array index. The flag is set to 1
            // right after the event is sent, so each level sends its event once per saved profile,
            // even if the player buys the same level again after a reset that leaves this flag in
            // place.
            if (PlayerPrefs.GetInt("T9.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel8")) == 0)
            {
                Analytics.CustomEvent("T9.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel8"));
                PlayerPrefs.SetInt("T9.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel8"), 1);
            }
            // The total grows by the benefit stored before this purchase, because the benefit is
            // raised only further down. Example: benefit 10550 and total 0 give a total of 10550,
            // and only then does the benefit become 21100.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit8"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());
            // The tier value picks a text suffix: 4→20%, 3→15%, 2→10%, 1→5%. Any other value, such
            // as 0, a negative number or anything above 4, shows the plain rate. The stored total
            // is not multiplied here; the percentage appears only in the label.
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
            // The benefit grows by a fixed 10550 per purchase, so it rises in a straight line
            // (10550, 21100, 31650…) while the price below doubles.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit8")) + BigInteger.Parse("10550");
            PlayerPrefs.SetString("marsterritoriesBenifit8", tempbenifit.ToString());
            marsterritoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit8"));
            // The price doubles on every purchase. Example: 1000 becomes 2000, then 4000, then
            // 8000, so after n purchases it equals the first price times 2^n. BigInteger keeps
            // this from overflowing.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice8", tempprice.ToString());
            marsterritoriesPrice[8].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice8"));
            // Called only after the score, level, total, benefit and price have all been stored,
            // so it sees the state after the purchase.
            marscommonTerritories();
            // Hides every highlight box from index 0 to 28, then turns on only the one for the
            // bought slot. The box array needs at least 29 entries, or this loop throws.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[8].gameObject.SetActive(true);
        }
        else
        {
            // Failed purchase: only the store pop-up is shown. The score, level, price and
            // analytics flags stay as they were.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 9 follows the same steps as slot 8. Its keys end in 9, its analytics prefix is "T10",
    /// and its benefit step is 27770.
    /// </summary>
    public void marsDublinIrelandClick()
    {
        // The same affordability rule applies. Equal values are accepted, and the score is
        // compared with this slot's own price key only.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice9")))
        {
            commonCashMissionmars();
            // The score is parsed again here rather than reused from the comparison. Both reads
            // come from the same stored string, so they hold the same value.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice9"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel9", trmplevel.ToString());
            marsterritoriesLevel[9].text = PlayerPrefs.GetString("marsterritoriesLevel9");
            // The guard key includes the level number, so reaching level 3 sets a flag separate
            // from level 2, and each level's event is sent once.
            if (PlayerPrefs.GetInt("T10.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel9")) == 0)
            {
                Analytics.CustomEvent("T10.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel9"));
                PlayerPrefs.SetInt("T10.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel9"), 1);
            }
            // The old benefit is added first, as in slot 8. Moving this below the benefit update
            // would add the new, larger benefit to the total instead.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit9"));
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
            // Example: a stored benefit of 27770 becomes 55540 after this purchase, and that
            // larger value is the amount added to the total on the next purchase.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit9")) + BigInteger.Parse("27770");
            PlayerPrefs.SetString("marsterritoriesBenifit9", tempbenifit.ToString());
            marsterritoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit9"));
            // Doubled here and shown through Calculations, never CalculationBelow, whatever the
            // length of the price string.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice9", tempprice.ToString());
            marsterritoriesPrice[9].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice9"));
            marscommonTerritories();
            // The same 29-box reset, then box 9 is shown. The array index and the key suffix match
            // for this slot.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[9].gameObject.SetActive(true);
        }
        else
        {
            // Nothing is deducted when the check fails; the player is only sent to the store.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 10: keys ending in 10, analytics prefix "T11", and a benefit step of 72220 per
    /// purchase.
    /// </summary>
    public void marsBronxNewYorkClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice10")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice10"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The length check runs on the newly stored string, after the price has been taken
            // off, not on the score before the purchase.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            // Level, benefit and price each use their own key for slot 10. The stored level string
            // has to parse as a number or this line throws.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel10", trmplevel.ToString());
            marsterritoriesLevel[10].text = PlayerPrefs.GetString("marsterritoriesLevel10");
            // Analytics key example: going from level 4 to 5 reads and sets "T11.mars.lvl_5". The
            // event fires only if that flag is still 0.
            if (PlayerPrefs.GetInt("T11.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel10")) == 0)
            {
                Analytics.CustomEvent("T11.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel10"));
                PlayerPrefs.SetInt("T11.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel10"), 1);
            }
            // The running total is shared by all slots and is stored once on each purchase.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit10"));
            PlayerPrefs.SetString("marsterritorytotal", temptotal.ToString());
            // The same tier check with the same four suffixes. The value is read from PlayerPrefs
            // each time rather than cached.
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
            // Example: after three purchases with a starting benefit of 72220, the stored benefit
            // is 72220 + 3×72220 = 288880.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit10")) + BigInteger.Parse("72220");
            PlayerPrefs.SetString("marsterritoriesBenifit10", tempbenifit.ToString());
            marsterritoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit10"));
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice10", tempprice.ToString());
            marsterritoriesPrice[10].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice10"));
            // Runs after all slot-10 values are stored, in the same place as in the other
            // handlers.
            marscommonTerritories();
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 10 ends up visible after the reset loop.
            marsterritoriesTransperntBox[10].gameObject.SetActive(true);
        }
        else
        {
            // Shown only when the score is below the price for slot 10.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 11: keys ending in 11, analytics prefix "T12", and a much larger benefit step of
    /// 2250000.
    /// </summary>
    public void marsNewDelhiIndiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice11")))
        {
            commonCashMissionmars();
            // The new score cannot go negative, because this line runs only after the score was
            // found to be at least the price.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice11"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            // Level example: a stored "7" becomes "8", which is then shown as is.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel11", trmplevel.ToString());
            marsterritoriesLevel[11].text = PlayerPrefs.GetString("marsterritoriesLevel11");
            // Uses prefix T12 for array index 11, keeping the one-higher offset used in every
            // handler in this file.
            if (PlayerPrefs.GetInt("T12.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel11")) == 0)
            {
                Analytics.CustomEvent("T12.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel11"));
                PlayerPrefs.SetInt("T12.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel11"), 1);
            }
            // The total gains the pre-update benefit, so the first purchase adds whatever starting
            // value "marsterritoriesBenifit11" held.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit11"));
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
            // Adds 2250000 per purchase. Example: 2250000 becomes 4500000.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit11")) + BigInteger.Parse("2250000");
            PlayerPrefs.SetString("marsterritoriesBenifit11", tempbenifit.ToString());
            marsterritoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit11"));
            // Example: a price of 5000 becomes 10000, and two purchases later it is 40000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice11", tempprice.ToString());
            marsterritoriesPrice[11].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice11"));
            marscommonTerritories();
            // The same reset of boxes 0 to 28 before showing box 11.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[11].gameObject.SetActive(true);
        }
        else
        {
            // Failure path for slot 11: only the store pop-up opens.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 12: keys ending in 12, analytics prefix "T13", and a benefit step of 9720000.
    /// </summary>
    public void marsBerlinGermanyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice12")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice12"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The formatter is chosen after the deduction. If a purchase brings the score down to
            // six digits or fewer, the label switches to CalculationBelow.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel12")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel12", trmplevel.ToString());
            marsterritoriesLevel[12].text = PlayerPrefs.GetString("marsterritoriesLevel12");
            // One flag per slot and level keeps the events unique. Example: "T13.mars.lvl_2" is
            // sent once and then marked as 1.
            if (PlayerPrefs.GetInt("T13.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel12")) == 0)
            {
                Analytics.CustomEvent("T13.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel12"));
                PlayerPrefs.SetInt("T13.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel12"), 1);
            }
            // The total is stored before the label is rebuilt, so the label below reads the
            // updated value.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit12"));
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
            // Example: 9720000 becomes 19440000 after one purchase.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit12")) + BigInteger.Parse("9720000");
            PlayerPrefs.SetString("marsterritoriesBenifit12", tempbenifit.ToString());
            marsterritoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit12"));
            // The doubled price is what the next affordability check on slot 12 compares against.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice12")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice12", tempprice.ToString());
            marsterritoriesPrice[12].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice12"));
            marscommonTerritories();
            // All boxes are hidden first, then box 12 is shown, so whichever slot was highlighted
            // before is turned off.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            // Shown when the score is below the price for slot 12.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 13: keys ending in 13, analytics prefix "T14", and the largest benefit step in this
    /// file, 277770000.
    /// </summary>
    public void marsBaliIndonesiaClick()
    {
        // As in the other handlers, only this slot's price key is read, and the check must pass
        // before any stored value changes.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice13")))
        {
            commonCashMissionmars();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice13"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel13")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel13", trmplevel.ToString());
            marsterritoriesLevel[13].text = PlayerPrefs.GetString("marsterritoriesLevel13");
            // The analytics key example: going from level 1 to 2 on this slot sends
            // "T14.mars.lvl_2" the first time only.
            if (PlayerPrefs.GetInt("T14.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel13")) == 0)
            {
                Analytics.CustomEvent("T14.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel13"));
                PlayerPrefs.SetInt("T14.mars.lvl_" + PlayerPrefs.GetString("marsterritoriesLevel13"), 1);
            }
            // The old benefit is added before it grows, which keeps the same order as in the other
            // five handlers.
            temptotal = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit13"));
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
            // Example: 277770000 becomes 555540000. The Calculations result for the benefit label
            // depends on that routine.
            tempbenifit = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit13")) + BigInteger.Parse("277770000");
            PlayerPrefs.SetString("marsterritoriesBenifit13", tempbenifit.ToString());
            marsterritoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit13"));
            // Doubling example: a price of 1000000 becomes 2000000, then 4000000 after the next
            // purchase.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice13", tempprice.ToString());
            marsterritoriesPrice[13].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice13"));
            marscommonTerritories();
            // Box 13 is shown after the loop, so that index must also lie within the 29-entry
            // range.
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            // Failure path for slot 13: the store pop-up opens and no stored value changes.
            marsstorePopUp.SetActive(true);
        }
    }
}
