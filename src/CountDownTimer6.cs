/*
 * Runs a per-second countdown mirrored into the magicterrotriesmoney PlayerPrefs key and corrected
 * for time spent paused. Update starts StartCounter on the first frame after Start; each run waits
 * a second, decrements, saves and schedules itself again. OnApplicationPause stamps DateTime.Now
 * in binary form on pause and, on resume, reads it back to subtract the gap. Once the count is
 * negative, both keys are zeroed and the chain stops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer6 : MonoBehaviour
{

    public static CountDownTimer6 instance;

    public  int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;

    /// <summary>
    /// Raised by Start and cleared by Update after one restart; raising it again restarts the
    /// countdown.
    /// </summary>
    public bool activatetimer;
    // Use this for initialization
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
            PlayerPrefs.SetInt("magicmoneyterrotries", 0);
            // Setting the field to 1 keeps this branch from repeating each frame while the
            // coroutine is halted.
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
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
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
    }


    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotries"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
    }
}
