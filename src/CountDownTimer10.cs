/*
 * Counts down once per second from counterValue, saving each value to magicdoublebalance. On
 * resume, the time spent paused is subtracted. When the count goes negative, Update stops the
 * loop, zeroes magicdoublebalance and magicdoublebalanceAD, and parks the counter at 1.
 */
using UnityEngine;
using System;
using System.Collections;

//Core Scripts in Every Scene
public class CountDownTimer10 : MonoBehaviour
{
    public static CountDownTimer10 instance;
    /// <summary>
    /// Field default of 20000 seconds, about 5.6 hours; the saved value is read back only on
    /// resume.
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
            PlayerPrefs.SetInt("magicdoublebalance", 0);
            PlayerPrefs.SetInt("magicdoublebalanceAD", 0);
            // Parking the counter at 1 with the loop stopped keeps this branch from firing every
            // frame; a later restart counts 1, 0, -1 and triggers it again.
            counterValue = 1;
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
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicdoublebalance"));
        oldDate = DateTime.FromBinary(longValue);
        // A resume after expiry starts from the stored 0, so any absence yields a negative count
        // and the reset runs again on the next frame.
        counterValue = PlayerPrefs.GetInt("magicdoublebalance") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
    }
}
