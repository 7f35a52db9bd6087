// Stand-in for the ad kit's banner view (AdViewTest), which sits in the scene and shows the banner
// ad; a purchase that removes ads takes the banner down through instance.OnDestroy(). There is no
// banner here, so taking it down only logs.
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    void Awake()
    {
        instance = this;
    }

    public void OnDestroy()
    {
        Debug.Log("banner ad destroyed");
    }
}
