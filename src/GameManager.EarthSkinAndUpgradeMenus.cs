/*
 * Drives the customization panel (skins and customize tabs) and the territory and reputation
 * menus. Almost every state flag comes from PlayerPrefs, read each time a menu opens. A panel
 * opens from a main click only if none of the other listed panels or popups is showing. The
 * tab-click variants skip that check so the user can switch inside an open panel. The
 * territoryBool, reputationBool and operationBool flags remember which menu opened last, so
 * MenuClick can reopen it.
 */
using System;


using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{
    //--------New Skin-Popup----------//

    public void newSkinPopupClose()
    {
        // Hides the new-skin popup and shows the customization panel on the skins tab.
        // SkinsTabClick refreshes lock and equip states there so a newly unlocked skin shows at
        // once. FarmClose runs last.
        newSkinPopup.SetActive(false);
        customization.SetActive(true);
        SkinsTabClick();
        FarmClose();
    }
    // ---------------------------------------//
    #region Customize

    public void SkinsClick()
    {

        // Opens the panel only when none of these panels or popups is active. customization itself
        // is in the list, so clicking again while it is open does nothing. Any new popup that must
        // block this menu has to be added here and to the matching checks in TeritoryClick and
        // ReputationClick.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf
                  && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf
                  && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
                  && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf
                  && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf
                  && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf
                  && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf
                  && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
                   && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf
       && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf
       && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf

     )
        {
            // Puts the skins tab in front: the "Up" and "Down" objects are mirrored pairs, so
            // exactly one of each pair is active.
            skinTabUp.SetActive(true);
            skinTabDown.SetActive(false);
            customizeTabUp.SetActive(false);
            customizeTabDown.SetActive(true);
            SkinScroll.SetActive(true);
            CustomizeScroll.SetActive(false);
            customization.SetActive(true);

            //--------------------------//

            if (PlayerPrefs.GetInt("unlockdayskin") == 1)
            {
                // Each of the four skin slots shows its unlocked or its locked object, driven by
                // its own unlock key. PlayerPrefs.GetInt gives 0 for a key that was never set, so
                // on a fresh install all four slots show as locked. SkinUnlocked and skinLocked
                // must have at least four entries.
                SkinUnlocked[0].SetActive(true);
                skinLocked[0].SetActive(false);

            }
            else
            {
                SkinUnlocked[0].SetActive(false);
                skinLocked[0].SetActive(true);
            }

            if (PlayerPrefs.GetInt("unlocklatenightskin") == 1)
            {
                SkinUnlocked[1].SetActive(true);
                skinLocked[1].SetActive(false);

            }
            else
            {
                SkinUnlocked[1].SetActive(false);
                skinLocked[1].SetActive(true);
            }

            if (PlayerPrefs.GetInt("unlocksnowydayskin") == 1)
            {
                SkinUnlocked[2].SetActive(true);
                skinLocked[2].SetActive(false);

            }
            else
            {
                SkinUnlocked[2].SetActive(false);
                skinLocked[2].SetActive(true);

            }
            if (PlayerPrefs.GetInt("unlocklatesnowynightskin") == 1)
            {
                SkinUnlocked[3].SetActive(true);
                skinLocked[3].SetActive(false);
            }
            else
            {
                SkinUnlocked[3].SetActive(false);
                skinLocked[3].SetActive(true);

            }
            //-------------------------------------//
            if (PlayerPrefs.GetInt("showunlockdayskin") == 1)
            {

                // Each "show" key that equals 1 resets every label to "Equip" and every highlight
                // box to hidden, then marks its own slot. The checks run in slot order, so if
                // several keys are 1 the highest slot wins. For example, showunlockdayskin = 1 and
                // showunlocksnowydayskin = 1 leave slot 2 "Equipped" and highlighted.
                for (int i = 0; i < skinUnlockedLabel.Length; i++)
                {
                    skinUnlockedLabel[i].text = "Equip";
                }

                skinUnlockedLabel[0].text = "Equipped";


                for (int i = 0; i < skinTransperntBox.Length; i++)
                {
                    skinTransperntBox[i].gameObject.SetActive(false);
                }
                skinTransperntBox[0].gameObject.SetActive(true);
            }

            // When no "show" key is 1, none of these blocks runs, and labels and boxes keep
            // whatever state they had before.
            if (PlayerPrefs.GetInt("showunlocklatenightskin") == 1)
            {
                for (int i = 0; i < skinUnlockedLabel.Length; i++)
                {
                    skinUnlockedLabel[i].text = "Equip";
                }
                skinUnlockedLabel[1].text = "Equipped";


                for (int i = 0; i < skinTransperntBox.Length; i++)
                {
                    skinTransperntBox[i].gameObject.SetActive(false);
                }
                skinTransperntBox[1].gameObject.SetActive(true);
            }

            if (PlayerPrefs.GetInt("showunlocksnowydayskin") == 1)
            {
                for (int i = 0; i < skinUnlockedLabel.Length; i++)
                {
                    skinUnlockedLabel[i].text = "Equip";
                }
                skinUnlockedLabel[2].text = "Equipped";

                for (int i = 0; i < skinTransperntBox.Length; i++)
                {
                    skinTransperntBox[i].gameObject.SetActive(false);
                }
                skinTransperntBox[2].gameObject.SetActive(true);
            }
            if (PlayerPrefs.GetInt("showunlocklatesnowynightskin") == 1)
            {

                for (int i = 0; i < skinUnlockedLabel.Length; i++)
                {
                    skinUnlockedLabel[i].text = "Equip";
                }
                skinUnlockedLabel[3].text = "Equipped";

                for (int i = 0; i < skinTransperntBox.Length; i++)
                {
                    skinTransperntBox[i].gameObject.SetActive(false);
                }
                skinTransperntBox[3].gameObject.SetActive(true);
            }

            //------------------------------//

            if (PlayerPrefs.GetInt("unlockdayskin") == 1 && PlayerPrefs.GetInt("unlocklatenightskin") == 1 &&
                PlayerPrefs.GetInt("unlocksnowydayskin") == 1 && PlayerPrefs.GetInt("unlocklatesnowynightskin") == 1)
            {
                // dontshowlastIap is hidden only when all four unlock keys are 1. Nothing here
                // turns it back on, so it stays hidden for the rest of the session once hidden.
                dontshowlastIap.SetActive(false);
            }

        }
    }
    /// <summary>
    /// Repeats the skins-tab refresh from SkinsClick, without the blocking-popup check and without
    /// activating customization. The caller must already have the panel open, as newSkinPopupClose
    /// and the tab button do. A change to skin logic in one of these two methods needs the same
    /// change in the other.
    /// </summary>
    public void SkinsTabClick()
    {
        // Mirrored tab visuals: skins tab up, customize tab down, skin scroll shown.
        skinTabUp.SetActive(true);
        skinTabDown.SetActive(false);
        customizeTabUp.SetActive(false);
        customizeTabDown.SetActive(true);
        SkinScroll.SetActive(true);
        CustomizeScroll.SetActive(false);

        //--------------------------//

        if (PlayerPrefs.GetInt("unlockdayskin") == 1)
        {
            // Slot 0 unlock state; the other three slots follow the same pattern with their own
            // keys.
            SkinUnlocked[0].SetActive(true);
            skinLocked[0].SetActive(false);

        }
        else
        {
            SkinUnlocked[0].SetActive(false);
            skinLocked[0].SetActive(true);
        }
        if (PlayerPrefs.GetInt("unlocklatenightskin") == 1)
        {
            SkinUnlocked[1].SetActive(true);
            skinLocked[1].SetActive(false);

        }
        else
        {
            SkinUnlocked[1].SetActive(false);
            skinLocked[1].SetActive(true);
        }

        if (PlayerPrefs.GetInt("unlocksnowydayskin") == 1)
        {
            SkinUnlocked[2].SetActive(true);
            skinLocked[2].SetActive(false);

        }
        else
        {
            SkinUnlocked[2].SetActive(false);
            skinLocked[2].SetActive(true);
        }
        if (PlayerPrefs.GetInt("unlocklatesnowynightskin") == 1)
        {
            SkinUnlocked[3].SetActive(true);
            skinLocked[3].SetActive(false);
        }
        else
        {
            SkinUnlocked[3].SetActive(false);
            skinLocked[3].SetActive(true);
        }
        //-------------------------------------//
        if (PlayerPrefs.GetInt("showunlockdayskin") == 1)
        {

            // Highest-numbered "show" key set to 1 ends up equipped, because each later block
            // overwrites the earlier ones.
            for (int i = 0; i < skinUnlockedLabel.Length; i++)
            {
                skinUnlockedLabel[i].text = "Equip";
            }

            skinUnlockedLabel[0].text = "Equipped";


            for (int i = 0; i < skinTransperntBox.Length; i++)
            {
                skinTransperntBox[i].gameObject.SetActive(false);
            }
            skinTransperntBox[0].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("showunlocklatenightskin") == 1)
        {
            for (int i = 0; i < skinUnlockedLabel.Length; i++)
            {
                skinUnlockedLabel[i].text = "Equip";
            }
            skinUnlockedLabel[1].text = "Equipped";


            for (int i = 0; i < skinTransperntBox.Length; i++)
            {
                skinTransperntBox[i].gameObject.SetActive(false);
            }
            skinTransperntBox[1].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("showunlocksnowydayskin") == 1)
        {
            for (int i = 0; i < skinUnlockedLabel.Length; i++)
            {
                skinUnlockedLabel[i].text = "Equip";
            }
            skinUnlockedLabel[2].text = "Equipped";

            for (int i = 0; i < skinTransperntBox.Length; i++)
            {
                skinTransperntBox[i].gameObject.SetActive(false);
            }
            skinTransperntBox[2].gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("showunlocklatesnowynightskin") == 1)
        {

            for (int i = 0; i < skinUnlockedLabel.Length; i++)
            {
                skinUnlockedLabel[i].text = "Equip";
            }
            skinUnlockedLabel[3].text = "Equipped";

            for (int i = 0; i < skinTransperntBox.Length; i++)
            {
                skinTransperntBox[i].gameObject.SetActive(false);
            }
            skinTransperntBox[3].gameObject.SetActive(true);
        }
        //------------------------------//

        if (PlayerPrefs.GetInt("unlockdayskin") == 1 && PlayerPrefs.GetInt("unlocklatenightskin") == 1 &&
            PlayerPrefs.GetInt("unlocksnowydayskin") == 1 && PlayerPrefs.GetInt("unlocklatesnowynightskin") == 1)
        {
            // Hidden only when all four skins are unlocked; never re-shown here.
            dontshowlastIap.SetActive(false);
        }
    }
    //---------------------------//
    public void CustomizeTabClick()
    {
        // Switches the panel to the customize tab: tab pairs flip and only the customize scroll is
        // visible.
        skinTabUp.SetActive(false);
        skinTabDown.SetActive(true);
        customizeTabUp.SetActive(true);
        customizeTabDown.SetActive(false);
        SkinScroll.SetActive(false);
        CustomizeScroll.SetActive(true);

        // Copies reached levels into per-button flags: currentlevel2–7 map to tempCustBtn0–5,
        // currentlevel10–14 to tempCustBtn6–10, 18–22 to tempCustBtn11–15, and 26–30 to
        // tempCustBtn16–20. Flags are only ever set to 1 here, never cleared, so once a level has
        // been seen its flag stays set even if the level key later changes.
        if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn0", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn1", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn2", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn7", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn9", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn10", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn15", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn17", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn20", 1);
        }




        // Starts with every ad object hidden. At most one of them is shown again below, and none
        // if customizeShowAdBtn is not 1.
        for (int i = 0; i < customizeShowAdObjects.Length; i++)
        {
            customizeShowAdObjects[i].SetActive(false);
        }

        // The else-if chain picks the first button index whose tempCustBtn flag is still 0 and
        // shows that button's ad object. For example, if currentlevel2 and currentlevel3 are 1 but
        // currentlevel4 is not, flags 0 and 1 are set and customizeShowAdObjects[2] appears.
        // customizeShowAdObjects needs at least 21 entries.
        if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            // Only index 0 is shown. The other 20 branches do the same for their own index when
            // all earlier flags are 1.
            customizeShowAdObjects[0].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[1].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[2].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[3].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[4].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[5].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[6].SetActive(true);

        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[7].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[8].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[10].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[11].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[12].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[13].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[14].SetActive(true);

        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[17].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[18].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[19].SetActive(true);
        }

        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            // Reached only when flags 0 to 19 are all 1. If flag 20 is also 1, no branch matches
            // and every ad object stays hidden.
            customizeShowAdObjects[20].SetActive(true);
        }

    }
    //--------------------------//
    public void CustomizeClose()
    {
        // Closes only the customization panel. The tab visuals stay as they are until the next
        // SkinsClick, SkinsTabClick or CustomizeTabClick.
        customization.SetActive(false);
    }
    //-------------------------------//


    //---------------------------------------//
    #endregion Customize
    public void MenuClick()
    {
        // Reopens the menu that was shown last, checking territory first. If no flag is set, for
        // example before any menu has been opened this session, nothing happens. Each target
        // method runs its own blocking-popup check, so the menu may still stay closed.
        if (territoryBool)
        {
            TeritoryClick();
        }
        else if (reputationBool)
        {
            ReputationClick();
        }
        else if (operationBool)
        {
            OperationsClick();
        }

    }
    public void TeritoryClick()
    {
        // Same blocking list as SkinsClick. Territory and Reputation are in it, so this cannot
        // stack on top of another open menu.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf
               && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf
               && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
               && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf
               && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf
               && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf
               && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf
               && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
               && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf
       && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf
       && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf

     )
        {
            Territory.SetActive(true);
            // Fills exactly 29 rows from per-index PlayerPrefs strings, so territoriesPrice,
            // territoriesBenifit and territoriesLevel each need at least 29 entries. Price and
            // benefit strings pass through Calculations before display, and the level string is
            // shown as stored.
            for (int i = 0; i < 29; i++)
            {
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
            }
            // Counts every opening of a menu. TeritoryTabClick and ReputationClick increment the
            // same key.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            // Called after the rows are filled.
            commonTerritories();

            // Records territory as the last opened menu for MenuClick.
            territoryBool = true;
            reputationBool = false;
            operationBool = false;
        }

    }
    /// <summary>
    /// Tab switch inside the menu area: no blocking check, and it hides Reputation and Operations
    /// so only Territory stays visible. Otherwise it repeats TeritoryClick's refresh, including the
    /// click counter and commonTerritories.
    /// </summary>
    public void TeritoryTabClick()
    {
        Territory.SetActive(true);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        for (int i = 0; i < 29; i++)
        {
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
            territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
        }
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        commonTerritories();

        territoryBool = true;
        reputationBool = false;
        operationBool = false;
    }
    /// <summary>
    /// Hides only the territory menu. The last-menu flags stay set, so MenuClick will reopen it.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }
    /// <summary>
    /// Opens the reputation menu under the same blocking-popup rule as the other main clicks.
    /// </summary>
    public void ReputationClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf
               && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf
               && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
               && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf
               && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf
               && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf
               && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf
               && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
               && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf
       && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf
       && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf

     )
        {
            Reputation.SetActive(true);
            // Refreshes 29 rows of price, level and benefit, so the reputation arrays need at
            // least 29 entries. Prices go through Calculations, and levels are shown as stored.
            for (int i = 0; i < 29; i++)
            {
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);

                // The benefit label gets a bonus suffix picked by bongBarValue0: 4 adds "+ 20 %",
                // 3 adds "+ 15 %", 2 adds "+ 10 %" and 1 adds "+ 5 %". Any other value, including
                // the 0 a missing key gives, adds no bonus. For example, a stored benefit of "50"
                // with bongBarValue0 = 2 shows "50 + 10 %", then a line break and "/click".
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // In every branch, a stored benefit that contains "Completed" is shown as just
                    // "Completed" with no bonus or "/click" suffix.
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % \n /click";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % \n /click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % \n /click";

                    }
                }
                else
                {

                    // No bonus tier matched, so the label is the stored benefit, a line break and
                    // "/click".
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + "\n /click";
                    }
                }




            }
            // A row's lock key of 1 hides its lock overlay and shows its benefit label; any other
            // value does the reverse. The loop runs over reputationLock.Length and also indexes
            // reputationBenifit, so reputationBenifit must be at least as long as reputationLock.
            for (int i = 0; i < reputationLock.Length; i++)
            {
                if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
                {

                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                }
            }
            // Shares the menu-open counter with the territory methods, then runs commonReputation
            // after the rows are ready.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            commonReputation();

            // Picks the cash-boost label from the saved score, which must parse as an integer or
            // BigInteger.Parse throws. Each tier's upper bound is a million times the last: up to
            // 20000000000 (inclusive) shows "Instant 2 MILLION", then up to 2×10^16, 2×10^22 and
            // 2×10^28. For example, a score of exactly 20000000000 still gets the first label, and
            // 20000000001 gets "Instant 200B".
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                reputationCashBoost.text = "Instant 2 MILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                reputationCashBoost.text = "Instant 200B";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200MB";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200KBB";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                // Scores above 2×10^28 get this label. A negative score matches no tier and leaves
                // the previous text unchanged.
                reputationCashBoost.text = "Instant 200BBB";
            }


            // Records reputation as the last opened menu so MenuClick reopens it.
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
        }

    }
}
