/*
 * Handles the edit mode for 31 movable Mars objects and opens the Mars exchange panel. Each object
 * has a day copy (marsactivateobjects) and a night copy (Nightmarsactivateobjects) that are always
 * updated together from the same value. Edits go into the marstempmovable arrays, and only objects
 * flagged in marstempmovableBool are changed. marsEditMenuOkayClick saves those values to
 * PlayerPrefs, while marsEditMenuCloseClick discards them and reloads what was saved. Both then
 * reset the selection and re-enable colliders and drag components. The exchange part fills its
 * labels from PlayerPrefs strings passed through Calculations.
 */
using System;
using UnityEngine;
using System.Numerics;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Hides the layer pop-up and leaves all pending edit state as it is.
    /// </summary>
    public void marseditLayerPopUpClose()
    {
        marseditLayerPopUp.SetActive(false);
    }
    /// <summary>
    /// Hides the edit menu and disables the exit layout's BoxCollider while objects are being
    /// moved; Okay and Close turn that collider back on.
    /// </summary>
    public void marsEditMenuMoveClick()
    {
        marsEditMenu.SetActive(false);
        marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
    }
    public void marsEditMenuFlipClick()
    {
        // Each selected object is flipped from its own current x scale, so consecutive flips
        // alternate its scale between 1 and -1.
        for (int i = 0; i < 31; i++)
        {
            // Only selected objects are flipped. The new scale goes into marstempmovableSC and
            // onto the transforms but not into PlayerPrefs, so Okay keeps the flip and Close
            // undoes it.
            if (marstempmovableBool[i])
            {
                // The choice reads only the day copy's x scale; the night copy gets the same value
                // whatever its own scale is. A scale of exactly 0 is not below 0, so it becomes
                // -1.
                if (marsactivateobjects[i].transform.localScale.x < 0)
                {
                    marstempmovableSC[i] = 1;
                    marsactivateobjects[i].transform.localScale = new UnityEngine.Vector3((float)marstempmovableSC[i], 1, 1);
                    Nightmarsactivateobjects[i].transform.localScale = new UnityEngine.Vector3((float)marstempmovableSC[i], 1, 1);

                }
                else
                {
                    marstempmovableSC[i] = (-1);
                    marsactivateobjects[i].transform.localScale = new UnityEngine.Vector3((float)marstempmovableSC[i], 1, 1);
                    Nightmarsactivateobjects[i].transform.localScale = new UnityEngine.Vector3((float)marstempmovableSC[i], 1, 1);

                }
            }
        }
    }
    public void marsEditMenuCloseClick()
    {
        // Cancels the edit: the scene is rebuilt from the saved values, not from the pending ones.
        marsEditMenu.SetActive(false);
        // Index x maps to the 1-based PlayerPrefs suffix x + 1. For example, x = 0 reads
        // "marsmovableX1", "marsmovableY1", "marsmovableSC1" and "marsmovableLY1". A key that was
        // never written reads as 0.
        for (int x = 0; x < 31; x++)
        {
            if (marstempmovableBool[x])
            {

                // Only x and y are saved; z is always set to 0.
                marsactivateobjects[x].transform.localPosition = new UnityEngine.Vector3(PlayerPrefs.GetFloat("marsmovableX" + (x + 1)), PlayerPrefs.GetFloat("marsmovableY" + (x + 1)), 0);
                Nightmarsactivateobjects[x].transform.localPosition = new UnityEngine.Vector3(PlayerPrefs.GetFloat("marsmovableX" + (x + 1)), PlayerPrefs.GetFloat("marsmovableY" + (x + 1)), 0);


                // The saved integer scale goes onto x only; y and z are fixed at 1, matching the
                // flip code.
                marsactivateobjects[x].transform.localScale = new UnityEngine.Vector3((float)PlayerPrefs.GetInt("marsmovableSC" + (x + 1)), 1, 1);
                Nightmarsactivateobjects[x].transform.localScale = new UnityEngine.Vector3((float)PlayerPrefs.GetInt("marsmovableSC" + (x + 1)), 1, 1);

                // The saved layer value becomes the widget depth, which sets the drawing order of
                // both copies.
                marsactivateobjects[x].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("marsmovableLY" + (x + 1));
                Nightmarsactivateobjects[x].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("marsmovableLY" + (x + 1));


                // The pending arrays are reset to the saved values, so the next edit starts from
                // the saved state and not from the discarded one.
                marstempmovableLY[x] = PlayerPrefs.GetInt("marsmovableLY" + (x + 1));
                marstempmovableSC[x] = PlayerPrefs.GetInt("marsmovableSC" + (x + 1));
                marstempmovableX[x] = PlayerPrefs.GetFloat("marsmovableX" + (x + 1));
                marstempmovableY[x] = PlayerPrefs.GetFloat("marsmovableY" + (x + 1));



                // Both copies' tint is set back to white (1,1,1).
                marsactivateobjectsUI2D[x].color = new UnityEngine.Color(1, 1, 1);
                NightmarsactivateobjectsUI2D[x].color = new UnityEngine.Color(1, 1, 1);

                // Clearing the flag makes later Flip, Okay and Close calls skip this object until
                // it is selected again.
                marstempmovableBool[x] = false;

            }
            // Colliders are re-enabled for all 31 objects, not just the selected ones.
            marsactivateobjectsBC[x].enabled = true;
            NightmarsactivateobjectsBC[x].enabled = true;
        }

        // Turns the 31 drag components back on for each set; the bool argument is passed straight
        // to each enabled flag.
        marsactivateobjectsCommon(true);
        NightmarsactivateobjectsCommon(true);

        // Clears the layer number from the label, leaving only its prefix.
        marseditMenuLayerLabel.text = "Layer : ";
        marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;

    }
    /// <summary>
    /// Commits the edit. It follows the same steps as marsEditMenuCloseClick, except that the
    /// pending values are written to PlayerPrefs first.
    /// </summary>
    public void marsEditMenuOkayClick()
    {
        marsEditMenu.SetActive(false);
        for (int i = 0; i < 31; i++)
        {
            if (marstempmovableBool[i])
            {
                // Keys use the same x + 1 suffix as the Close path, so a value saved here is
                // exactly what Close reloads later.
                PlayerPrefs.SetFloat("marsmovableX" + (i + 1), marstempmovableX[i]);
                PlayerPrefs.SetFloat("marsmovableY" + (i + 1), marstempmovableY[i]);
                PlayerPrefs.SetInt("marsmovableSC" + (i + 1), marstempmovableSC[i]);
                PlayerPrefs.SetInt("marsmovableLY" + (i + 1), marstempmovableLY[i]);

                // The transforms are set from values read back out of PlayerPrefs, so the scene
                // shows exactly what is stored.
                marsactivateobjects[i].transform.localPosition = new UnityEngine.Vector3(PlayerPrefs.GetFloat("marsmovableX" + (i + 1)), PlayerPrefs.GetFloat("marsmovableY" + (i + 1)), 0);
                Nightmarsactivateobjects[i].transform.localPosition = new UnityEngine.Vector3(PlayerPrefs.GetFloat("marsmovableX" + (i + 1)), PlayerPrefs.GetFloat("marsmovableY" + (i + 1)), 0);


                marsactivateobjects[i].transform.localScale = new UnityEngine.Vector3((float)PlayerPrefs.GetInt("marsmovableSC" + (i + 1)), 1, 1);
                Nightmarsactivateobjects[i].transform.localScale = new UnityEngine.Vector3((float)PlayerPrefs.GetInt("marsmovableSC" + (i + 1)), 1, 1);

                marsactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));
                Nightmarsactivateobjects[i].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));


                // Reloading the pending arrays keeps them equal to the stored values for the next
                // edit session.
                marstempmovableLY[i] = PlayerPrefs.GetInt("marsmovableLY" + (i + 1));
                marstempmovableSC[i] = PlayerPrefs.GetInt("marsmovableSC" + (i + 1));
                marstempmovableX[i] = PlayerPrefs.GetFloat("marsmovableX" + (i + 1));
                marstempmovableY[i] = PlayerPrefs.GetFloat("marsmovableY" + (i + 1));



                marsactivateobjectsUI2D[i].color = new UnityEngine.Color(1, 1, 1);
                NightmarsactivateobjectsUI2D[i].color = new UnityEngine.Color(1, 1, 1);

                // The selection is cleared after saving, so a later Close does not revert these
                // objects.
                marstempmovableBool[i] = false;

            }
            // As in Close, every object's collider is re-enabled whatever its selection flag.
            marsactivateobjectsBC[i].enabled = true;
            NightmarsactivateobjectsBC[i].enabled = true;
        }

        marsactivateobjectsCommon(true);
        NightmarsactivateobjectsCommon(true);

        marseditMenuLayerLabel.text = "Layer : ";
        marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;

    }
    /// <summary>
    /// Sets the enabled flag of DragMoveObjects fields marsactivateobjects0 to
    /// marsactivateobjects30. These 31 fields match array indexes 0 to 30 used by the loops above.
    /// </summary>
    public void marsactivateobjectsCommon(bool value)
    {
        DragMoveObjects.instance.marsactivateobjects0.enabled = value;
        DragMoveObjects.instance.marsactivateobjects1.enabled = value;
        DragMoveObjects.instance.marsactivateobjects2.enabled = value;
        DragMoveObjects.instance.marsactivateobjects3.enabled = value;
        DragMoveObjects.instance.marsactivateobjects4.enabled = value;
        DragMoveObjects.instance.marsactivateobjects5.enabled = value;
        DragMoveObjects.instance.marsactivateobjects6.enabled = value;
        DragMoveObjects.instance.marsactivateobjects7.enabled = value;
        DragMoveObjects.instance.marsactivateobjects8.enabled = value;
        DragMoveObjects.instance.marsactivateobjects9.enabled = value;
        DragMoveObjects.instance.marsactivateobjects10.enabled = value;
        DragMoveObjects.instance.marsactivateobjects11.enabled = value;
        DragMoveObjects.instance.marsactivateobjects12.enabled = value;
        DragMoveObjects.instance.marsactivateobjects13.enabled = value;
        DragMoveObjects.instance.marsactivateobjects14.enabled = value;
        DragMoveObjects.instance.marsactivateobjects15.enabled = value;
        DragMoveObjects.instance.marsactivateobjects16.enabled = value;
        DragMoveObjects.instance.marsactivateobjects17.enabled = value;
        DragMoveObjects.instance.marsactivateobjects18.enabled = value;
        DragMoveObjects.instance.marsactivateobjects19.enabled = value;
        DragMoveObjects.instance.marsactivateobjects20.enabled = value;
        DragMoveObjects.instance.marsactivateobjects21.enabled = value;
        DragMoveObjects.instance.marsactivateobjects22.enabled = value;
        DragMoveObjects.instance.marsactivateobjects23.enabled = value;
        DragMoveObjects.instance.marsactivateobjects24.enabled = value;
        DragMoveObjects.instance.marsactivateobjects25.enabled = value;
        DragMoveObjects.instance.marsactivateobjects26.enabled = value;
        DragMoveObjects.instance.marsactivateobjects27.enabled = value;
        DragMoveObjects.instance.marsactivateobjects28.enabled = value;
        DragMoveObjects.instance.marsactivateobjects29.enabled = value;
        DragMoveObjects.instance.marsactivateobjects30.enabled = value;
    }
    /// <summary>
    /// Does the same for the 31 night-copy fields Nightmarsactivateobjects0 to
    /// Nightmarsactivateobjects30.
    /// </summary>
    public void NightmarsactivateobjectsCommon(bool value)
    {
        DragMoveObjects.instance.Nightmarsactivateobjects0.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects1.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects2.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects3.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects4.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects5.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects6.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects7.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects8.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects9.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects10.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects11.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects12.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects13.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects14.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects15.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects16.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects17.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects18.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects19.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects20.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects21.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects22.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects23.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects24.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects25.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects26.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects27.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects28.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects29.enabled = value;
        DragMoveObjects.instance.Nightmarsactivateobjects30.enabled = value;
    }

    /// <summary>
    /// Closes the upgrade panel and picks which panel opens next.
    /// </summary>
    public void UpgardeCoinExchangeClose()
    {
        UpgardeCoinExchange.SetActive(false);
        // Only the value 1 opens the exchange panel. Setting it to 2 right after makes this branch
        // run at most once, and any other value, including an unset 0, opens reputation instead.
        if (PlayerPrefs.GetInt("tutexchangelabelonce") == 1)
        {
            marsExchangeClick();
            PlayerPrefs.SetInt("tutexchangelabelonce", 2);
        }
        else
        {
            marsReputationClick();
        }
    }

    public void marsExchangeClick()
    {
        // Shows the panel, then fills every label from PlayerPrefs strings.
        ExchangeObject.SetActive(true);

        ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");

        // A price string containing "-" is shown without the "$ " prefix; any other string gets
        // it.
        if (PlayerPrefs.GetString("ExchangePrice").Contains("-"))
        {
            ExchangePrice.text = Calculations(PlayerPrefs.GetString("ExchangePrice"));
        }
        else
        {
            ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
        }


        // A benefit string containing "COMPLETED" is shown as stored, without Calculations.
        // Otherwise it is shown as a dollar amount followed by a second line, "= 1 Marscoin".
        if (PlayerPrefs.GetString("ExchangeBenfit").Contains("COMPLETED"))
        {
            ExchangeBenfit.text = PlayerPrefs.GetString("ExchangeBenfit");
        }
        else
        {
            ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
        }

        // This string is shown as stored, without Calculations.
        ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");

        // Each language code is checked by its own if. A code not in this list leaves
        // earthValueinMars with whatever text it had before.
        if (LocalizationManager.CurrentLanguageCode == "en")
        {
            earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "es")
        {
            earthValueinMars.text = "Su valor actual es TIERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "de")
        {
            earthValueinMars.text = "Ihr aktueller EARTH Wert ist $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "fr")
        {
            earthValueinMars.text = "Votre valeur EARTH actuelle est $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "zh")
        {
            earthValueinMars.text = "您当前的地球值 $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ru")
        {
            earthValueinMars.text = "Ваше текущее значение является ЗЕМЛЯ $ "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "pl")
        {
            earthValueinMars.text = "Twoja aktualna wartość ziemi jest $ "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "pt")
        {
            earthValueinMars.text = "O valor atual é TERRA $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "nl")
        {
            earthValueinMars.text = "Uw huidige EARTH waarde is $ "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "it")
        {
            earthValueinMars.text = "Il valore corrente è EARTH $ "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ko")
        {
            earthValueinMars.text = "현재 지구 값은 $입니다 "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "tr")
        {
            earthValueinMars.text = "Geçerli TOPRAK değeri $ olan "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        if (LocalizationManager.CurrentLanguageCode == "ar")
        {
            earthValueinMars.text = "قيمة EARTH الحالية هي $ "+ Calculations(PlayerPrefs.GetString("gamescore"));

        }



        // The counter is reset to 0 before marsExchangeConvetUPClick runs, so each opening of the
        // panel starts from a count of 0, not from the count left by an earlier visit.
        exchangeConvertBtnCounts = 0;
        marsExchangeConvetUPClick();


    }
    /// <summary>
    /// Only hides the panel; it changes no stored values or counters.
    /// </summary>
    public void marsExchangeClose()
    {
        ExchangeObject.SetActive(false);
    }
    /// <summary>
    /// Hides the pop-up and changes nothing else.
    /// </summary>
    public void ExchangeNoMomeyPopUPClose()
    {
        ExchangeNoMomeyPopUP.SetActive(false);
    }
 
}
