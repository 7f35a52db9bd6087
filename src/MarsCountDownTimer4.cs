/*
 * Counts down once per second under marscustomizewatchadtimer and deducts time spent paused, using
 * the marssysStringcustomizewatchad stamp. Start raises activatetimer and Update then launches
 * StartCounter, which decrements, saves and restarts itself each second. On expiry Update sets
 * marscustomizeShowAdBtn to 1, zeroes the saved count and parks the field at 1 with the coroutine
 * stopped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Numerics;


public class MarsCountDownTimer4 : MonoBehaviour
{

    public static MarsCountDownTimer4 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    // Use this for initialization
    void Awake()
    {
        instance = this;
    }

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
            // This is the only value written to marscustomizeShowAdBtn here, and it is 1 rather
            // than 0.
            PlayerPrefs.SetInt("marscustomizeShowAdBtn", 1);
            counterValue = 1;
            PlayerPrefs.SetInt("marscustomizewatchadtimer", 0);
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {//app is paused
            GoToMinimize();
        }
        else
        {
            //app is resume
            GoToMaximize();
        }
    }
    IEnumerator StartCounter()
    {
        // The one-second wait comes before the decrement, so the first drop lands a second after
        // starting.
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("marscustomizewatchadtimer", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("marssysStringcustomizewatchad"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("marscustomizewatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
        // Example: the 20000 default, saved after 100 ticks as 19900, minus 900 s away gives
        // 19000.
        PlayerPrefs.SetInt("marscustomizewatchadtimer", counterValue);

        //now store current date
        PlayerPrefs.SetString("marssysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
    }
}
