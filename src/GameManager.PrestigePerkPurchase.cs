/*
 * Handles the yes and no answers of the prestige perk confirmation popup, spending the saved
 * "totalbongs" balance to level up one of seven perks. All perk state is kept in PlayerPrefs under
 * keys indexed 0 to 6 (price, percentage and bar level), and each value is written first and then
 * read back to refresh its UI label. Each level makes the next one cost 5 more, adds 5 to the
 * perk's percentage, lengthens its bar and sends an analytics event the first time that level is
 * reached. Perks 5 and 7 also reprice 29 territory or operation entries from their saved base
 * prices. Declining clears every pending perk flag without changing saved data.
 */
using UnityEngine;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Advertisements;
using Vector3 = UnityEngine.Vector3;




public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Runs one purchase block for each of the seven flags that is set. The checks are separate
    /// ifs, not else-ifs, so every flag that is true is processed in this one call. Each block
    /// clears its own flag, and the popup is hidden at the end in every case.
    /// </summary>
    public void BongMenuYesClick()
    {
        if (bongMenu1Bool)
        {
            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            // Each level makes the next one cost 5 more. A price of 10 becomes 15, and the label
            // shows the new price.
            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue0") + 5;
            PlayerPrefs.SetInt("bongPriceValue0", bongPriceValue);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();

            // The perk's bonus also grows by 5 per level, for example from 5 to 10, which shows as
            // "+ 10%".
            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", bongPerValue);
            PrestigeLevelPercent[0].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString() + "%";
            // Turning the bar object off and then on again makes Unity re-run the enable callbacks
            // on its components, even though it was already active.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // The bar level goes up by one, and the bar's x scale is set to 35 times the new
            // level, so level 3 gives a width of 105.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            PrestigeBar[0].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue0"), 1, 1);
            updateExtra();

            // A PlayerPrefs marker under the same key as the event name makes sure each level's
            // analytics event is sent only once per saved profile. The marker is read and written
            // with the level after the increment.
            if (PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"));
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"), 1);
            }

            // Perk 1 calls updateExtra and this label refresh after its own values are saved, so
            // both see the new percentage.
            commonlabelterrotriesvalues();
            // The flag is cleared so that a later confirmation does not buy this perk again.
            bongMenu1Bool = false;
        }
        if (bongMenu2Bool)
        {

            // Perk 2 follows the same steps with index 1 but calls no other refresh method.
            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue1") + 5;
            PlayerPrefs.SetInt("bongPriceValue1", bongPriceValue);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();

            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", bongPerValue);
            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString() + "%";
            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue1"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"));
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"), 1);
            }


            bongMenu2Bool = false;
        }

        if (bongMenu3Bool)
        {

            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue2") + 5;
            PlayerPrefs.SetInt("bongPriceValue2", bongPriceValue);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();

            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", bongPerValue);
            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString() + "%";
            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue2"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"));
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"), 1);
            }
            bongMenu3Bool = false;
        }

        if (bongMenu4Bool)
        {

            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue3") + 5;
            PlayerPrefs.SetInt("bongPriceValue3", bongPriceValue);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();

            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", bongPerValue);
            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() + "%";
            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue3"), 1, 1);
            // FuntimerExtra runs after the bar level and percentage for index 3 are saved, so it
            // reads the updated values.
            FuntimerExtra();

            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"));
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"), 1);
            }
            // The label refresh for perk 4 runs after the analytics step, once all of its saved
            // values are final.
            commonlabelterritoryvalues();


            bongMenu4Bool = false;
        }

        if (bongMenu5Bool)
        {


            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue4") + 5;
            PlayerPrefs.SetInt("bongPriceValue4", bongPriceValue);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();

            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", bongPerValue);
            // Perks 5, 6 and 7 show their percentage with a "- " prefix instead of "+ ", which
            // matches the price reductions applied below for perks 5 and 7.
            PrestigeLevelPercent[4].text = "- " + PlayerPrefs.GetInt("bongPercentageValue4").ToString() + "%";
            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue4"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"));
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"), 1);
            }

            // Every one of the 29 territory prices is rebuilt from its saved base price, so
            // discounts do not stack from one purchase to the next. Each index needs a numeric
            // "territoriesPriceBong" and "territoriesLevel" string. A missing key reads as an
            // empty string, and parsing it throws.
            for (int i = 0; i < 29; i++)
            {
                // The int percentage is turned into a BigInteger by formatting it and parsing it
                // back. It is then multiplied by the base price.
                BigInteger Hundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));

                // BigInteger division rounds toward zero, so the discount drops any fractional
                // part. A base of 1005 at 10% gives 10050 / 100 = 100.
                BigInteger supermass = BigInteger.Divide(Hundred, BigInteger.Parse("100"));

                // The discounted price is the base minus the discount. For example, 1000 at 10%
                // gives 1000 - 100 = 900.
                BigInteger totalSuper = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - supermass;

                // The discounted base is doubled once per territory level. 900 at level 3 gives
                // 900 × 8 = 7200.
                BigInteger update = totalSuper * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));

                // The result overwrites the current price key as a decimal string, and the label
                // shows it after formatting with Calculations.
                PlayerPrefs.SetString("territoriesPrice" + i, update.ToString());
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            }
            bongMenu5Bool = false;
        }

        if (bongMenu6Bool)
        {


            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue5") + 5;
            PlayerPrefs.SetInt("bongPriceValue5", bongPriceValue);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();

            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue5") + 5;
            PlayerPrefs.SetInt("bongPercentageValue5", bongPerValue);
            // Perk 6 only deducts, saves and shows its values here. Its effect is applied through
            // reputationPlayerperfs below.
            PrestigeLevelPercent[5].text = "- " + PlayerPrefs.GetInt("bongPercentageValue5").ToString() + "%";
            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);
            PrestigeBar[5].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue5"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"));
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"), 1);
            }
            // reputationPlayerperfs runs after the new percentage is saved, so it reads the
            // updated value.
            reputationPlayerperfs();
            bongMenu6Bool = false;
        }

        if (bongMenu7Bool)
        {


            int totalBongValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6");
            PlayerPrefs.SetInt("totalbongs", totalBongValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue6") + 5;
            PlayerPrefs.SetInt("bongPriceValue6", bongPriceValue);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();

            int bongPerValue = PlayerPrefs.GetInt("bongPercentageValue6") + 5;
            PlayerPrefs.SetInt("bongPercentageValue6", bongPerValue);
            PrestigeLevelPercent[6].text = "- " + PlayerPrefs.GetInt("bongPercentageValue6").ToString() + "%";
            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);
            PrestigeBar[6].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue6"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"));
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"), 1);
            }
            // This loop works the same way as the territory loop in perk 5. It reads the
            // "operationsPriceBong" and "operationsLevel" keys for indices 0 to 28 and writes
            // "operationsPrice" plus the OperationsPrice labels.
            for (int i = 0; i < 29; i++)
            {
                // The discount uses perk 7's own percentage, index 6, not perk 5's.
                BigInteger Hundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));

                BigInteger supermass = BigInteger.Divide(Hundred, BigInteger.Parse("100"));

                BigInteger totalSuper = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - supermass;

                // As with territories, the price doubles per operation level. A base of 200 at 15%
                // gives 200 - 30 = 170, and at level 2 that becomes 680.
                BigInteger update = totalSuper * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));

                PlayerPrefs.SetString("operationsPrice" + i, update.ToString());
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            }
            bongMenu7Bool = false;
        }

        // The popup is hidden even when no flag was set, so confirming with nothing pending simply
        // closes it.
        bongmenupopup.SetActive(false);
    }
    /// <summary>
    /// Cancels the pending purchase by clearing all seven flags, so the next "yes" click cannot
    /// apply a choice made earlier. No PlayerPrefs values are changed.
    /// </summary>
    public void BongMenuNoClick()
    {
        bongMenu1Bool = false;
        bongMenu2Bool = false;
        bongMenu3Bool = false;
        bongMenu4Bool = false;
        bongMenu5Bool = false;
        bongMenu6Bool = false;
        bongMenu7Bool = false;
        bongmenupopup.SetActive(false);
    }
} 
