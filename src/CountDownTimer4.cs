/*
 * Counts down once per second, saving each value to customizewatchadtimer. On resume, the time
 * spent paused is subtracted. When the count goes negative, Update stops the loop, sets
 * customizeShowAdBtn to 1, zeroes the saved count and parks the counter at 1.
 */
using UnityEngine;
using System;
using System.Collections;

//Core Scripts in Every Scene
public class CountDownTimer4 : MonoBehaviour
{
    public static CountDownTimer4 instance;
    /// <summary>
    /// Field default of 20000 seconds; the saved count is read back only in GoToMaximize.
    /// </summary>
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    private int value;
    public bool activatetimer = false;
    void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start()
    {
        activatetimer = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (counterValue < 0)
        {
            // With the loop stopped, a value of 1 keeps the expiry branch from repeating each
            // frame; a restart counts 1, 0, -1 and fires it again.
            counterValue = 1;
            StopCoroutine("StartCounter");
            // Unlike the other keys written on expiry, this one is set to 1 rather than 0.
            PlayerPrefs.SetInt("customizeShowAdBtn", 1);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);
        }
        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause == true)
        {
            GoToMinimize();
        }
        else
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue = counterValue - 1;
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringcustomizewatchad"));
        oldDate = DateTime.FromBinary(longValue);
        // After expiry the stored value is 0, so any paused time yields a negative count and the
        // expiry branch runs again.
        counterValue = PlayerPrefs.GetInt("customizewatchadtimer") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
    }
}
