/*
 * Counts down a second special food deal under specialtwofoodtimer, active only once
 * specialdealoffercloseonce is at least 1. StartCounter ticks once a second and saves the count;
 * pause and resume use the sysStringspecialtwofood stamp to carry the count across time away. On
 * expiry the saved count is zeroed and, the first time only, specialdealoffer and
 * specialdealofferonetime are reset. Every pause also adds one to specialdealoffer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimerRoom3 : MonoBehaviour {

	public static CountDownTimerRoom3 instance;
	public int counterValue = 20;
	DateTime currentDate;
	DateTime oldDate;
	int value;

	public bool activatetimer;
	// Use this for initialization
	void Awake () {
		instance = this;	
	}

	void Start()
	{
		activatetimer = true;
	}
	
	// Update is called once per frame
	void Update () {
		    // Both conditions are needed: a negative count sits untouched until the gate key
		    // reaches 1.
		    if(counterValue < 0 && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
		    {
                counterValue = 1;
                PlayerPrefs.SetInt("specialtwofoodtimer", 0);
			    // dealOnce turns this reset into a one-time event; later expiries only zero the
			    // timer key and stop the coroutine.
			    if (PlayerPrefs.GetInt ("dealOnce") == 0) {
				    PlayerPrefs.SetInt ("specialdealoffer", 0);
				    PlayerPrefs.SetInt ("specialdealofferonetime", 0);
					PlayerPrefs.SetInt ("dealOnce", 1);
			    }
                StopCoroutine("StartCounter");
		    }
		if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1) {
			StopCoroutine ("StartCounter");
			StartCoroutine ("StartCounter");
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
		PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
		StartCoroutine ("StartCounter");
    }
    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
		PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
		// The increment happens on each pause, whether or not the deal timer is running.
		PlayerPrefs.SetInt ("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer")+ 1);
    }
    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retrieve stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringspecialtwofood"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
    }
}
