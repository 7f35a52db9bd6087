// Stand-in for NGUI's UIPanel (a clipped scroll area): holds its clip offset.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;
}
