// Stand-in for NGUI's UI2DSpriteAnimation (frame animation of a 2D sprite): no frames are drawn;
// it holds whether it is playing.
using UnityEngine;

public class UI2DSpriteAnimation : MonoBehaviour
{
    public bool isPlaying { get; private set; }

    public void Play()
    {
        isPlaying = true;
    }

    public void Pause()
    {
        isPlaying = false;
    }
}
