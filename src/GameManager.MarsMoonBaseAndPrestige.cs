/*
 * Handles one Mars operations purchase and the prestige upgrade screen, keeping all progress in
 * PlayerPrefs: money-like values as decimal strings parsed to BigInteger, and prestige counters as
 * ints. A Mars purchase spends the score and raises that operation's level, its benefit, its price
 * and the hourly total, then refreshes the labels. The prestige panel opens only when no other
 * popup or panel is showing, and it fills the labels for seven upgrade slots from their stored
 * price, percentage and bar values. Each slot handler either opens the shared confirm popup and
 * sets that slot's bongMenuNBool flag, or hides the slot's price object. perclickvalueOfprestiage
 * scales tatalreput by 5% for each bar step of slot 0.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    #region MARS
    /// <summary>
    /// Buys one more level of Mars operation index 28, which analytics names O29. For example, with
    /// score 25 and price 10, the score becomes 15, the level rises by one and the stored price
    /// doubles to 20. Every key it reads with GetString must already hold a numeric string, because
    /// BigInteger.Parse throws on the empty default.
    /// </summary>
    public void marsmarsMoonBaseMauiWauiClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice28")))
        {
            commonCashMissionmars();

            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice28")));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // Scores of up to six digits (at most 999999) go through CalculationBelow, and longer
            // ones such as "1500000" go through Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
            {
                marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

            }
            else
            {
                marsgameScoreLabel.text = "M " + (Calculations(PlayerPrefs.GetString("marsgamescore")));

            }

            BigInteger tempmynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel28")) + BigInteger.Parse("1"));
            PlayerPrefs.SetString("marsoperationsLevel28", tempmynumber.ToString());
            marsOperationsLevel[28].text = PlayerPrefs.GetString("marsoperationsLevel28");

            // GetInt returns 0 for a key that was never set, so the custom event fires only the
            // first time this level is reached, and the key set to 1 blocks it after that.
            if (PlayerPrefs.GetInt("O29.mars.lvl_"+ PlayerPrefs.GetString("marsoperationsLevel28").ToString()) == 0)
            {
                Analytics.CustomEvent("O29.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel28").ToString());
                PlayerPrefs.SetInt("O29.mars.lvl_" + PlayerPrefs.GetString("marsoperationsLevel28").ToString(), 1);
            }

            // This unlock counter is kept apart from the displayed level and rises by one on each
            // purchase. It feeds the next-planet check that follows.
            BigInteger tempmynumberUnlockCount = BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsoperationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("UnlockmarsoperationsLevel28", tempmynumberUnlockCount.ToString());

          // The next-planet popup appears when the reputation, territories and operations unlock
          // counters for index 28 are all at least 3. The unlockNextPlanetOnce flag then keeps it
          // from reappearing on later purchases.
          if( BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockmarsoperationsLevel28")) >= 3 && PlayerPrefs.GetInt("unlockNextPlanetOnce")==0)
            {
                unlockNextPlanet.SetActive(true);

                PlayerPrefs.SetInt("unlockNextPlanetOnce", 1);

            }


            // The benefit added to the hourly total is the one in force before this purchase. The
            // benefit is raised only further down, so the raise applies to the next purchase.
            BigInteger numerc = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit28"));
            PlayerPrefs.SetString("marstotalhrs", numerc.ToString());

            // The suffix shows 5% for each marsbongBarValue2 step: 1 shows 5%, 2 shows 10%, 3
            // shows 15% and 4 shows 20%. Any other value shows the total alone. Only the text
            // changes here; the stored total is not multiplied.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ " + 20 + " %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ " + 15 + " %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ " + 10 + " %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ " + 5 + " %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }


            // Each purchase adds a fixed 600000000000000000000000 to this operation's benefit.
            BigInteger tempmynumber23 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit28")) + (BigInteger.Parse("600000000000000000000000"));
            PlayerPrefs.SetString("marsoperationsBenifit28", tempmynumber23.ToString());
            marsOperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit28"));

            // The price doubles on every purchase, so successive prices run 10, 20, 40 and so on
            // from a starting price of 10.
            BigInteger tempmynumberpricepaid = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice28")) * 2);
            PlayerPrefs.SetString("marsoperationsPrice28", tempmynumberpricepaid.ToString());
            marsOperationsPrice[28].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice28"));

            marscommonOperations();

            // Hides all 29 operation highlight boxes and then shows only the one for index 28,
            // marking the row just bought.
            for (int a = 0; a < 29; a++)
            {
                marsOperationsTransperntBox[a].gameObject.SetActive(false);
            }

            marsOperationsTransperntBox[28].gameObject.SetActive(true);
        }
        else //if buying is closed then open store
        {
            // When the score is below the price, nothing is spent and the store popup opens
            // instead.
            marsstorePopUp.SetActive(true);
        }
    }
    #endregion

    /// <summary>
    /// Opens the prestige panel and fills its labels. The long guard keeps it closed while any
    /// listed panel or popup is active, and bongPrestiage is itself in that list, so clicking again
    /// while the panel is open does nothing.
    /// </summary>
    public void PersitageClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            bongPrestiage.SetActive(true);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            // Each language code picks a literal prefix, and the prestige level is appended
            // directly after it. A code outside these thirteen leaves the label's previous text as
            // it was.
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                prestigelevelLabelflower.text = "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                prestigelevelLabelflower.text = "SU NIVEL Prestige" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                prestigelevelLabelflower.text = "Prestige LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                prestigelevelLabelflower.text = "VOTRE NIVEAU DE PRESTIGE" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                prestigelevelLabelflower.text = "您的声望等级" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                prestigelevelLabelflower.text = "ВАШ ПРЕСТИЖ УРОВЕНЬ" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                prestigelevelLabelflower.text = "Prestiżu POZIOM" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                prestigelevelLabelflower.text = "Seu nível de prestígio" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                prestigelevelLabelflower.text = "Je aanzien LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                prestigelevelLabelflower.text = "IL TUO livello di prestigio" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                prestigelevelLabelflower.text = "당신의 명성 LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                prestigelevelLabelflower.text = "Prestijinizi SEVİYE" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                prestigelevelLabelflower.text = "ك هيبة LEVEL"+PlayerPrefs.GetInt("prestigelevel").ToString();
            }

            // Slots 0–3 show their percentage with a plus sign and slots 4–6 with a minus sign.
            // The bar's x scale is 35 times its stored value, so a full bar of 4 gives 140.
            for (int a = 0; a < 4; a++)
            {
                PrestigePrice[a].text = PlayerPrefs.GetInt("bongPriceValue" + a).ToString();
                PrestigeLevelPercent[a].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue" + a) + "%";
                PrestigeBar[a].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue" + a))   ,1,1);
            }

            for (int a = 4; a < 7; a++)
            {
                PrestigePrice[a].text = PlayerPrefs.GetInt("bongPriceValue" + a).ToString();
                PrestigeLevelPercent[a].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + a) + "%";
                PrestigeBar[a].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue" + a))   ,1,1);
            }
        }


    }

    /// <summary>
    /// Hides the prestige panel. It changes no stored values.
    /// </summary>
    public void PersitageClose()
    {
        bongPrestiage.SetActive(false);
    }

    /// <summary>
    /// Hides presstigePopUP, which is one of the popups that blocks PersitageClick from opening the
    /// panel.
    /// </summary>
    public void presstigePopUPClose()
    {
        presstigePopUP.SetActive(false);
    }

    /// <summary>
    /// Grows tatalreput by 5% for each bar step of slot 0, using integer division, so the result
    /// truncates. For example, with 250 at bar 2: 250 × 10 = 2500, 2500 / 100 = 25, and the new
    /// value is 275. A bar of 0, or any value other than 1–4, leaves it unchanged. Each call
    /// compounds on the value already stored. commonlabelterrotriesvalues runs in every case.
    /// </summary>
    public void perclickvalueOfprestiage()
    {
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            // tempmynumber26 to tempmynumber28 are class fields that hold the product, the
            // increase and the new total.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            // The result is saved first and then read back into the field, so the field and the
            // stored value stay equal.
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("15"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("5"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }

        commonlabelterrotriesvalues();
    }


    #region friends with the boss
    /// <summary>
    /// Slot 0 handler. When totalbongs covers bongPriceValue0 and the bar is below its maximum of
    /// 4, it opens the shared confirm popup with that price and sets bongMenu1Bool. Otherwise it
    /// hides the slot's price object. In both cases it highlights slot 0.
    /// </summary>
    public void FriendsWithTheBoss()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0")) && (PlayerPrefs.GetInt("bongBarValue0") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            bongMenu1Bool = true;
        }
        else
        {
            // This runs when the player cannot afford the slot or the slot is already at bar 4.
            PrestigepriceObjects[0].SetActive(false);
        }

        // Clears all seven prestige highlight boxes and then shows only this slot's box.
        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[0].gameObject.SetActive(true);
    }
    #endregion
    #region BudFarmersClub
    /// <summary>
    /// Follows the same flow as FriendsWithTheBoss for slot 1, using bongPriceValue1 and
    /// bongBarValue1, and sets bongMenu2Bool.
    /// </summary>
    public void BudFarmersClub()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1")) && (PlayerPrefs.GetInt("bongBarValue1") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            bongMenu2Bool = true;
        }
        else
        {
            PrestigepriceObjects[1].SetActive(false);
        }

        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }
    #endregion
    #region  WeedLegalization
    /// <summary>
    /// Follows the same flow for slot 2 and sets bongMenu3Bool. Its bongBarValue2 is a different
    /// key from the marsbongBarValue2 that sets the Mars label suffix.
    /// </summary>
    public void WeedLegalization()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2")) && (PlayerPrefs.GetInt("bongBarValue2") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            bongMenu3Bool = true;
        }
        else
        {
            PrestigepriceObjects[2].SetActive(false);
        }

        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[2].gameObject.SetActive(true);
    }
    #endregion
    #region HighDemand
    /// <summary>
    /// Follows the same flow for slot 3 and sets bongMenu4Bool. This is the last slot that
    /// PersitageClick shows with a plus sign.
    /// </summary>
    public void HighDemand()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3")) && (PlayerPrefs.GetInt("bongBarValue3") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            bongMenu4Bool = true;
        }
        else
        {
            PrestigepriceObjects[3].SetActive(false);
        }

        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[3].gameObject.SetActive(true);
    }
    #endregion
    #region GoodRelationshipWithTheGangs
    /// <summary>
    /// Follows the same flow for slot 4, the first slot that PersitageClick shows with a minus
    /// sign, and sets bongMenu5Bool.
    /// </summary>
    public void GoodRelationshipWithTheGangs()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4")) && (PlayerPrefs.GetInt("bongBarValue4") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            bongMenu5Bool = true;
        }
        else
        {
            PrestigepriceObjects[4].SetActive(false);
        }

        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[4].gameObject.SetActive(true);
    }
    #endregion
    #region PowerOfBosssGirl
    /// <summary>
    /// Follows the same flow for slot 5, using bongPriceValue5 and bongBarValue5, and sets
    /// bongMenu6Bool.
    /// </summary>
    public void PowerOfBosssGirl()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5")) && (PlayerPrefs.GetInt("bongBarValue5") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            bongMenu6Bool = true;
        }
        else
        {
            PrestigepriceObjects[5].SetActive(false);
        }

        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[5].gameObject.SetActive(true);
    }
    #endregion
    #region FriendsInTheGovernment
    /// <summary>
    /// Follows the same flow for slot 6, the last of the seven, and sets bongMenu7Bool.
    /// </summary>
    public void FriendsInTheGovernment()
    {
        if ((PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6")) && (PlayerPrefs.GetInt("bongBarValue6") < 4))
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            bongMenu7Bool = true;
        }
        else
        {
            PrestigepriceObjects[6].SetActive(false);
        }

        for (int a = 0; a < 7; a++)
        {
            PrestigeTransperntBox[a].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[6].gameObject.SetActive(true);
    }
    #endregion
}
