using UnityEngine;
using System.Numerics;
#if UNITY_IOS

#endif

public partial class GameManager : MonoBehaviour
{
    public void mission1SkipPopupClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
        {
            mission1SkipPopup.SetActive(true);
            mission1SkipLabel.text = Calculations(PlayerPrefs.GetString("missionrewardtext1"));
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    public void mission1SkipPopupYesClick()
    {
        mission1SkipPopup.SetActive(false);

        missions1skipbuttonclick();
    }

    public void mission1SkipPopupNoClick()
    {
        mission1SkipPopup.SetActive(false);
    }

    public void mission2SkipPopupClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
        {
            mission2SkipPopup.SetActive(true);
            mission2SkipLabel.text = Calculations(PlayerPrefs.GetString("missionrewardtext2"));
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    public void mission2SkipPopupYesClick()
    {
        mission2SkipPopup.SetActive(false);

        missions2skipbuttonclick();
    }

    public void mission2SkipPopupNoClick()
    {
        mission2SkipPopup.SetActive(false);
    }

    public void mission3SkipPopupClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
        {
            mission3SkipPopup.SetActive(true);
            mission3SkipLabel.text = Calculations(PlayerPrefs.GetString("missionrewardtext3"));
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    public void mission3SkipPopupYesClick()
    {
        mission3SkipPopup.SetActive(false);

        missions3skipbuttonclick();
    }

    public void mission3SkipPopupNoClick()
    {
        mission3SkipPopup.SetActive(false);
    }
}
