/*
 * Destroys its game object one second after Start and does nothing else.
 */
using UnityEngine;

public class destroythisobject3 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Invoke("myobject1", 1f);
    }

    void myobject1()
    {
        Destroy(gameObject);
    }

}
