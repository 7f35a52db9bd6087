/*
 * Each time the object is enabled, it shows the inactive button and schedules a countdown tick for
 * every second. After one second the coroutine swaps in the active button, cancels the tick and
 * sets the label to "1". Both the coroutine and the first tick are due at one second.
 */
using UnityEngine;
using System.Collections;

public class spinbonusBtnActDeAct : MonoBehaviour
{
    public GameObject active, deactive;
    public UILabel timerlabel;
    int showtimer;
   
    void OnEnable()
    {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(1f));
        InvokeRepeating("show", 1f, 1f);
        showtimer = 1;
    }
    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        CancelInvoke("show");
        timerlabel.text = "1";
    }
    void show()
    {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}
