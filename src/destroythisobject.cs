/*
 * Floats the object upward at 2.25 units per second and destroys it 0.3 seconds after Start.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour
{
    void Start()
    {
        InvokeRepeating("myobject1", 0.3f, 0.3f);
    }

    void myobject1()
    {
        Destroy(gameObject);
    }
   
    void Update()
    {
        transform.Translate(Vector3.up * Time.deltaTime * 2.25f);
    }
}
