/*
 * Counts down once per second from counterValue, saving each value to
 * magicoperationcapacitytwohoursmoney. On resume, the time spent paused is subtracted. When the
 * count goes negative, Update stops the loop, zeroes magicmoneyoperationcapacitytwohours, calls
 * GameManager.commonlabeloperationvalues, parks the counter at 1, and zeroes the saved count.
 */
using UnityEngine;
using System;
using System.Collections;

//Core Scripts in Every Scene
public class CountDownTimer15 : MonoBehaviour
{
    public static CountDownTimer15 instance;
    /// <summary>
    /// Field default of 20000 seconds; the saved count is read back only in GoToMaximize.
    /// </summary>
    public int counterValue = 20000;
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
            PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 0);
            // Called after magicmoneyoperationcapacitytwohours is set to 0, so anything it reads
            // from that key already sees 0.
            GameManager.instance.commonlabeloperationvalues();
            // With the loop stopped, a value of 1 keeps this reset, including the call above, from
            // repeating each frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);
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
        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacitytwohours"));
        oldDate = DateTime.FromBinary(longValue);
        // After expiry the stored value is 0, so any paused time drives the count negative and the
        // reset runs again.
        counterValue = PlayerPrefs.GetInt("magicoperationcapacitytwohoursmoney") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
