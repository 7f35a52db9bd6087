/*
 * Destroys its game object one second after Start, when the repeating invoke first fires.
 */
using UnityEngine;

public class magicwaveClose : MonoBehaviour
{
    void Start()
    {
        InvokeRepeating("myobject", 1f, 1f);
    }

    void myobject()
    {
        Destroy(gameObject);
    }

}
