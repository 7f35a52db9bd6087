/*
 * After a delay, reopens GameManager's spin popup, shows active, hides Deactive, and reruns
 * OnEnable.
 */
using System.Collections;
using UnityEngine;

public partial class SpinWheel : MonoBehaviour
{
    IEnumerator waitforspinObject(float wait)
    {
        yield return new WaitForSeconds(wait);
        GameManager.instance.spinObjectPopup.SetActive(true);
        active.SetActive(true);
        Deactive.SetActive(false);
        OnEnable();
    }
}
