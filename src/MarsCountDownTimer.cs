/*
 * Accrues Mars farm earnings kept as BigInteger strings in PlayerPrefs and drives a fill indicator
 * and a full notification on GameManager. Once onetimemarsunlock is 1, Update starts StartCounter,
 * which ticks every second and, every 60 ticks, adds marstotalhrs/60 plus an optional percentage
 * bonus to marsearnedvalue. Each tick compares earnings with marstotalcapacity, clamping and
 * showing the notification when full. Pause stamps the time; on resume, if timeronlyonce is at
 * least 1, each full minute away adds marstotalhrs/60 more, without the bonus.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public class MarsCountDownTimer : MonoBehaviour
{

    public static MarsCountDownTimer instance;
    // whenever you unlock a destination you will have totalcapacity > 0 and totalhrs >0
    public int counterValue;
    DateTime currentDate;
    DateTime oldDate;
    /// <summary>
    /// Whole seconds between the pause stamp and resume, used only inside GoToMaximize.
    /// </summary>
    int totaltimeDivide;

    public bool activatetimer;
    /// <summary>
    /// BigInteger scratch values carried between ticks as fields rather than locals.
    /// </summary>
    BigInteger tempcapacityperhrs;
    BigInteger tempcapacityperhrs1;
    BigInteger tempmynumber2;
    BigInteger tempmynumber3;
    BigInteger tempindicatevalue;
    BigInteger tempindicatevalue1;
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
        if (activatetimer && PlayerPrefs.GetInt("onetimemarsunlock") == 1)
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
        // Counts up here, not down; it is reset only by the 60-tick branch, so it keeps climbing
        // while capacity or hours are zero.
        counterValue++;
        if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > BigInteger.Parse("0"))
        {
            if (counterValue >= 60)
            {
                // Bonus example: marsearnedvalue 500 and marsbongPercentageValue2 5 give 500 * 5 /
                // 100 = 25.
                if (PlayerPrefs.GetInt("marsbongBarValue2") > 0)
                {
                    tempmynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), PlayerPrefs.GetInt("marsbongPercentageValue2"));
                    tempmynumber3 = BigInteger.Divide(tempmynumber2, 100);
                }
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")), BigInteger.Parse("60"));
                // Example: marstotalhrs 600 gives 10 per minute, so 500 + 10 + 25 = 535.
                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + tempcapacityperhrs + tempmynumber3;
                PlayerPrefs.SetString("marsearnedvalue", tempcapacityperhrs1.ToString());
                tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), BigInteger.Parse("125"));
                // Indicator width is earnings * 125 / capacity in integer division: 535 of 1000
                // gives 66, and 125 means full.
                tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")));
                GameManager.instance.marsfarmindicator.transform.localScale = new Vector3((int)BigInteger.Parse(tempindicatevalue1.ToString()), 1, 1);
                counterValue = 0;
            }
            // Runs on every tick that passes the check above, so earnings pushed past capacity by
            // the bonus or by GoToMaximize are cut back to capacity here.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")))
            {
                GameManager.instance.marsfarmindicator.transform.localScale = new Vector3(125, 1,1);
                PlayerPrefs.SetString("marsearnedvalue", PlayerPrefs.GetString("marstotalcapacity"));
                GameManager.instance.marsfarmNotification.SetActive(true);
            }
            else
            {
                GameManager.instance.marsfarmNotification.SetActive(false);
            }
        }
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        //Store System time
        PlayerPrefs.SetString("marssysString", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        // Without timeronlyonce at least 1, resume neither credits time nor refreshes
        // marssysString.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1)
        {
            //Current System Time
            currentDate = System.DateTime.Now;
            //Retriev stored Time
            Int64 temp_time = Convert.ToInt64(PlayerPrefs.GetString("marssysString"));
            oldDate = DateTime.FromBinary(temp_time);

            //get total 
            totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;
            if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > BigInteger.Parse("0"))
            {
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")), BigInteger.Parse("60"));
                // Strictly more than 60 s: exactly 60 s adds nothing, while 185 s adds 3 minutes,
                // i.e. 30 when marstotalhrs is 600.
                if (totaltimeDivide > 60)
                {
                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + tempcapacityperhrs * (totaltimeDivide/60);
                    PlayerPrefs.SetString("marsearnedvalue", tempcapacityperhrs1.ToString());
                }
                totaltimeDivide = 0;
            }

            //now store current date
            PlayerPrefs.SetString("marssysString", System.DateTime.Now.ToBinary().ToString());
        }
    }
}
