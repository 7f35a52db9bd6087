/*
 * Each time the object is enabled, it shows the inactive button for two seconds with a per-second
 * countdown. At one second the tick lowers the count from 2 to 1 and displays it. At two seconds
 * the coroutine swaps in the active button, cancels the tick and sets the label to "2".
 */
using UnityEngine;
using System.Collections;

public class spinbonusBtnActDeActFBI : MonoBehaviour
{
    public GameObject active, deactive;
    public UILabel timerlabel;
    int showtimer;

    void OnEnable()
    {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(2f));
        InvokeRepeating("show", 1f, 1f);
        showtimer = 2;
    }
    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        CancelInvoke("show");
        timerlabel.text = "2";
    }
    void show()
    {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}
