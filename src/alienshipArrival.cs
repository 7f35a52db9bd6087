using UnityEngine;

/// <summary>
/// Slides the ship left at 1 unit per second until its local x reaches -240.
/// </summary>
public class alienshipArrival : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
        if(gameObject.transform.localPosition.x > -240f)
        {
            transform.Translate(Vector3.left * Time.deltaTime);
        }
        else
        {
            // Removing this component stops the movement, so the bubble is switched on only once.
            Destroy(gameObject.GetComponent<alienshipArrival>());
            GameManager.instance.alienShipBubble.SetActive(true);

        }
	}
}
