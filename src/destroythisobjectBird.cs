/*
 * Shows a rising bird-bonus label. At Start it writes the stored bonus, formatted by
 * GameManager.Calculations, with "$" on Earth or "M" on Mars. If both worlds are active, the Mars
 * text is written last. The label climbs at 0.75 units per second and is destroyed one second
 * after Start.
 */
using UnityEngine;

public class destroythisobjectBird : MonoBehaviour
{
    public UILabel perclick;
    // Use this for initialization
    void Start()
    {
        InvokeRepeating("myobject1", 1f, 1f);
        if (GameManager.instance.earthObject.activeSelf)
        {
            perclick.text = "+ $ " + GameManager.instance.Calculations(PlayerPrefs.GetString("birdbonus"));

        }
        if (GameManager.instance.marsObject.activeSelf)
        {
            perclick.text = "+ M " + GameManager.instance.Calculations(PlayerPrefs.GetString("marsbirdbonus"));

        }
     
    }

    void myobject1()
    {
        Destroy(gameObject);
    }
    void Update()
    {
        transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
    }
}
