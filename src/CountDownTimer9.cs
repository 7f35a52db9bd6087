/*
 * Keeps a per-second countdown for the magicperclicktwohoursmoney key alive across pauses and,
 * when it runs out, notifies GameManager through updateExtra and commonlabelterrotriesvalues.
 * StartCounter waits a second, decrements, saves and restarts itself by name, so the StopCoroutine
 * calls in Update can end it. Pause and resume share the sysStringmagicmoneyperclicktwohours
 * stamp: pause writes it, resume subtracts the gap in whole seconds and rewrites it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer9 : MonoBehaviour
{

    public static CountDownTimer9 instance;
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
        // Checked every frame, so a negative count set by GoToMaximize expires on the first frame
        // after the game resumes.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            // Stopping first ensures only one tick chain exists even if activatetimer is raised
            // while one is running.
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
        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
    }


    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyperclicktwohours"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("magicperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        // Seconds are truncated, so 59.9 s of pause removes 59 from the count.
        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
