using UnityEngine;

/// <summary>
/// The banner ad view. A purchase that removes ads takes the banner down through
/// instance.OnDestroy(). There is no banner here, so taking it down only logs.
/// </summary>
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
