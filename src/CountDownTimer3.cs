/*
 * Counts down the wait before the next ad, showing it on a UILabel as minutes and seconds and
 * saving it to watchadtimer each second. On resume, the time spent paused is subtracted from the
 * saved count. On expiry, magicballshow and watchadtimer are zeroed and the counter is held at -1.
 * Label visibility follows magicballshow, magicballshowadbuffer and GameManager.magicbufferbool.
 */
using UnityEngine;
using System;
using System.Collections;
//Core Scripts in Every Scene
public class CountDownTimer3 : MonoBehaviour
{
    public static CountDownTimer3 instance;
    public UILabel storeVideoLabel;
    /// <summary>
    /// Starting count in seconds; Start does not load the saved value.
    /// </summary>
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    private int value;
    public bool activatetimer = false;

    private void Awake()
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
            // Holding the counter at -1 makes this branch repeat every frame, rewriting both keys
            // to 0 until the counter is raised again.
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
        }
        else
        {
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            // Shows only the minutes and seconds components; 125 displays as "02 min : 05 sec".
            string answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec", t.Minutes, t.Seconds);
            storeVideoLabel.text = answer;
        }
        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
        // Clearing magicballshow at expiry can hide the label on the same frame, provided the
        // buffer key is 0 and the flag is false.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !GameManager.instance.magicbufferbool)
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
        counterValue--;
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        oldDate = DateTime.FromBinary(longValue);
        // E.g. 20 saved and 45 s paused gives -25, which the next Update treats as expired.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
    }
}
