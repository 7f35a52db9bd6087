/*
 * A persistent countdown for the magicperclickmoney PlayerPrefs key: one decrement per second
 * while running, plus a catch-up subtraction after each pause. Update drives it, restarting
 * StartCounter when activatetimer is set and ending it when counterValue goes negative.
 * StartCounter saves the count every tick, so the value GoToMaximize reads is the last tick's
 * value from before the pause.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer7 : MonoBehaviour {

    public static CountDownTimer7 instance;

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
            // Expiry zeroes both keys; the count is not restarted until activatetimer is raised
            // again.
            PlayerPrefs.SetInt("magicmoneyperclick", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclickmoney", 0);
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
        PlayerPrefs.SetInt("magicperclickmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyperclick"));
        // The stamp is the Int64 from DateTime.ToBinary, written as text by GoToMinimize.
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("magicperclickmoney") - (int)(currentDate - oldDate).TotalSeconds;
        // Example: saved 20000, 3600.4 s away, truncation gives 3600 and the new count 16400.
        PlayerPrefs.SetInt("magicperclickmoney", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
    }
}
