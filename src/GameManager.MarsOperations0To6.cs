/*
 * Buys a level of one of seven mars operations, numbered 0 to 6 by the array slots and PlayerPrefs
 * key suffixes each click handler touches. A handler charges the price from the mars score, or
 * opens the store pop-up when the score is short. All amounts are decimal strings in PlayerPrefs,
 * parsed as BigInteger, which has no fixed upper limit. A purchase deducts the price, raises the
 * level and sends a one-time analytics event. It adds the benefit to the hourly total (even slots)
 * or the capacity total (odd slots), raises the next benefit by a fixed step, doubles the price,
 * then runs marscommonOperations.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /*Widgets below*/
    //Updating Operations
    public void marsCarTrunkBlueberryHazeClick()
    {
        // Gate for slot 0: the purchase goes ahead only when the stored score is at least the
        // stored price, so an equal score is enough and leaves exactly 0. Both keys must already
        // hold integer strings, or BigInteger.Parse throws a FormatException before anything is
        // changed.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice0")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
           
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice0"));
            // The difference is kept in the class field mynumber as well as written back to
            // PlayerPrefs, and it cannot be negative because of the gate above.
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The label format is chosen by the digit count of the stored score: 999999 (six
            // characters) goes through CalculationBelow, while 1000000 (seven) goes through
            // Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));            
            }
            else
            {
            
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
               
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel0")) + BigInteger.Parse("1");
            // The level is incremented as a BigInteger and stored back as a string, so "4" becomes
            // "5".
            PlayerPrefs.SetString("marsoperationsLevel0", marsoperationsLevelConvert.ToString());
            // The level label shows the raw stored string, with no Calculations formatting, unlike
            // the price and benefit labels.
            marsOperationsLevel[0].text = PlayerPrefs.GetString("marsoperationsLevel0");
            {
                // The key is built from the level just stored, so going from 4 to 5 checks
                // "O1.mars.lvl_5". GetInt returns 0 for a key never set, so the event is sent only
                // the first time this level is reached.
                if (PlayerPrefs.GetInt("O1.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel0")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O1.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel0"));
                    // Setting the flag to 1 blocks a second event for the same level, even if the
                    // level string is later reached again.
                    PlayerPrefs.SetInt("O1.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel0"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalhrsConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit0"));
            // Slot 0 feeds the hourly total, and the benefit added is the value from before the
            // step below raises it. For example, a total of 1000 and a benefit of 200 give 1200,
            // and the next benefit becomes 400.
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsConvert.ToString());
            // The suffix depends only on marsbongBarValue2: values 1 to 4 append 5, 10, 15 or 20
            // percent, and any other value, including 0 for an unset key, shows the total alone.
            // The suffix is text only; the stored total is not scaled here.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %");
            }
            else
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr");
            }
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit0")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("marsoperationsBenifit0", marsoperationsBenifitConvert.ToString());
            // The label shows the benefit of the next purchase, already raised by the flat step of
            // 200, so benefits grow linearly.
            marsOperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit0"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice0")) * BigInteger.Parse("2");
            // The price doubles with each purchase, so after n purchases it is the starting price
            // times 2^n. For example, a start of 500 goes to 1000, 2000, then 4000.
            PlayerPrefs.SetString("marsoperationsPrice0", marsoperationsPriceConvert.ToString());
            marsOperationsPrice[0].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice0"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // All of the first 29 boxes are hidden before the slot 0 box is shown, so this
                // slot's box stays visible among them. The array needs at least 29 entries, or
                // this throws an IndexOutOfRangeException.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[0].gameObject.SetActive(true);
        }
        else
        {
            // When the score is short, no key changes, neither the mission step nor the common
            // step runs, and only the store pop-up is shown.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 1 follows the slot 0 flow, but its benefit feeds marstotalcapacity, so no hourly label
    /// is refreshed. Its next benefit rises by 1500.
    /// </summary>
    public void marsCabineCinderella99Click()
    {
        // The comparison uses marsoperationsPrice1, so an equal score is enough here as well.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice1")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
           
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice1"));
            // The new score is stored before any label or level change, and is reread from
            // PlayerPrefs for display.
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // This uses the same six-character split between CalculationBelow and Calculations as
            // the other slots.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }          
            else
            {
            
                marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel1", marsoperationsLevelConvert.ToString());
            // Array index 1 matches the key suffix 1, and every handler here keeps the index and
            // suffix equal.
            marsOperationsLevel[1].text = PlayerPrefs.GetString("marsoperationsLevel1");
            {
                // The analytics prefix is O2 for slot 1, one above the index, so slot n uses
                // O(n+1). For example, reaching level 3 checks "O2.mars.lvl_3".
                if (PlayerPrefs.GetInt("O2.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel1")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O2.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel1"));
                    // The per-level flag keys mean each level of each slot produces its own single
                    // event.
                    PlayerPrefs.SetInt("O2.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel1"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalcapacityConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit1"));
            // Capacity grows by the benefit before it is raised. For example, capacity 5000 plus
            // benefit 1500 gives 6500, and the next benefit becomes 3000.
            PlayerPrefs.SetString("marstotalcapacity", marstotalcapacityConvert.ToString());
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit1")) + BigInteger.Parse("1500");
            PlayerPrefs.SetString("marsoperationsBenifit1", marsoperationsBenifitConvert.ToString());
            // The flat step of 1500 keeps slot 1 benefits linear while its price below doubles.
            marsOperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit1"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice1", marsoperationsPriceConvert.ToString());
            // The price label shows the doubled cost of the next purchase; 3000 becomes 6000.
            marsOperationsPrice[1].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice1"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // All 29 boxes are hidden before the box at index 1 is turned on, so an earlier
                // slot's highlight does not remain.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[1].gameObject.SetActive(true);
        }
        else
        {
            // This is the same fallback as slot 0: the pop-up opens and all stored values stay as
            // they were.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 2 feeds the hourly total like slot 0, with a benefit step of 7000 and analytics prefix
    /// O3.
    /// </summary>
    public void marsClosetBigBudClick()
    {
        // The stored score is compared with marsoperationsPrice2, and equality passes.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice2")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
         
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice2"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // A score string of seven or more characters is shown through Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
            
            marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel2")) + BigInteger.Parse("1");
            // The level is stored before the analytics check so that the key below names the new
            // level.
            PlayerPrefs.SetString("marsoperationsLevel2", marsoperationsLevelConvert.ToString());
            marsOperationsLevel[2].text = PlayerPrefs.GetString("marsoperationsLevel2");
            {
                // Reaching level 10 checks "O3.mars.lvl_10", which differs from every other
                // level's key, so each level fires once.
                if (PlayerPrefs.GetInt("O3.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel2")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O3.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel2"));
                    PlayerPrefs.SetInt("O3.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel2"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalhrsConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit2"));
            // For example, hours 10000 plus benefit 7000 give 17000, and the next benefit becomes
            // 14000.
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsConvert.ToString());
            // These are the same four bonus tiers as in slot 0, and a value of 5 or more shows no
            // suffix.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %");
            }
            else
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr");
            }
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit2")) + BigInteger.Parse("7000");
            PlayerPrefs.SetString("marsoperationsBenifit2", marsoperationsBenifitConvert.ToString());
            // The label shows the benefit after the step of 7000.
            marsOperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit2"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice2")) * BigInteger.Parse("2");
            // The doubling means a price of 8000 is stored as 16000 for the next purchase.
            PlayerPrefs.SetString("marsoperationsPrice2", marsoperationsPriceConvert.ToString());
            marsOperationsPrice[2].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice2"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // The loop fixes the count at 29, regardless of how many operation slots these
                // handlers cover.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[2].gameObject.SetActive(true);
        }
        else
        {
            // An unaffordable click only opens the pop-up.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 3 feeds capacity like slot 1, with a benefit step of 6000 and analytics prefix O4.
    /// </summary>
    public void marsSecretRoomAlienOGClick()
    {
        // The comparison reads marsoperationsPrice3, and the purchase requires score >= price.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice3")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
         
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice3"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // Up to six digits use CalculationBelow, and longer scores use Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }         
            else
            {
            
            marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel3", marsoperationsLevelConvert.ToString());
            marsOperationsLevel[3].text = PlayerPrefs.GetString("marsoperationsLevel3");
            {
                // Level 2 reached here checks "O4.mars.lvl_2", which is a separate flag from
                // O1.mars.lvl_2 of slot 0.
                if (PlayerPrefs.GetInt("O4.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel3")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O4.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel3"));
                    PlayerPrefs.SetInt("O4.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel3"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalcapacityConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit3"));
            // For example, capacity 20000 plus benefit 6000 give 26000, and the next benefit
            // becomes 12000.
            PlayerPrefs.SetString("marstotalcapacity", marstotalcapacityConvert.ToString());
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit3")) + BigInteger.Parse("6000");
            PlayerPrefs.SetString("marsoperationsBenifit3", marsoperationsBenifitConvert.ToString());
            // The label shows the raised benefit, 6000 above the one just applied.
            marsOperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit3"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice3")) * BigInteger.Parse("2");
            // The price doubles; 1000 is stored as 2000.
            PlayerPrefs.SetString("marsoperationsPrice3", marsoperationsPriceConvert.ToString());
            marsOperationsPrice[3].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice3"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // Every box in the first 29 is deactivated, and then the box at index 3 is turned
                // on.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            // When the score is short, only the store pop-up appears.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 4 feeds the hourly total with a benefit step of 28000 and analytics prefix O5.
    /// </summary>
    public void marsSmallApartmentWhiteWidowClick()
    {
        // The price key is marsoperationsPrice4, and an equal score passes.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice4")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
           
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice4"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The score format is chosen by character count after the deduction, not before.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
            
            marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel4", marsoperationsLevelConvert.ToString());
            marsOperationsLevel[4].text = PlayerPrefs.GetString("marsoperationsLevel4");
            {
                // The key uses the level just stored; level 7 checks "O5.mars.lvl_7".
                if (PlayerPrefs.GetInt("O5.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel4")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O5.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel4"));
                    PlayerPrefs.SetInt("O5.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel4"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalhrsConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit4"));
            // For example, hours 50000 plus benefit 28000 give 78000, and the next benefit becomes
            // 56000.
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsConvert.ToString());
            // Tiers 1 to 4 append 5 to 20 percent in steps of 5, and any other value shows the
            // plain total.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %");
            }
            else
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr");
            }
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit4")) + BigInteger.Parse("28000");
            PlayerPrefs.SetString("marsoperationsBenifit4", marsoperationsBenifitConvert.ToString());
            // The label shows the benefit after the step of 28000.
            marsOperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit4"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice4")) * BigInteger.Parse("2");
            // The price doubles; 40000 becomes 80000.
            PlayerPrefs.SetString("marsoperationsPrice4", marsoperationsPriceConvert.ToString());
            marsOperationsPrice[4].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice4"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // All 29 boxes are hidden before the box at index 4 is shown.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            // No stored value changes on this path.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 5 feeds capacity with a benefit step of 160000 and analytics prefix O6.
    /// </summary>
    public void marsLodgeBlueCheeseClick()
    {
        // The comparison reads marsoperationsPrice5, and the score must be at least that.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice5")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
          
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice5"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // A score of 123456 uses CalculationBelow, and 1234567 uses Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
            }
            else
            {
            
            marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel5", marsoperationsLevelConvert.ToString());
            marsOperationsLevel[5].text = PlayerPrefs.GetString("marsoperationsLevel5");
            {
                // Level 12 checks "O6.mars.lvl_12", and the flag set below stops repeats.
                if (PlayerPrefs.GetInt("O6.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel5")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O6.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel5"));
                    PlayerPrefs.SetInt("O6.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel5"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalcapacityConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit5"));
            // For example, capacity 200000 plus benefit 160000 give 360000, and the next benefit
            // becomes 320000.
            PlayerPrefs.SetString("marstotalcapacity", marstotalcapacityConvert.ToString());
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit5")) + BigInteger.Parse("160000");
            PlayerPrefs.SetString("marsoperationsBenifit5", marsoperationsBenifitConvert.ToString());
            // The label shows the benefit after the step of 160000.
            marsOperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit5"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice5")) * BigInteger.Parse("2");
            // The doubled price is stored before it is displayed.
            PlayerPrefs.SetString("marsoperationsPrice5", marsoperationsPriceConvert.ToString());
            marsOperationsPrice[5].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice5"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // The first 29 boxes are deactivated, and then index 5 is shown.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[5].gameObject.SetActive(true);
        }
        else
        {
            // When the score is short, only the pop-up opens.
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 6 feeds the hourly total with the largest benefit step here, 600000, and analytics
    /// prefix O7.
    /// </summary>
    public void marsCondoOGKushClick()
    {
        // The price key is marsoperationsPrice6, and an equal score is enough.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice6")))
        {
            //Common Cash Mission code
            commonCashMissionmars();
            //Deduct Operations Price from Game Score 
          
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice6"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The same six-character split picks the formatter for the score label.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));     
            }
            else
            {
            
            marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }


            //Operations Level Upgrade
            BigInteger marsoperationsLevelConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel6", marsoperationsLevelConvert.ToString());
            marsOperationsLevel[6].text = PlayerPrefs.GetString("marsoperationsLevel6");
            {
                // Level 2 of slot 6 checks "O7.mars.lvl_2".
                if (PlayerPrefs.GetInt("O7.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel6")) == 0)
                {
                    //Analytics event for the new level
                    Analytics.CustomEvent("O7.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel6"));
                    PlayerPrefs.SetInt("O7.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel6"), 1);
                }
            }
            //Benifits Operations
            BigInteger marstotalhrsConvert = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit6"));
            // For example, hours 600000 plus benefit 600000 give 1200000, and the next benefit
            // becomes 1200000.
            PlayerPrefs.SetString("marstotalhrs", marstotalhrsConvert.ToString());
            // The same tiers apply: 4, 3, 2 and 1 give 20, 15, 10 and 5 percent, and anything else
            // gives no suffix.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 20 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 15 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 10 %");
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n+ 5 %");
            }
            else
            {
                marsfarmTotalHours.text = ("M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr");
            }
            //Next Benifit
            BigInteger marsoperationsBenifitConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit6")) + BigInteger.Parse("600000");
            PlayerPrefs.SetString("marsoperationsBenifit6", marsoperationsBenifitConvert.ToString());
            // The label shows the benefit after the step of 600000.
            marsOperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit6"));
            //Next Price
            BigInteger marsoperationsPriceConvert = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice6")) * BigInteger.Parse("2");
            // The price doubles; 2000000 becomes 4000000.
            PlayerPrefs.SetString("marsoperationsPrice6", marsoperationsPriceConvert.ToString());
            marsOperationsPrice[6].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice6"));
            //Common Operations code
            marscommonOperations();
            //Disabling Box
            for (int i = 0; i < 29; i++)
            {
                // All 29 boxes are hidden before index 6, the last slot in these handlers, is
                // shown.
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            //Enabling Current Box
            marsOperationsTransperntBox[6].gameObject.SetActive(true);
        }
        else
        {
            // Declining the purchase leaves every key as it was and only opens the store pop-up.
            marsstorePopUp.SetActive(true);
        }
    }
}
