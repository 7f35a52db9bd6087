/*
 * Slides this object left at half a unit per second until its local x drops to -700. At that point
 * it hides GameManager's Earth bird object, zeroes its timer and moves it back to x 720 at a
 * whole-number height from -200 to 299. It then shows its normal look instead of the white one.
 */
using UnityEngine;

public class birdArrival : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
		if(gameObject.transform.localPosition.x > -700f)
        {
            transform.Translate(Vector3.left * Time.deltaTime * 0.5f);
        }
        else
        {
            GameManager.instance.pegionObject.SetActive(false);
            GameManager.instance.pegionObjectTimer = 0;
            GameManager.instance.pegionObject.transform.localPosition = new Vector3(720f, Random.Range(-200, 300), 0f);
            GameManager.instance.pegionNormal.SetActive(true);
            GameManager.instance.pegionWhite.SetActive(false);
            GameManager.instance.pegionObject.transform.GetComponent<birdArrival>().enabled = true;
        }
	}
}
