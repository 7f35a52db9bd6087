/*
 * Slides this object left at half a unit per second until its local x drops to -700. At that point
 * it hides GameManager's Mars bird object, zeroes its timer and moves it back to x 720 at a random
 * height. It also shows its normal look instead of the white one.
 */
using UnityEngine;

public class AlienbirdArrival : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (gameObject.transform.localPosition.x > -700f)
        {
            transform.Translate(Vector3.left * Time.deltaTime * 0.5f);
        }
        else
        {
            GameManager.instance.marspegionObject.SetActive(false);
            GameManager.instance.marspegionObjectTimer = 0;
            // The integer overload of Random.Range excludes the maximum, so the new height is a
            // whole number from -200 to 299.
            GameManager.instance.marspegionObject.transform.localPosition = new Vector3(720f, Random.Range(-200, 300), 0f);
            GameManager.instance.marspegionNormal.SetActive(true);
            GameManager.instance.marspegionWhite.SetActive(false);
            GameManager.instance.marspegionObject.transform.GetComponent<AlienbirdArrival>().enabled = true;
        }
    }
}
