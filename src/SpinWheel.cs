/*
 * Drives a prize wheel. When enabled, it fills nine segment labels from one of eight fixed tables,
 * picked by the saved halfspins count and by which saved level flag is set. A spin button press
 * chooses a random number of full turns and a random segment, turns them into a target angle, and
 * starts the SpinTheWheel coroutine. It also swaps the active and Deactive objects. anglePerItem
 * is set in Start and read in spinButton, so Start must run before the first spin. Update rewrites
 * the spin counter every frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Numerics;

public partial class SpinWheel : MonoBehaviour
{
    /// <summary>
    /// Its count is the number of wheel segments and the exclusive upper bound for the randomly
    /// chosen itemNumber.
    /// </summary>
    public List<int> prize;
    public List<AnimationCurve> animationCurves;

    /// <summary>
    /// spinButton starts a new spin only while this is false.
    /// </summary>
    private bool spinning;
    private float anglePerItem;
    /// <summary>
    /// Number of full turns before landing, drawn in spinButton as 1, 2 or 3.
    /// </summary>
    private int randomTime;
    private int itemNumber;

    /// <summary>
    /// OnEnable writes indices 0 through 8, so at least nine labels must be assigned or it throws.
    /// </summary>
    public UILabel[] spinLabels;

    public UILabel totalEarnedValue;
    public UILabel totalSpinsCount;

    public GameObject active;
    public GameObject Deactive;

    BigInteger tempvalue;
    BigInteger tempvalue1;

    void Start()
    {
        spinning = false;
        // Integer division happens before the float assignment, so the angle is truncated: 9
        // prizes give 40, while 7 give 51 rather than 51.43. An empty prize list throws
        // DivideByZeroException here.
        anglePerItem = 360 / prize.Count;
    }

    void OnEnable()
    {

        // A positive halfspins count selects the first set of tables. Otherwise the second set is
        // used, whose values are mostly about twice as large (250 becomes 500, 1K becomes 2K).
        if (PlayerPrefs.GetInt("halfspins")>0)
        {
            // Level bands are tested from highest to lowest and the first set flag wins. If no
            // flag in 10–30 is set, the last table is used.
            if (PlayerPrefs.GetInt("currentlevel26")==1 || PlayerPrefs.GetInt("currentlevel27") == 1 || PlayerPrefs.GetInt("currentlevel28") == 1 || PlayerPrefs.GetInt("currentlevel29") == 1 || PlayerPrefs.GetInt("currentlevel30") == 1)
            {
                // Each character is separated by a newline, so the value reads top to bottom along
                // its segment.
                spinLabels[0].text = "2\n5\n0\nK";
                spinLabels[1].text = "1\nM";
                spinLabels[2].text = "5\n0\nM";
                spinLabels[3].text = "2\n5\n0\nM";
                spinLabels[4].text = "7\nM";
                spinLabels[5].text = "5\n0\n0\nM";
                spinLabels[6].text = "2\n5\nM";
                spinLabels[7].text = "3\nM";
                spinLabels[8].text = "1\n3\nM";
            }
            else if(PlayerPrefs.GetInt("currentlevel18") == 1 || PlayerPrefs.GetInt("currentlevel19") == 1 || PlayerPrefs.GetInt("currentlevel20") == 1 || PlayerPrefs.GetInt("currentlevel21") == 1 || PlayerPrefs.GetInt("currentlevel22") == 1 || PlayerPrefs.GetInt("currentlevel23") == 1 || PlayerPrefs.GetInt("currentlevel24") == 1 || PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                spinLabels[0].text = "2\n5\nK";
                spinLabels[1].text = "1\n0\n0\nK";
                spinLabels[2].text = "5\nM";
                spinLabels[3].text = "2\n5\nM";
                spinLabels[4].text = "7\n5\n0\nK";
                spinLabels[5].text = "5\n0\nM";
                spinLabels[6].text = "3\nM";
                spinLabels[7].text = "2\n5\n0\nK";
                spinLabels[8].text = "1\n.\n3\nM";
            }
            else if(PlayerPrefs.GetInt("currentlevel10") == 1 || PlayerPrefs.GetInt("currentlevel11") == 1 || PlayerPrefs.GetInt("currentlevel12") == 1 || PlayerPrefs.GetInt("currentlevel13") == 1 || PlayerPrefs.GetInt("currentlevel14") == 1 || PlayerPrefs.GetInt("currentlevel15") == 1 || PlayerPrefs.GetInt("currentlevel16") == 1 || PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                spinLabels[0].text = "3\nK";
                spinLabels[1].text = "1\n0\nK";
                spinLabels[2].text = "5\n0\n0\nK";
                spinLabels[3].text = "3\nM";
                spinLabels[4].text = "7\n5\nK";
                spinLabels[5].text = "5\nM";
                spinLabels[6].text = "2\n5\n0\nK";
                spinLabels[7].text = "2\n5\nK";
                spinLabels[8].text = "1\n2\n5\nK";
            }
            else
            {
                spinLabels[0].text = "2\n5\n0";
                spinLabels[1].text = "1\nK";
                spinLabels[2].text = "5\n0\nK";
                spinLabels[3].text = "2\n5\n0\nK";
                spinLabels[4].text = "7\nK";
                spinLabels[5].text = "5\n0\n0\nK";
                spinLabels[6].text = "2\n5\nK";
                spinLabels[7].text = "3\nK";
                spinLabels[8].text = "1\n3\nK";
            }
            
        }
        else
        {
                // Same band order as above, with the larger value set.
                if (PlayerPrefs.GetInt("currentlevel26") == 1 || PlayerPrefs.GetInt("currentlevel27") == 1 || PlayerPrefs.GetInt("currentlevel28") == 1 || PlayerPrefs.GetInt("currentlevel29") == 1 || PlayerPrefs.GetInt("currentlevel30") == 1)
            {
                    spinLabels[0].text = "5\n0\n0\nK";
                    spinLabels[1].text = "2\nM";
                    spinLabels[2].text = "1\n0\n0\nM";
                    spinLabels[3].text = "5\n0\n0\nM";
                    spinLabels[4].text = "1\n5\nM";
                    spinLabels[5].text = "1\nB";
                    spinLabels[6].text = "5\n0\nM";
                    spinLabels[7].text = "5\nM";
                    spinLabels[8].text = "2\n5\nM";
                }
                else if (PlayerPrefs.GetInt("currentlevel18") == 1 || PlayerPrefs.GetInt("currentlevel19") == 1 || PlayerPrefs.GetInt("currentlevel20") == 1 || PlayerPrefs.GetInt("currentlevel21") == 1 || PlayerPrefs.GetInt("currentlevel22") == 1 || PlayerPrefs.GetInt("currentlevel23") == 1 || PlayerPrefs.GetInt("currentlevel24") == 1 || PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                    spinLabels[0].text = "5\n0\nK";
                    spinLabels[1].text = "2\n0\n0\nK";
                    spinLabels[2].text = "1\n0\nM";
                    spinLabels[3].text = "5\n0\nM";
                    spinLabels[4].text = "1\n.\n5\nM";
                    spinLabels[5].text = "1\n0\n0\nM";
                    spinLabels[6].text = "5\nM";
                    spinLabels[7].text = "5\n0\n0\nK";
                    spinLabels[8].text = "2\n.\n5\nM";
                }
                else if (PlayerPrefs.GetInt("currentlevel10") == 1 || PlayerPrefs.GetInt("currentlevel11") == 1 || PlayerPrefs.GetInt("currentlevel12") == 1 || PlayerPrefs.GetInt("currentlevel13") == 1 || PlayerPrefs.GetInt("currentlevel14") == 1 || PlayerPrefs.GetInt("currentlevel15") == 1 || PlayerPrefs.GetInt("currentlevel16") == 1 || PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                    spinLabels[0].text = "5\nK";
                    spinLabels[1].text = "2\n0\nK";
                    spinLabels[2].text = "1\nM";
                    spinLabels[3].text = "5\nM";
                    spinLabels[4].text = "1\n5\n0\nK";   
                    spinLabels[5].text = "1\n0\nM";
                    spinLabels[6].text = "5\n0\n0\nK";
                    spinLabels[7].text = "5\n0\nK";
                    spinLabels[8].text = "2\n5\n0\nK";
                }
                else
            {
                    spinLabels[0].text = "5\n0\n0";
                    spinLabels[1].text = "2\nK";
                    spinLabels[2].text = "1\n0\n0\nK";
                    spinLabels[3].text = "5\n0\n0\nK";
                    spinLabels[4].text = "1\n5\nK";
                    spinLabels[5].text = "1\nM";
                    spinLabels[6].text = "5\n0\nK";
                    spinLabels[7].text = "5\nK";
                    spinLabels[8].text = "2\n5\nK";
                }
        }
    }

    public void spinButton()
    {
        // A spin is refused while one is running or while the spin popup object is visible.
        if (!spinning && !GameManager.instance.spinObjectPopup.activeSelf)
        {
            // The integer overload of Range excludes its maximum, giving 1–3 turns. itemNumber
            // likewise falls in 0 through prize.Count − 1.
            randomTime = UnityEngine.Random.Range(1, 4);
            itemNumber = UnityEngine.Random.Range(0, prize.Count);

            // Example: 2 turns, item 4 and 40 degrees per item give 720 + 160 = 880 degrees.
            float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);

            // The first argument grows with the turn count: 5, 10 or 15.
            StartCoroutine(SpinTheWheel(5 * randomTime, maxAngle));

            // Hides the active object and shows Deactive as soon as the spin starts.
            active.SetActive(false);
            Deactive.SetActive(true);
        }
    }

    void Update()
    {
        // Reads PlayerPrefs every frame, showing 0 until the totalspins key is saved.
        totalSpinsCount.text = "Spins X " + PlayerPrefs.GetInt("totalspins").ToString(); 
    }
}
