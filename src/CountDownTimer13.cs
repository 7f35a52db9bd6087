/*
 * Counts down once per second from counterValue, saving each value to magicoperationcapacitymoney.
 * On resume, the time spent paused is subtracted. When the count goes negative, Update stops the
 * loop, zeroes magicmoneyoperationcapacity and magicoperationcapacitymoney, and parks the counter
 * at 1.
 */
using UnityEngine;
using System;
using System.Collections;

//Core Scripts in Every Scene
public class CountDownTimer13 : MonoBehaviour
{
    public static CountDownTimer13 instance;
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
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyoperationcapacity", 0);
            // With the loop stopped, a value of 1 keeps the reset from repeating each frame; a
            // later restart would count down through 0 to -1 and reset again.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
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
        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacity"));
        oldDate = DateTime.FromBinary(longValue);
        // After expiry the stored value is 0, so any paused time drives the count negative and the
        // reset runs on the next frame.
        counterValue = PlayerPrefs.GetInt("magicoperationcapacitymoney") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
    }
}
