/*
 * Accrues a farm balance kept in PlayerPrefs as decimal strings of BigInteger values, both while
 * the app runs and across time spent paused. Start arms a once-per-second coroutine loop. Every 60
 * ticks, that loop adds a per-minute share of totalhrs plus two percentage bonuses to earnedvalue,
 * then rescales GameManager's farm indicator. Every tick also clamps earnedvalue to totalcapacity
 * and toggles the farm notification. On pause a binary timestamp is saved, and on resume whole
 * elapsed minutes are credited at the base rate. The keys read here must hold integer text that
 * BigInteger.Parse accepts, or the parse throws.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

//Core Scripts in Every Scene
public class CountDownTimer : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it refers to whichever instance woke last.
    /// </summary>
    public static CountDownTimer instance;
    /// <summary>
    /// Seconds counted since the last per-minute credit; it goes back to 0 once it reaches 60.
    /// </summary>
    public int counterValue = 0;
    DateTime currentDate;
    DateTime oldDate;
    /// <summary>
    /// Whole seconds between the saved pause timestamp and the resume; the int cast truncates
    /// toward zero.
    /// </summary>
    private int totaltimeDivide;
    /// <summary>
    /// Setting this true makes the next Update stop any running StartCounter loop and start a fresh
    /// one; Update then clears it.
    /// </summary>
    public bool activatetimer = false;
    /// <summary>
    /// Per-minute base rate: totalhrs divided by 60 with integer division.
    /// </summary>
    private BigInteger tempcapacityperhrs;
    private BigInteger tempcapacityperhrs1;
    private BigInteger tempmynumber2;
    private BigInteger tempmynumber3;
    private BigInteger tempmynumber4;
    private BigInteger tempmynumber5;
    private BigInteger tempmynumber6;
    private BigInteger tempmynumber7;
    /// <summary>
    /// earnedvalue times 125; the next field holds that product divided by totalcapacity, which
    /// becomes the indicator's x scale.
    /// </summary>
    private BigInteger tempindicatevalue;
    private BigInteger tempindicatevalue1;
    private void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start()
    {
        // Arms the counter loop for the first Update.
        activatetimer = true;
        //Farm Calculation
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {

            // Runs when a saved balance is already at or above capacity as the scene starts.
            GameManager.instance.FarmClick();
        }
        //Farm Calculation
    }

    // Update is called once per frame
    void Update()
    {
        if (activatetimer == true)
        {
            // Stopping by name first leaves only one loop running when the flag is raised while a
            // loop is already active.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    /// <summary>
    /// Unity calls this with true when the app is paused and with false when it resumes.
    /// </summary>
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

    /// <summary>
    /// One tick: waits a second, counts it, applies the per-minute credit and the capacity clamp,
    /// then starts itself again, so it keeps running until it is stopped.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1.0f);
        counterValue = counterValue + 1;
        // Nothing accrues and nothing is clamped unless capacity and totalhrs are both positive;
        // the counter still advances either way.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {            
            if (counterValue >= 60)
            {
                //Total Capacity Values
                if (PlayerPrefs.GetInt("bongBarValue2") > 0)
                {
                    // Bonus of bongPercentageValue2 percent of the current balance, using integer
                    // division; e.g. earnedvalue 500 at 10 gives 5000 / 100 = 50.
                    tempmynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                    tempmynumber3 = BigInteger.Divide(tempmynumber2, BigInteger.Parse("100"));
                }
                else
                {
                    tempmynumber3 = 0;
                }
                if (PlayerPrefs.GetInt("operationCapacitythree") == 1 || PlayerPrefs.GetInt("operationCapacitytwo") == 1 || PlayerPrefs.GetInt("operationCapacity") == 1)
                {                    
                    // operationCapacityvalue percent of territorytotal, taken when any of the
                    // three capacity flags equals 1.
                    tempmynumber4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse(PlayerPrefs.GetInt("operationCapacityvalue").ToString()));
                    tempmynumber5 = BigInteger.Divide(tempmynumber4, BigInteger.Parse("100"));
                }
                else
                {
                    tempmynumber5 = 0;
                }
                if (PlayerPrefs.GetInt("operationperhourthree") == 1 || PlayerPrefs.GetInt("operationperhourtwo") == 1 || PlayerPrefs.GetInt("operationperhourone") == 1 || PlayerPrefs.GetInt("operationperhour") == 1)
                {
                    // operationperhourvalue percent of territorytotal, taken when any of the four
                    // per-hour flags equals 1; e.g. 300 at 5 gives 15.
                    tempmynumber6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse(PlayerPrefs.GetInt("operationperhourvalue").ToString()));
                    tempmynumber7 = BigInteger.Divide(tempmynumber6, BigInteger.Parse("100"));
                }
                else
                {
                    tempmynumber7 = 0;
                }
                // Integer division, so a totalhrs below 60 yields 0 per minute; e.g. 1200 gives
                // 20.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                // Continuing the examples, 500 + 20 + 50 + 15 = 585 is written back.
                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + tempmynumber3 + tempmynumber7;
                PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                //Total Capacity Values
                //UI Indicator Value Values
                tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                // Maps the balance onto 0..125 while it is within capacity; e.g. 585 × 125 / 1000
                // = 73.
                tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                //UI Indicator Value Values
                GameManager.instance.farmindicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
                // The minute count resets only after a credit, so credits land every 60 ticks.
                counterValue = 0;
            }
            //Farm Calculation
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {
                // This check runs every tick, not only after a credit: a full balance pins the
                // indicator at 125 and is clamped to exactly totalcapacity.
                GameManager.instance.farmindicator.transform.localScale = new Vector3(125f, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                GameManager.instance.farmNotification.SetActive(true);
            }
            else
            {
                GameManager.instance.farmNotification.SetActive(false);
            }
            //Farm Calculation
        }
        // Chains the next tick as a new coroutine.
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        // Stores DateTime.ToBinary as a decimal string, because PlayerPrefs offers no 64-bit
        // integer setter.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        // Until timeronlyonce reaches 1, a resume gives no offline credit and leaves sysString
        // unchanged.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1)
        {
            currentDate = System.DateTime.Now;
            var longValue = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            oldDate = DateTime.FromBinary(longValue);
            // This is negative if the clock moved backwards, and then no credit is given below.
            totaltimeDivide = (int)((currentDate - oldDate).TotalSeconds);
            //Farm Calculation
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                // Only absences longer than 60 seconds earn anything. Neither the percentage
                // bonuses nor the capacity clamp apply here; the clamp happens on the next
                // StartCounter tick.
                if (totaltimeDivide > 60)
                {
                    // Only whole minutes count: 150 s at 20 per minute adds 20 × (150 / 60) = 20 ×
                    // 2 = 40.
                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs * (totaltimeDivide / 60);
                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                }
                totaltimeDivide = 0;
            }
            //Farm Calculation
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        }
    }
}
