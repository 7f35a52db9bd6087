/*
 * Counts down once per second, keeps the count in PlayerPrefs under autoactivateclicker and
 * subtracts time spent paused. Start raises activatetimer so the next Update restarts the
 * self-rescheduling StartCounter coroutine. Pausing stamps the wall-clock time; resuming takes the
 * whole seconds since that stamp off the saved count and restamps. When the count falls below
 * zero, Update stops the coroutine, zeroes both keys and parks counterValue at 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer5 : MonoBehaviour {

	public static CountDownTimer5 instance;
	public int counterValue = 20000;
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
		if(counterValue < 0)
		{
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicautoclickActive", 0);
            counterValue = 1;
			PlayerPrefs.SetInt("autoactivateclicker",0);
        }
		if (activatetimer) {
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
		PlayerPrefs.SetInt("autoactivateclicker", counterValue);
		// Starting the next tick by name keeps the whole chain reachable by StopCoroutine with the
		// same string.
		StartCoroutine ("StartCounter");
    }
    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("sysStringautoclickeractivate"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("autoactivateclicker") - (int)(currentDate - oldDate).TotalSeconds;
        // Example: saved 300, away 125.7 s, the cast truncates to 125, leaving 175, which is saved
        // here.
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);

        //now store current date
        PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
    }
}
