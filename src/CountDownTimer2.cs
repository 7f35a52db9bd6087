/*
 * Counts down the next-mission wait once per second, saving it to missionNexttimerbuffer and
 * showing it on a UILabel as hours, minutes and seconds. On resume, the time spent paused is
 * subtracted from the saved count. When the count goes negative, the loop stops, the key is zeroed
 * and the counter is held at -1.
 */
using UnityEngine;
using System;
using System.Collections;

//Core Scripts in Every Scene
public class CountDownTimer2 : MonoBehaviour
{
    public static CountDownTimer2 instance;
    public UILabel storeVideoLabel;
    /// <summary>
    /// Starting count in seconds; Start does not load the saved value, so a scene begins from this
    /// default.
    /// </summary>
    public int counterValue = 20;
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
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            // Holding the counter at -1 keeps this branch running each frame, so the label keeps
            // its last text while the key is rewritten to 0.
            counterValue = -1;
        }
        else
        {
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            // Shows the Hours, Minutes and Seconds components; e.g. 3725 displays as "01 H : 02 M
            // : 05 S".
            string answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                        t.Hours,t.Minutes, t.Seconds);
            storeVideoLabel.text = answer;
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
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringmissionNextbuffer"));
        oldDate = DateTime.FromBinary(longValue);
        // E.g. 3725 saved and 600 s paused leaves 3125, shown as "00 H : 52 M : 05 S".
        counterValue = PlayerPrefs.GetInt("missionNexttimerbuffer") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
    }
}
