using UnityEngine;
using Prime31;

/// <summary>
/// Listens to the sign-in kit. A finished login only raises fglogin; gameUpdate reads it on the
/// main loop, fetches the user and clears it.
/// </summary>
public class FacebookEventListener : MonoBehaviour
{
    public static bool fglogin;

    void OnEnable()
    {
        FacebookManager.sessionOpenedEvent += sessionOpenedEvent;
    }

    void OnDisable()
    {
        FacebookManager.sessionOpenedEvent -= sessionOpenedEvent;
    }

    void sessionOpenedEvent()
    {
        fglogin = true;
    }
}
