using UnityEngine;

public class WeedMoneyFallAnimation : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Removed once below -1200 local y. Translate still runs this frame because Destroy takes
        // effect at the end of the frame.
        if (gameObject.transform.localPosition.y < -1200f)
        {

            Destroy(gameObject);

        }
        transform.Translate(Vector3.down* Time.deltaTime);

    }
}
