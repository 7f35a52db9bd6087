/*
 * Counts down the wait before the next ad, shows it on a UILabel as minutes and seconds, and
 * mirrors it into watchadtimerbuffer each second. On resume, the real time spent paused is
 * subtracted from the saved count. On expiry both magicballshowadbuffer and watchadtimerbuffer are
 * zeroed.
 */
using UnityEngine;
using System;
using System.Collections;

//Core Scripts in Every Scene
public class CountDownTimer1 : MonoBehaviour
{
    public static CountDownTimer1 instance;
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
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            // Pinning the counter at -1 keeps this branch running every frame, rewriting both keys
            // to 0, until the counter is raised again.
            counterValue = -1;
        }
        else
        {
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            // Shows only the minutes and seconds components; 75 displays as "01 min : 15 sec".
            string answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec", t.Minutes, t.Seconds);
            storeVideoLabel.text = answer;
        }
        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
        // The label is hidden only when all three conditions hold; otherwise it stays visible.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0&&!GameManager.instance.magicbufferbool)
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
        counterValue = counterValue - 1;
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
        oldDate = DateTime.FromBinary(longValue);
        // Subtracts the time spent paused from the last saved count; e.g. 15 left and 40 s away
        // gives -25, which the next Update treats as expired.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
    }
}
