// Stand-in for NGUI's UICenterOnChild (centres a scroll view on its nearest child): nothing is
// laid out here; it is a component the scripts enable and disable.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
}
