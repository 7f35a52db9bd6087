/*
 * Runs the layout editor for the earth and mars scenes: entering edit mode, changing the draw
 * depth of flagged objects, mirroring them, and then keeping or discarding those changes. Each
 * object's layout is stored in PlayerPrefs under 1-based keys and copied into the tempmovable
 * arrays on entry. Layer and Flip change only those copies and the live objects, Okay writes them
 * back, and Close restores them from PlayerPrefs. Earth holds four variants (plain, Snow, Night,
 * SnowNight) of 22 objects and mars two (plain, Night) of 31, and every handler updates all
 * variants of an index together.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements; 
using I2.Loc;



public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Entry point for earth edit mode. PlayerPrefs.GetInt returns 0 for a missing key, so a player
    /// with no stored gamelevel, or any level below 3, gets earthEditPopup instead of edit mode.
    /// </summary>
    public void EditClick()
    {
        if (PlayerPrefs.GetInt("gamelevel") >= 3)
        {
            // Edit mode starts only when none of the listed panels and popups is showing. If any
            // one is open, the click does nothing at all and shows no message, so a new overlay
            // that should block editing has to be added to this chain.
            if(Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && alienShipBubble.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && languagePopUp.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && bongmenupopup.activeSelf == false && noAdsPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && missionsPopup.activeSelf == false)
            {
                // The parent's BoxCollider stays off for the whole edit session; in this file only
                // DoneEditClick turns it back on.
                myobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = false;

                // Swaps the main menu for the edit-mode layout; DoneEditClick reverses both.
                mainMenu.SetActive(false);
                ExitLayout.SetActive(true);

                // Indexes run 0 to 21 while the PlayerPrefs keys are 1-based, so index 0 reads
                // movableLY1, movableSC1, movableX1 and movableY1, and index 21 reads the ...22
                // keys. The four temp arrays, which must hold at least 22 entries, become the
                // working copy that the Layer, Flip and Okay handlers use.
                for (int i = 0; i < 22; i++)
                {

                    tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
                    tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                    tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));


                    // All four variants of each index get their BoxCollider enabled together, and
                    // DoneEditClick disables them together again, so the copies stay in the same
                    // state.
                    activateobjectsBC[i].enabled = true;
                    SnowactivateobjectsBC[i].enabled = true;
                    NightactivateobjectsBC[i].enabled = true;
                    SnowNightactivateobjectsBC[i].enabled = true;

                }


                // Turns on the matching components held by DragMoveObjects.instance for every
                // variant. This pairs with the false calls in DoneEditClick; without them those
                // components would stay enabled after edit mode ends.
                activateobjectsCommon(true);
                NightactivateobjectsCommon(true);
                SnowactivateobjectsCommon(true);
                SnowNightactivateobjectsCommon(true);

                // A stored 0, or no key at all, shows step one of the edit tutorial and hides
                // steps two to five. The sequence therefore restarts from its first step on each
                // entry until didedittutorialfinish holds a nonzero value.
                if (PlayerPrefs.GetInt("didedittutorialfinish") == 0)
                {

                    edittutorial1.SetActive(true);

                    edittutorial2.SetActive(false);

                    edittutorial3.SetActive(false);

                    edittutorial4.SetActive(false);

                    edittutorial5.SetActive(false);
                }




                // Logged only after edit mode has actually been entered, not when the click is
                // stopped by the level gate or by an open popup.
                Analytics.CustomEvent("edit.layout,earth");
            }
        }
        else
        {

            // Below level 3 the click only shows this popup; earthEditPopupClose hides it.
            earthEditPopup.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the level-gate popup opened by EditClick; no layout state changes.
    /// </summary>
    public void earthEditPopupClose()
    {

        earthEditPopup.SetActive(false);

    }


    /// <summary>
    /// Leaves earth edit mode. While EditMenu is open, the exit is refused and doneEditPopup is
    /// shown instead, so Okay or Close has to end that menu first.
    /// </summary>
    public void DoneEditClick()
    {
        if (!EditMenu.activeSelf)
        {
            // Undoes what EditClick set up: the parent collider goes back on, the main menu is
            // shown and the edit layout is hidden.
            myobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = true;
            mainMenu.SetActive(true);
            ExitLayout.SetActive(false);

            // Besides disabling the four BoxColliders per index, every variant's tint is reset to
            // opaque white. new Color(1,1,1) has alpha 1, which clears any other tint the objects
            // were given while editing.
            for (int i = 0; i < 22; i++)
            {

                activateobjectsBC[i].enabled = false;
                SnowactivateobjectsBC[i].enabled = false;
                NightactivateobjectsBC[i].enabled = false;
                SnowNightactivateobjectsBC[i].enabled = false;

                activateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                SnowactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                NightactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                SnowNightactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);

            }

            // Disables the DragMoveObjects components for all variants, the counterpart of the
            // true calls made on entry.
            activateobjectsCommon(false);
            NightactivateobjectsCommon(false);
            SnowactivateobjectsCommon(false);
            SnowNightactivateobjectsCommon(false);

            Analytics.CustomEvent("exit.layout,earth");

        }
        else
        {
            // doneEditPopupClose is the only handler here that hides this popup again.
            doneEditPopup.SetActive(true);
        }
    }


    public void doneEditPopupClose()
    {
        doneEditPopup.SetActive(false);
    }


    /// <summary>
    /// Lowers the depth of every flagged object by one. A decrement is allowed only from 3 or
    /// above, so 2 is the lowest depth reachable: 4 becomes 3, 3 becomes 2, and at 2 editLayerPopUp
    /// appears instead. Each flagged index is checked on its own, so with several flagged some may
    /// move while the popup shows for another, and the label ends up showing the last index that
    /// changed.
    /// </summary>
    public void EditMenuLayerDownClick()
    {
        for (int i = 0; i < 22; i++)
        {
            if (tempmovableBool[i])
            {
                if (tempmovableLY[i] >= 3)
                {
                    tempmovableLY[i]--;
                    // The new depth goes to the UIWidget on all four variants so they keep drawing
                    // in the same order. Only the temp value changes; PlayerPrefs is untouched
                    // until EditMenuOkayClick.
                    activateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    Snowactivateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    Nightactivateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    SnowNightactivateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    editMenuLayerLabel.text = "Layer : " + tempmovableLY[i];
                }
                else
                {
                    editLayerPopUp.SetActive(true);
                }
            }
        }

    }

    /// <summary>
    /// Mirror of the down handler: an increment is allowed only at 15 or below, so 16 is the
    /// highest depth. For example, 15 becomes 16, and a further press at 16 opens editLayerPopUp.
    /// </summary>
    public void EditMenuLayerUpClick()
    {
        for (int i = 0; i < 22; i++)
        {
            if (tempmovableBool[i])
            {
                if (tempmovableLY[i] <= 15)
                {
                    // As with lowering, the change lives only in tempmovableLY and the widgets
                    // until Okay saves it or Close restores the stored depth.
                    tempmovableLY[i]++;
                    activateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    Snowactivateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    Nightactivateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    SnowNightactivateobjects[i].transform.GetComponent<UIWidget>().depth = tempmovableLY[i];
                    editMenuLayerLabel.text = "Layer : " + tempmovableLY[i];
                }
                else
                {
                    editLayerPopUp.SetActive(true);
                }
            }
        }
    }


    /// <summary>
    /// Hides the limit popup shown by either layer handler; depths are left as they were.
    /// </summary>
    public void editLayerPopUpClose()
    {
        editLayerPopUp.SetActive(false);
    }

    /// <summary>
    /// Hides EditMenu and disables the first BoxCollider found on ExitLayout or its children. It
    /// stays disabled until EditMenuCloseClick or EditMenuOkayClick turns it back on.
    /// </summary>
    public void EditMenuMoveClick()
    {
        EditMenu.SetActive(false);
        ExitLayout.GetComponentInChildren<BoxCollider>().enabled = false;
    }

    /// <summary>
    /// Mirrors every flagged object horizontally on all four variants. The new scale is built as
    /// (±1, 1, 1), so any other x magnitude, or any y and z scale the object had, is replaced. The
    /// sign is recorded in tempmovableSC for Okay to save.
    /// </summary>
    public void EditMenuFlipClick()
    {
        for (int i = 0; i < 22; i++)
        {
            if (tempmovableBool[i])
            {
                // Each selected object is flipped from its own current x scale, so each press
                // alternates its scale between 1 and -1.
                if (activateobjects[i].transform.localScale.x < 0)
                {
                    tempmovableSC[i] = 1;
                    activateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                    Snowactivateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                    Nightactivateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                    SnowNightactivateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                }
                else
                {
                    tempmovableSC[i] = -1;
                    activateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                    Snowactivateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                    Nightactivateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                    SnowNightactivateobjects[i].transform.localScale = new Vector3(tempmovableSC[i], 1f, 1f);
                }
            }
        }
    }

    /// <summary>
    /// Cancels the per-object edit. Every flagged object gets its position, scale and depth
    /// reloaded from PlayerPrefs, dropping any unsaved change to those values, and its temp copies
    /// are reset to the stored values. Edit mode itself stays active, since ExitLayout and mainMenu
    /// are left as they are.
    /// </summary>
    public void EditMenuCloseClick()
    {
        EditMenu.SetActive(false);
        for (int i = 0; i < 22; i++)
        {
            if (tempmovableBool[i])
            {
                // Position z is forced to 0, while x and y come from the 1-based keys; for
                // example, index 4 uses movableX5 and movableY5.
                activateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                Snowactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                Nightactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                SnowNightactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);

                activateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);
                Snowactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);
                Nightactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);
                SnowNightactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);

                activateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                Snowactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                Nightactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                SnowNightactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));

                // The temp arrays are reloaded after the objects, so a later Layer or Flip press
                // starts from the stored value rather than the abandoned one.
                tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
                tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));


                // Resetting the tint and clearing the flag end this object's flagged state, so
                // later Layer and Flip presses skip it.
                activateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                SnowactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                NightactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                SnowNightactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);


                tempmovableBool[i] = false;
            }

            // Runs for all 22 indexes, flagged or not, re-enabling every BoxCollider and, below,
            // every DragMoveObjects component, so all objects return to their edit-mode state
            // while edit mode continues.
            activateobjectsBC[i].enabled = true;
            SnowactivateobjectsBC[i].enabled = true;
            NightactivateobjectsBC[i].enabled = true;
            SnowNightactivateobjectsBC[i].enabled = true;
        }

        activateobjectsCommon(true);
        NightactivateobjectsCommon(true);
        SnowactivateobjectsCommon(true);
        SnowNightactivateobjectsCommon(true);

        // The label is cleared to the bare prefix, and the ExitLayout collider disabled by
        // EditMenuMoveClick is restored.
        editMenuLayerLabel.text = "Layer : ";
        ExitLayout.GetComponentInChildren<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Commits the per-object edit. For each flagged index the temp values are written to
    /// PlayerPrefs first and then read back onto all four variants, so the scene matches what was
    /// stored. Whatever tempmovableX and tempmovableY hold at this moment is saved; nothing in this
    /// file changes them after EditClick loads them.
    /// </summary>
    public void EditMenuOkayClick()
    {
        EditMenu.SetActive(false);
        for (int i = 0; i < 22; i++)
        {
            if (tempmovableBool[i])
            {
                // The writes must come before the reads below; reversing the order would reapply
                // the old stored values and discard the edit.
                PlayerPrefs.SetFloat("movableX" + (i + 1), tempmovableX[i]);
                PlayerPrefs.SetFloat("movableY" + (i + 1), tempmovableY[i]);
                PlayerPrefs.SetInt("movableSC" + (i + 1), tempmovableSC[i]);
                PlayerPrefs.SetInt("movableLY" + (i + 1), tempmovableLY[i]);



                activateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                Snowactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                Nightactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);
                SnowNightactivateobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), 0);


                activateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);
                Snowactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);
                Nightactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);
                SnowNightactivateobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1f, 1f);

                activateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                Snowactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                Nightactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                SnowNightactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY" + (i + 1));

                // Reloading the temp arrays from the keys just written leaves them equal to what
                // was saved, so the next edit starts from it.
                tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
                tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));


                activateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                SnowactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                NightactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                SnowNightactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);

                // Unflagged indexes were neither saved nor moved above. Clearing this flag keeps
                // the next Layer or Flip press from acting on this index.
                tempmovableBool[i] = false;
            }

            // As in Close, this restores every index's collider and DragMoveObjects component and
            // leaves edit mode running.
            activateobjectsBC[i].enabled = true;
            SnowactivateobjectsBC[i].enabled = true;
            NightactivateobjectsBC[i].enabled = true;
            SnowNightactivateobjectsBC[i].enabled = true;
        }

        activateobjectsCommon(true);
        NightactivateobjectsCommon(true);
        SnowactivateobjectsCommon(true);
        SnowNightactivateobjectsCommon(true);




        // Resets the label and restores the ExitLayout collider, the same as Close.
        editMenuLayerLabel.text = "Layer : ";
        ExitLayout.GetComponentInChildren<BoxCollider>().enabled = true;
    }


    /// <summary>
    /// Sets enabled on each of the 22 numbered fields of DragMoveObjects.instance, fields 0 through
    /// 21. Every line reads DragMoveObjects.instance, so it has to be set before edit mode is used,
    /// or the first line throws a NullReferenceException.
    /// </summary>
    public void activateobjectsCommon(bool value)
    {

        DragMoveObjects.instance.activateobjects0.enabled = value;
        DragMoveObjects.instance.activateobjects1.enabled = value;
        DragMoveObjects.instance.activateobjects2.enabled = value;
        DragMoveObjects.instance.activateobjects3.enabled = value;
        DragMoveObjects.instance.activateobjects4.enabled = value;
        DragMoveObjects.instance.activateobjects5.enabled = value;
        DragMoveObjects.instance.activateobjects6.enabled = value;
        DragMoveObjects.instance.activateobjects7.enabled = value;
        DragMoveObjects.instance.activateobjects8.enabled = value;
        DragMoveObjects.instance.activateobjects9.enabled = value;
        DragMoveObjects.instance.activateobjects10.enabled = value;
        DragMoveObjects.instance.activateobjects11.enabled = value;
        DragMoveObjects.instance.activateobjects12.enabled = value;
        DragMoveObjects.instance.activateobjects13.enabled = value;
        DragMoveObjects.instance.activateobjects14.enabled = value;
        DragMoveObjects.instance.activateobjects15.enabled = value;
        DragMoveObjects.instance.activateobjects16.enabled = value;
        DragMoveObjects.instance.activateobjects17.enabled = value;
        DragMoveObjects.instance.activateobjects18.enabled = value;
        DragMoveObjects.instance.activateobjects19.enabled = value;
        DragMoveObjects.instance.activateobjects20.enabled = value;
        DragMoveObjects.instance.activateobjects21.enabled = value;
    }

    /// <summary>
    /// Same toggle for the Night fields 0 to 21. EditClick, DoneEditClick and both edit-menu exits
    /// call all four variants together, so their states never disagree.
    /// </summary>
    public void NightactivateobjectsCommon(bool value)
    {

        DragMoveObjects.instance.Nightactivateobjects0.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects1.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects2.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects3.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects4.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects5.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects6.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects7.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects8.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects9.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects10.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects11.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects12.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects13.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects14.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects15.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects16.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects17.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects18.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects19.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects20.enabled = value;
        DragMoveObjects.instance.Nightactivateobjects21.enabled = value;
    }


    /// <summary>
    /// Same toggle for the Snow fields 0 to 21.
    /// </summary>
    public void SnowactivateobjectsCommon(bool value)
    {

        DragMoveObjects.instance.Snowactivateobjects0.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects1.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects2.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects3.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects4.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects5.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects6.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects7.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects8.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects9.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects10.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects11.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects12.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects13.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects14.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects15.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects16.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects17.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects18.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects19.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects20.enabled = value;
        DragMoveObjects.instance.Snowactivateobjects21.enabled = value;
    }

    /// <summary>
    /// Same toggle for the SnowNight fields, completing the four variants.
    /// </summary>
    public void SnowNightactivateobjectsCommon(bool value)
    {

        DragMoveObjects.instance.SnowNightactivateobjects0.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects1.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects2.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects3.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects4.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects5.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects6.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects7.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects8.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects9.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects10.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects11.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects12.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects13.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects14.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects15.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects16.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects17.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects18.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects19.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects20.enabled = value;
        DragMoveObjects.instance.SnowNightactivateobjects21.enabled = value;
    }



    /// <summary>
    /// Mars counterpart of EditClick. It is gated on marsgamelevel, checks its own list of blocking
    /// panels, and covers 31 objects instead of 22. Unlike the earth version, it opens no tutorial.
    /// </summary>
    public void marsEditClick()
    {
        if (PlayerPrefs.GetInt("marsgamelevel") >= 3)
        {
            // As on earth, any single open panel in this chain silently blocks entry.
            // QuitApplication is the only panel that both chains check.
            if (marsReputation.activeSelf == false && marsTerritory.activeSelf == false && marsOperations.activeSelf == false && marscustomization.activeSelf == false && marsfarm.activeSelf == false && marsstore.activeSelf == false && marsClaimGift.activeSelf == false && marsMagicBallPopUp.activeSelf == false && marsfarmUnlockpopup.activeSelf == false && QuitApplication.activeSelf == false && ExchangeObject.activeSelf == false && ExchangeNoMomeyPopUP.activeSelf == false && marspopUp.activeSelf == false && UpgardeCoinExchange.activeSelf == false && marscustomizePopup.activeSelf == false && marswatchAdpopup.activeSelf == false && marsnoAdsPopup.activeSelf == false)
            {
                marsmyobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = false;

                marsmainMenu.SetActive(false);
                marsExitLayout.SetActive(true);



                // Index i maps to key i+1, so index 30 reads marsmovableLY31 and the other ...31
                // keys. The mars temp and collider arrays need at least 31 entries, and only the
                // plain and Night variants exist for mars.
                for (int i = 0; i < 31; i++)
                {

                    marstempmovableLY[i] = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));
                    marstempmovableSC[i] = PlayerPrefs.GetInt("marsmovableSC" + (i + 1));
                    marstempmovableX[i] = PlayerPrefs.GetFloat("marsmovableX" + (i + 1));
                    marstempmovableY[i] = PlayerPrefs.GetFloat("marsmovableY" + (i + 1));
                    marsactivateobjectsBC[i].enabled = true;
                    NightmarsactivateobjectsBC[i].enabled = true;
                }


                // Enables both mars DragMoveObjects groups; marsDoneEditClick turns them off
                // again.
                marsactivateobjectsCommon(true);
                NightmarsactivateobjectsCommon(true);

                Analytics.CustomEvent("edit.layout.mars");
            }
        }
        else
        {

            // Shown below mars level 3, and hidden by marsEditPopupClose.
            marsEditPopup.SetActive(true);
        }
    }




    public void marsEditPopupClose()
    {

        marsEditPopup.SetActive(false);

    }


    /// <summary>
    /// Leaves mars edit mode unless marsEditMenu is open. In that case marsdoneEditPopup is shown
    /// and nothing else changes.
    /// </summary>
    public void marsDoneEditClick()
    {

        if (!marsEditMenu.activeSelf)
        {
            marsmyobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = true;
            marsmainMenu.SetActive(true);
            marsExitLayout.SetActive(false);


            for (int i = 0; i < 31; i++)
            {

                // Disables both variants' colliders and resets their tint to opaque white, the
                // same cleanup as on earth but over 31 indexes.
                marsactivateobjectsBC[i].enabled = false;
                NightmarsactivateobjectsBC[i].enabled = false;
                marsactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
                NightmarsactivateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
            }

            marsactivateobjectsCommon(false);
            NightmarsactivateobjectsCommon(false);
            Analytics.CustomEvent("exit.layout.mars");

        }
        else
        {
            marsdoneEditPopup.SetActive(true);
        }
    }

    public void marsdoneEditPopupClose()
    {
        marsdoneEditPopup.SetActive(false);
    }

    /// <summary>
    /// Same depth floor as the earth handler: it decrements only from 3 upward, so 2 is the
    /// minimum, and a press at 2 opens marseditLayerPopUp. Only the plain and Night widgets are
    /// updated, and the value stays unsaved in marstempmovableLY.
    /// </summary>
    public void marsEditMenuLayerDownClick()
    {

        for (int i = 0; i < 31; i++)
        {
            if (marstempmovableBool[i])
            {
                if (marstempmovableLY[i] >= 3)
                {
                    marstempmovableLY[i]--;
                    marsactivateobjects[i].transform.GetComponent<UIWidget>().depth = marstempmovableLY[i];
                    Nightmarsactivateobjects[i].transform.GetComponent<UIWidget>().depth = marstempmovableLY[i];
                    marseditMenuLayerLabel.text = "Layer : " + marstempmovableLY[i];
                }
                else
                {
                    marseditLayerPopUp.SetActive(true);
                }
            }

        }
    }

    /// <summary>
    /// Depth ceiling of 16: a press at 15 moves to 16, and a press at 16 shows marseditLayerPopUp.
    /// With several flagged indexes, marseditMenuLayerLabel ends up showing the last one that
    /// changed.
    /// </summary>
    public void marsEditMenuLayerUpClick()
    {

        for (int i = 0; i < 31; i++)
        {

            if (marstempmovableBool[i])
            {
                if (marstempmovableLY[i] <= 15)
                {
                    marstempmovableLY[i]++;
                    marsactivateobjects[i].transform.GetComponent<UIWidget>().depth = marstempmovableLY[i];
                    Nightmarsactivateobjects[i].transform.GetComponent<UIWidget>().depth = marstempmovableLY[i];

                    marseditMenuLayerLabel.text = "Layer : " + marstempmovableLY[i];
                }
                else
                {
                    marseditLayerPopUp.SetActive(true);
                }
            }

        }
    }

}
