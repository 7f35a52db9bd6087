/*
 * Drives the GameManager's leaderboard, oil-well farm panel and skin selection. Three coroutines
 * use WWW to register the player's id, name and score with the backend, then refresh the top list
 * and the player's rank into the leaderboardValues labels. The farm panel draws the stored
 * earnedvalue against totalcapacity as a bar. Collecting adds the earned value, plus an optional
 * percentage bonus, to gamescore, FBIscore and levelindicate, awards one-off missions and then
 * zeroes earnedvalue. All progress is kept in PlayerPrefs as digit strings parsed into BigInteger,
 * and skins are four mutually exclusive object roots that equip methods persist as flags and
 * previews restore after six seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Numerics;
using Quaternion = UnityEngine.Quaternion;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary> 
    /// Ranklist
    /// </summary>

    IEnumerator CheckfetchRankList()
    {
        // Fetches the top list as one comma-separated string. The coroutine yields until the
        // request finishes, then swaps the loading indicator for the online scroll view before
        // filling labels.
        string url = "http://game-backend.example//backend/oilTycoon/fetchscorelist.php";

        WWW check = new WWW(url);
        yield return check;

        leadloading.SetActive(false);
        leaderboardScrollOnline.SetActive(true);

        string s = check.text;
        // tempvaluestrings is a shared field. Pieces alternate name, score, name, score, so even
        // indexes go into labels as they are and odd indexes are formatted by Calculations.
        tempvaluestrings = s.Split(',');
        // The last split piece is never written. For example, "a,10,b,20," splits into five pieces
        // and only indexes 0 to 3 reach labels. leaderboardValues needs at least as many labels as
        // pieces minus one.
        for (int a = 0; a < (tempvaluestrings.Length-1); a++)
        {
            tempvaluestrings[a]= tempvaluestrings[a].Trim();
            if (a % 2 == 0)
            {
                leaderboardValues[a].text = tempvaluestrings[a];

            }
            else
            {
                leaderboardValues[a].text = Calculations(tempvaluestrings[a]) ;

            }
           



        }

    }

    void fetchRankuser()
    {
        // StartCoroutine with a string name finds the method by name at run time, so renaming
        // CheckfetchRank breaks this call without a compile error.
        StartCoroutine("CheckfetchRank");
    }

    IEnumerator CheckfetchRank()
    {
        // The user id comes from PlayerPrefs and is URL-escaped so that reserved characters
        // survive the query string.
        string url = "http://game-backend.example//backend/oilTycoon/getrank.php?userid=" + WWW.EscapeURL(PlayerPrefs.GetString("userid"));

        WWW check = new WWW(url);
        yield return check;
        // The reply is parsed as a bare integer rank. Ranks 1 to 10 already appear in the top
        // list, so the extra row (object 10, labels 20 and 21) is shown with the local name and
        // score only for ranks above 10, and hidden otherwise.
        if (int.Parse(check.text) > 10)
        {
            LeaderBoardObjectsOnline[10].SetActive(true);
            leaderBoardPlayersrank.text = "# " + check.text;
            leaderboardValues[20].text = PlayerPrefs.GetString("username");
            // The score goes through Calculations like the list scores.
            leaderboardValues[21].text = Calculations(PlayerPrefs.GetString("gamescore"));

        }
        else
        {
            LeaderBoardObjectsOnline[10].SetActive(false);
        }
      
    }

    void RegisteredUser()
    {
        StartCoroutine("CheckRegisteredUser");
    }

    IEnumerator CheckRegisteredUser()
    {
        // Id and name are escaped, while the score is sent as the raw digit string stored in
        // gamescore.
        string url = "http://game-backend.example//backend/oilTycoon/registeruser.php?userid=" + WWW.EscapeURL(PlayerPrefs.GetString("userid")) +
            "&username=" + WWW.EscapeURL(PlayerPrefs.GetString("username")) + "&score=" + PlayerPrefs.GetString("gamescore");

        WWW check = new WWW(url);
        yield return check;
        // Both refreshes start only after the registration request has returned, so the list and
        // the rank are fetched after the new score was sent.
        fetchRankList();
        fetchRankuser();
    }

    public void leaderboardClose()
    {
        leaderboard.SetActive(false);
    }

    public void FarmClick()
    {
        // The farm panel opens only when none of these panels, popups or tutorial steps is active,
        // so it never opens on top of another dialog.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf &&
            !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf &&
            !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf
             && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf
             && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
             && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf
             && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf
             && !luckySpinPopup.activeSelf
             && !bongmenupopup.activeSelf
             && !noAdsPopup.activeSelf
             && !moreGamesPopup.activeSelf
             && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
            

        {


           
            farm.SetActive(true);
            // If totalcapacity or totalhrs is not above zero, the panel still opens, but the bar,
            // labels, notification and ad button are left as they were.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") &&
                BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {



                // The indicator width runs from 0 to 125 and is scaled by the earned/capacity
                // ratio. For example, earned 40 and capacity 100 gives 40*125/100 = 50.
                tempindicatevaluefarm = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                // Integer division truncates. For example, earned 33 and capacity 100 gives
                // 4125/100 = 41, not 41.25. The quotient is then passed through int.Parse, so it
                // has to fit in an int.
                tempindicatevaluefarm1 = BigInteger.Divide(tempindicatevaluefarm, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                farmindicator.transform.localScale = new Vector3(int.Parse(tempindicatevaluefarm1.ToString()), 1, 1);
                // When the wells are full, the bar is clamped. For example, earned 150 and
                // capacity 100 first gives width 187, which is then replaced by 125, and
                // earnedvalue is capped at 100 so a collection never pays more than capacity.
                if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
                {
                    farmindicator.transform.localScale = new Vector3(125, 1, 1);
                    watchAnAdFarm.SetActive(true);
                    PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                    // Both branches refresh the operation labels only after earnedvalue has its
                    // final value for this opening.
                    commonlabeloperationvalues();
                    farmNotification.SetActive(true);
                }
                else
                {
                    farmNotification.SetActive(false);
                   
                    commonlabeloperationvalues();
                    watchAnAdFarm.SetActive(false);
                }
            }
        }
    }
    public void FarmClose()
    {
        farm.SetActive(false);
    }
    public void increaseFarmClick()
    {

        farm.SetActive(false);
        // The farm panel is hidden first, so OperationsClick's own open-panel check does not find
        // the farm still active.
        OperationsClick();

    }
    public void collectFarmClick()
    {
        farm.SetActive(false);


        // collectFarmmynumber3 is a shared field. It is reset here so that a bonus from an earlier
        // collection is not added again when the bonus bar is empty.
        collectFarmmynumber3 = 0;
        if (PlayerPrefs.GetInt("bongBarValue1") > 0)
        {
        

            tempmynumber23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), 
                BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));

            // The bonus is a whole percentage of the earned value, truncated. For example, earned
            // 2000 with bongPercentageValue1 25 gives 50000/100 = 500.
            collectFarmmynumber3 = BigInteger.Divide(tempmynumber23, BigInteger.Parse("100"));

              
            
           

        }
        // With earned 2000 and bonus 500, the score grows by 2500. The same sum is added to
        // FBIscore and to levelindicate below.
        tempmynumber22 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;


        PlayerPrefs.SetString("gamescore", tempmynumber22.ToString());
        tempmynumber66 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
        PlayerPrefs.SetString("FBIscore", tempmynumber66.ToString());
        // Scores of up to six digits are formatted by CalculationBelow and longer ones by
        // Calculations, so 999999 and 1000000 take different paths.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3;
        PlayerPrefs.SetString("levelindicate", tempindicate.ToString());
        // The level calculations run after levelindicate is saved, so they read the new total.
        commonlevelCalucation(); levelCalucation();
        CountDownTimer.instance.counterValue = 0;

        // Each mission check compares only the earned value, without the bonus, against a fixed
        // threshold. It requires the previous mission's flag at 1, its own completedN flag at 0
        // and missionNexttimerbuffer at or below zero, and then sets completedN so it fires only
        // once. All checks must run before earnedvalue is reset at the end.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("50000") && PlayerPrefs.GetInt("completed16") == 0
          && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission6task2", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Get 50K from the Oil Wells\nat once";
             // The shared mission popup is closed again by missionPopupClose after three seconds.
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed16", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("completed39") == 0
        && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission14task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Collect " + "$ 10T from \nOil Wells";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed39", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("completed51") == 0
         && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission18task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Collect " + "$10AA from \nOil Wells at once";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed51", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("1000000000000000000") && PlayerPrefs.GetInt("completed63") == 0
         && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission22task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Get " + "$1AB from \nOil Wells at once";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed63", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("completed77") == 0
    && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission26task3", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Collect " + "$10AC from \nOil Wells at once";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed77", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt("completed79") == 0
    && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission27task2", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Get " + "$100AC from \nOil Wells at once";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed79", 1);
        }
        // The checks do not exclude each other. If several qualify in one call, each writes to the
        // same popup, and the label of the last one is the one left visible.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("50000000000000000000000") && PlayerPrefs.GetInt("completed87") == 0
          && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission30task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Get " + "$50AC from \nOil Wells at once";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed87", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("200000000000000000000000000000") && PlayerPrefs.GetInt("completed98") == 0
    && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission33task3", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = "Collect " + "$200AE from \nOil Wells at once";
             StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed98", 1);
        }
        // The collection time is stored as DateTime.ToBinary text, so readers must turn it back
        // with DateTime.FromBinary. Clearing farmtime and earnedvalue makes the wells start
        // accumulating from zero.
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("farmtime", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            commonlabeloperationvalues();

    }
    public void farmUnlockclose()
    {
   

        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }
    void commonCashMission()
    {
        // Casts a ray from the camera through the pointer position. Nothing is spawned when it
        // hits no collider.
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit))
        {
            myObject1 = Instantiate(labels[2] as GameObject,
                    new Vector3(hit.point.x, hit.point.y, hit.point.z),
                    Quaternion.identity);

            // Assigning transform.parent keeps the object's world scale, so localScale is set back
            // to 1 afterwards to take on the parent's scale.
            myObject1.transform.parent = myobjectpos5.transform;
            myObject1.transform.localScale = new Vector3(1,1,1);
        }
    }
    public void skintimmer()
    {

        // The preview methods run this once per second through InvokeRepeating. The label counts
        // 5, 4, 3, 2, 1, and on the sixth call the repeat is cancelled, the counter reset and the
        // label cleared.
        skincounttimer++;

        countdownlabel.text = (6 - skincounttimer).ToString();
        if (skincounttimer >= 6)
        {

            CancelInvoke("skintimmer");

            skincounttimer = 0;
            countdownlabel.text = string.Empty;

        }
    }
    public void LateNightSkinPreview()
    {
       

        // Shows only the late-night root as a preview and saves no flag. The main menu and the
        // weedpacket collider stay off until showtheskin restores the equipped skin after six
        // seconds, in step with the skintimmer countdown.
        customization.SetActive(false);
        activateobjectsSingle.SetActive(false);
        NightactivateobjectsSingle.SetActive(true);
        SnowactivateobjectsSingle.SetActive(false);
        SnowNightactivateobjectsSingle.SetActive(false);
        StartCoroutine(showtheskin(6));
        InvokeRepeating("skintimmer", 1, 1);
        mainMenu.SetActive(false);
        StoreClose();
        weedpacket.transform.GetComponent<BoxCollider>().enabled = false;
    }
    public void SnowyDaySkinPreview()
    {

        // Same preview as LateNightSkinPreview, but with the snowy-day root.
        customization.SetActive(false);
        activateobjectsSingle.SetActive(false);
        NightactivateobjectsSingle.SetActive(false);
        SnowactivateobjectsSingle.SetActive(true);
        SnowNightactivateobjectsSingle.SetActive(false);
        StartCoroutine(showtheskin(6));
        InvokeRepeating("skintimmer", 1, 1);
        mainMenu.SetActive(false);
        StoreClose();
        weedpacket.transform.GetComponent<BoxCollider>().enabled = false;
    }
    public void SnowyNightSkinPreview()
    {
      
        
        // Same preview as LateNightSkinPreview, but with the snowy-night root.
        customization.SetActive(false);
        activateobjectsSingle.SetActive(false);
        NightactivateobjectsSingle.SetActive(false);
        SnowactivateobjectsSingle.SetActive(false);
        SnowNightactivateobjectsSingle.SetActive(true);
        StartCoroutine(showtheskin(6));
        InvokeRepeating("skintimmer", 1, 1);
        mainMenu.SetActive(false);
        StoreClose();
        weedpacket.transform.GetComponent<BoxCollider>().enabled = false;
    }
    public void DaySkinEquip()
    {

        // Activates the day root and writes exactly one of the four show flags as 1. ShowWhichSkin
        // later reads these flags to put the skin back after a preview.
        customization.SetActive(false);       
        activateobjectsSingle.SetActive(true);
        NightactivateobjectsSingle.SetActive(false);
        SnowactivateobjectsSingle.SetActive(false);
        SnowNightactivateobjectsSingle.SetActive(false);
        PlayerPrefs.SetInt("showunlockdayskin", 1);
        PlayerPrefs.SetInt("showunlocklatenightskin", 0);
        PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
        PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
        SkinsTabClick();
        // All highlight boxes are hidden, then the one for this skin is shown. Indexes 0 to 3
        // follow the order day, late night, snowy day, snowy night, so skinTransperntBox needs at
        // least four entries.
        for (int a = 0; a < skinTransperntBox.Length; a++)
        {
            skinTransperntBox[a].gameObject.SetActive(false);
        }
        skinTransperntBox[0].gameObject.SetActive(true);
    }
    public void LateNightSkinEquip()
    {
 
        // Same steps as DaySkinEquip, with the late-night root, its flag and box 1.
        customization.SetActive(false);
        activateobjectsSingle.SetActive(false);
        NightactivateobjectsSingle.SetActive(true);
        SnowactivateobjectsSingle.SetActive(false);
        SnowNightactivateobjectsSingle.SetActive(false);
        PlayerPrefs.SetInt("showunlockdayskin", 0);
        PlayerPrefs.SetInt("showunlocklatenightskin", 1);
        PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
        PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
        SkinsTabClick();
        for (int a = 0; a < skinTransperntBox.Length; a++)
        {
            skinTransperntBox[a].gameObject.SetActive(false);
        }
        skinTransperntBox[1].gameObject.SetActive(true);
    }
    public void SnowyDaySkinEquip()
    {
     
        // Same steps as DaySkinEquip, with the snowy-day root, its flag and box 2.
        customization.SetActive(false);
        activateobjectsSingle.SetActive(false);
        NightactivateobjectsSingle.SetActive(false);
        SnowactivateobjectsSingle.SetActive(true);
        SnowNightactivateobjectsSingle.SetActive(false);
        PlayerPrefs.SetInt("showunlockdayskin", 0);
        PlayerPrefs.SetInt("showunlocklatenightskin", 0);
        PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
        PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
        SkinsTabClick();
        for (int a = 0; a < skinTransperntBox.Length; a++)
        {
            skinTransperntBox[a].gameObject.SetActive(false);
        }
        skinTransperntBox[2].gameObject.SetActive(true);
    
    }
    public void SnowyNightSkinEquip()
    {
       
        
        // Same steps as DaySkinEquip, with the snowy-night root, its flag and box 3.
        customization.SetActive(false);
        activateobjectsSingle.SetActive(false);
        NightactivateobjectsSingle.SetActive(false);
        SnowactivateobjectsSingle.SetActive(false);
        SnowNightactivateobjectsSingle.SetActive(true);
        PlayerPrefs.SetInt("showunlockdayskin", 0);
        PlayerPrefs.SetInt("showunlocklatenightskin", 0);
        PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
        PlayerPrefs.SetInt("showunlocklatesnowynightskin", 1);
        SkinsTabClick();
        for (int a = 0; a < skinTransperntBox.Length; a++)
        {
            skinTransperntBox[a].gameObject.SetActive(false);
        }
        skinTransperntBox[3].gameObject.SetActive(true);
    }
    public void ShowWhichSkin()
    {
        // Flags are checked in the fixed order day, late night, snowy day, snowy night, so the
        // first flag set to 1 wins. If none is 1, the active objects are left unchanged.
        if (PlayerPrefs.GetInt("showunlockdayskin") == 1)
        {
            activateobjectsSingle.SetActive(true);
            NightactivateobjectsSingle.SetActive(false);
            SnowactivateobjectsSingle.SetActive(false);
            SnowNightactivateobjectsSingle.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("showunlocklatenightskin") == 1)
        {
            activateobjectsSingle.SetActive(false);
            NightactivateobjectsSingle.SetActive(true);
            SnowactivateobjectsSingle.SetActive(false);
            SnowNightactivateobjectsSingle.SetActive(false);
         
        }
        else if (PlayerPrefs.GetInt("showunlocksnowydayskin") == 1)
        {
            activateobjectsSingle.SetActive(false);
            NightactivateobjectsSingle.SetActive(false);
            SnowactivateobjectsSingle.SetActive(true);
            SnowNightactivateobjectsSingle.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("showunlocklatesnowynightskin") == 1)
        {
            activateobjectsSingle.SetActive(false);
            NightactivateobjectsSingle.SetActive(false);
            SnowactivateobjectsSingle.SetActive(false);
            SnowNightactivateobjectsSingle.SetActive(true);
        }
    }
    IEnumerator showtheskin(float wait)
    {
        // The wait matches the six skintimmer ticks. After it the equipped skin is shown again and
        // the menu and collider are switched back on.
        yield return new WaitForSeconds(wait);
      
        ShowWhichSkin();

        mainMenu.SetActive(true);
        weedpacket.transform.GetComponent<BoxCollider>().enabled = true;

    }

    /// ////Mars Skins
    
    public void marsSkinsClick()
    {
        // Opens the Mars customization panel on its skins tab, but only when none of these Mars
        // panels or popups is already open.
        if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf &&
            !marsstore.activeSelf && !marsClaimGift.activeSelf &&
            !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf  
            && !QuitApplication.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf
            && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf
             && !marswatchAdpopup.activeSelf
            && !marsnoAdsPopup.activeSelf)
        {
            marsskinTabUp.SetActive(true);
            marsskinTabDown.SetActive(false);
            marscustomizeTabUp.SetActive(false);
            marscustomizeTabDown.SetActive(true);
            marsSkinScroll.SetActive(true);
            marsCustomizeScroll.SetActive(false);
            marscustomization.SetActive(true);
            // Each of the two Mars skins shows either its unlocked object or its locked object,
            // depending on its unlock flag.
            if (PlayerPrefs.GetInt("unlockmarsdayskin") == 1)
            {
                marsSkinUnlocked[0].SetActive(true);
                marsskinLocked[0].SetActive(false);
            }
            else
            {
                marsSkinUnlocked[0].SetActive(false);
                marsskinLocked[0].SetActive(true);
            }
            if (PlayerPrefs.GetInt("unlockmarsnightskin") == 1)
            {
                marsSkinUnlocked[1].SetActive(true);
                marsskinLocked[1].SetActive(false);
            }
            else
            {
                marsSkinUnlocked[1].SetActive(false);
                marsskinLocked[1].SetActive(true);
            }
            // All equip labels are reset, then only the equipped skin reads "Equipped" and gets
            // its highlight box. If both show flags are 1, the night block runs last and wins. If
            // neither is 1, labels and boxes keep their old state.
            if (PlayerPrefs.GetInt("showunlockmarsdayskin") == 1)
            {
                for (int a = 0; a < marsskinUnlockedLabel.Length; a++)
                {
                    marsskinUnlockedLabel[a].text = "Equip";
                }
                marsskinUnlockedLabel[0].text = "Equipped";
                for (int a = 0; a < marsskinTransperntBox.Length; a++)
                {
                    marsskinTransperntBox[a].gameObject.SetActive(false);
                }
                marsskinTransperntBox[0].gameObject.SetActive(true);
            }
            if (PlayerPrefs.GetInt("showunlockmarsnightskin") == 1)
            {
                for (int a = 0; a < marsskinUnlockedLabel.Length; a++)
                {
                    marsskinUnlockedLabel[a].text = "Equip";
                }
                marsskinUnlockedLabel[1].text = "Equipped";
                for (int a = 0; a < marsskinTransperntBox.Length; a++)
                {
                    marsskinTransperntBox[a].gameObject.SetActive(false);
                }
                marsskinTransperntBox[1].gameObject.SetActive(true);
            }
        }
       
    }
    /// <summary>
    /// Repeats the skins-tab refresh of marsSkinsClick without the open-panel check and without
    /// activating marscustomization, so it only updates the contents of the panel.
    /// </summary>
    public void marsSkinsTabClick()
    {
        marsskinTabUp.SetActive(true);
        marsskinTabDown.SetActive(false);
        marscustomizeTabUp.SetActive(false);
        marscustomizeTabDown.SetActive(true);
        marsSkinScroll.SetActive(true);
        marsCustomizeScroll.SetActive(false);
        if (PlayerPrefs.GetInt("unlockmarsdayskin") == 1)
        {
            marsSkinUnlocked[0].SetActive(true);
            marsskinLocked[0].SetActive(false);
        }
        else
        {
            marsSkinUnlocked[0].SetActive(false);
            marsskinLocked[0].SetActive(true);
        }
        if (PlayerPrefs.GetInt("unlockmarsnightskin") == 1)
        {
            marsSkinUnlocked[1].SetActive(true);
            marsskinLocked[1].SetActive(false);
        }
        else
        {
            marsSkinUnlocked[1].SetActive(false);
            marsskinLocked[1].SetActive(true);
        }
        if (PlayerPrefs.GetInt("showunlockmarsdayskin") == 1)
        {
            for (int a = 0; a < marsskinUnlockedLabel.Length; a++)
            {
                marsskinUnlockedLabel[a].text = "Equip";
            }
            marsskinUnlockedLabel[0].text = "Equipped";
            for (int a = 0; a < marsskinTransperntBox.Length; a++)
            {
                marsskinTransperntBox[a].gameObject.SetActive(false);
            }
            marsskinTransperntBox[0].gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("showunlockmarsnightskin") == 1)
        {
            for (int a = 0; a < marsskinUnlockedLabel.Length; a++)
            {
                marsskinUnlockedLabel[a].text = "Equip";
            }
            marsskinUnlockedLabel[1].text = "Equipped";
            for (int a = 0; a < marsskinTransperntBox.Length; a++)
            {
                marsskinTransperntBox[a].gameObject.SetActive(false);
            }
            marsskinTransperntBox[1].gameObject.SetActive(true);
        }
    }
} //GameManager.
