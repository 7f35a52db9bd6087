using UnityEngine;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;
using GooglePlayGames.BasicApi.SavedGame;
#if UNITY_IOS
using NotificationServices= UnityEngine.iOS.NotificationServices;

#endif
using PP;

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
}
