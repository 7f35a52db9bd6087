/*
 * Runs the special food deal countdown, shows it as days:hours:minutes:seconds on
 * submarinePopUpLabel and hides the deal when time runs out. Counting and display only happen once
 * specialdealoffercloseonce is at least 1; before that Update leaves activatetimer raised and the
 * coroutine unstarted. Each tick saves the count under specialfoodtimer, and every pause saves it
 * again, stamps the time and adds one to specialdealoffer. Resume subtracts the whole seconds away
 * from the saved count regardless of the gate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimerRoom2 : MonoBehaviour {

	public static CountDownTimerRoom2 instance;
    public int counterValue = 20;
	DateTime currentDate;
	DateTime oldDate;
    int value;
    public bool activatetimer;

    public UILabel submarinePopUpLabel;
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
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            if (counterValue < 0)
            {
                counterValue = 1;
                PlayerPrefs.SetInt("specialfoodtimer", 0);
                // GameManager.instance must be set, since expiry hides its specialDealObject
                // directly.
                GameManager.instance.specialDealObject.SetActive(false);
                StopCoroutine("StartCounter");
            }
            else
            {
                // Example: 93784 seconds is 1 day, 2 hours, 3 minutes and 4 seconds, shown as
                // 01:02:03:04.
                TimeSpan time_span = TimeSpan.FromSeconds(counterValue);
                string label_text = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",
                    time_span.Days,
                    time_span.Hours,
                    time_span.Minutes,
                    time_span.Seconds);
                submarinePopUpLabel.text = label_text;
            }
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
		PlayerPrefs.SetInt("specialfoodtimer", counterValue);
		StartCoroutine ("StartCounter");
    }
    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
		PlayerPrefs.SetInt("specialfoodtimer", counterValue);
		// Incremented on every pause, so the key counts pauses, not only those while the deal
		// runs.
		PlayerPrefs.SetInt ("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer")+ 1);
    }
    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
    }
}
