/*
 * Runs the Mars store video cooldown: a per-second countdown saved as marswatchadtimer and shown
 * on storeVideoLabel. Update rewrites the label every frame while the count is non-negative, but
 * the label is visible only while marsmagicballshow is non-zero. Expiry sets marsmagicballshow to
 * 0, which hides the label, zeroes the saved timer and stops the coroutine. Pause and resume carry
 * the count across time away through the marssysStringwatchad stamp.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class MarsCountDownTimer3 : MonoBehaviour
{

    public static MarsCountDownTimer3 instance;
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;

    public bool activatetimer;
    public UILabel storeVideoLabel;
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
            PlayerPrefs.SetInt("marsmagicballshow", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("marswatchadtimer", 0);
        }
        else
        {
            TimeSpan time_span = TimeSpan.FromSeconds(counterValue);
            // Only the Minutes and Seconds parts of the span are shown; 125 reads Next Ad in 02
            // min : 05 sec.
            string label_text = String.Format("Next Ad in {0:D2} min : {1:D2} sec", time_span.Minutes, time_span.Seconds);
            storeVideoLabel.text = label_text;
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
        // Visibility is decided after the expiry branch in the same frame, so the label disappears
        // on the frame the count expires.
        if ((PlayerPrefs.GetInt("marsmagicballshow") == 0))
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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
        PlayerPrefs.SetInt("marswatchadtimer", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("marssysStringwatchad", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        //Current System Time
        currentDate = System.DateTime.Now;
        //Retriev stored Time
        Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("marssysStringwatchad"));
        oldDate = DateTime.FromBinary(temp_time);

        //get total 
        counterValue = PlayerPrefs.GetInt("marswatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
        // Example: saved 20, away 7.9 s, the count resumes at 13.
        PlayerPrefs.SetInt("marswatchadtimer", counterValue);

        //now store current date
        PlayerPrefs.SetString("marssysStringwatchad", System.DateTime.Now.ToBinary().ToString());
    }
}
