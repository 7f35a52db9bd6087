// Stand-in for NGUI's TweenAlpha: after delay, fades the UIWidget on its object from `from` to
// `to` over duration seconds of game time.
using UnityEngine;

public class TweenAlpha : MonoBehaviour
{
    public float from = 1f;
    public float to = 1f;
    public float duration = 1f;
    public float delay;

    private float elapsed;

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = elapsed - delay;
        if (t < 0f) return;
        UIWidget widget = GetComponent<UIWidget>();
        if (widget == null) return;
        float f = duration > 0f ? Mathf.Clamp01(t / duration) : 1f;
        widget.alpha = from + (to - from) * f;
    }
}
