/*
 * Counts down once a second under the magicterrotriestwohoursmoney key, deducting paused time on
 * resume, and on expiry also calls two GameManager methods. Start and Update launch the
 * self-repeating StartCounter coroutine; each tick decrements and saves. GoToMinimize and
 * GoToMaximize share the sysStringmagicmoneyterrotriestwohours stamp, which resume reads, converts
 * and then replaces with the current time. The expiry branch in Update zeroes the flag key, runs
 * the GameManager calls, parks the field at 1 and zeroes the saved count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer8 : MonoBehaviour
{

    public static CountDownTimer8 instance;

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
            // The flag is cleared before the GameManager calls run, and the saved count only after
            // them.
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            GameManager.instance.FuntimerExtra();
            GameManager.instance.commonlabelterritoryvalues();
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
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
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
    }


    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotriestwohours"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("magicterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        // Away time larger than the saved count, e.g. 50 saved and 80 s away, yields -30, which
        // triggers expiry on the next Update.
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
