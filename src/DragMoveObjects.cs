/*
 * Holds one scene-wide set of Inspector-assigned references to the DragMove1 through DragMove22
 * components and the DragMoveMars1 through DragMoveMars31 components, and publishes itself through
 * a static field when Unity wakes it. Other code can reach any of these components through
 * DragMoveObjects.instance instead of holding its own references. The class only stores the
 * references and never reads or calls them itself, so each field stays null until it is filled in
 * the Inspector. Each earth-style type comes in four prefixed variants, and each Mars type in two.
 */
using UnityEngine;



/// <summary>
/// Must sit on an active GameObject in the loaded scene, because Awake is the only place the static
/// handle gets set.
/// </summary>
public class DragMoveObjects : MonoBehaviour
{
    /// <summary>
    /// Stays null until this component's Awake runs. If several DragMoveObjects exist, the last one
    /// to wake overwrites it. Nothing here clears it again.
    /// </summary>
    public static DragMoveObjects instance;
    /// <summary>
    /// Field suffixes are zero-based while type names are one-based, so suffix n holds
    /// DragMove(n+1): activateobjects0 is DragMove1 and activateobjects21 is DragMove22. Each type
    /// has four fields (no prefix, Night, Snow and SnowNight), giving 22 × 4 = 88 references.
    /// </summary>
    public DragMove1 activateobjects0;
    public DragMove1 Nightactivateobjects0;
    public DragMove1 Snowactivateobjects0;
    public DragMove1 SnowNightactivateobjects0;

    public DragMove2 activateobjects1;
    public DragMove2 Nightactivateobjects1;
    public DragMove2 Snowactivateobjects1;
    public DragMove2 SnowNightactivateobjects1;

    public DragMove3 activateobjects2;
    public DragMove3 Nightactivateobjects2;
    public DragMove3 Snowactivateobjects2;
    public DragMove3 SnowNightactivateobjects2;

    public DragMove4 activateobjects3;
    public DragMove4 Nightactivateobjects3;
    public DragMove4 Snowactivateobjects3;
    public DragMove4 SnowNightactivateobjects3;

    public DragMove5 activateobjects4;
    public DragMove5 Nightactivateobjects4;
    public DragMove5 Snowactivateobjects4;
    public DragMove5 SnowNightactivateobjects4;

    public DragMove6 activateobjects5;
    public DragMove6 Nightactivateobjects5;
    public DragMove6 Snowactivateobjects5;
    public DragMove6 SnowNightactivateobjects5;

    public DragMove7 activateobjects6;
    public DragMove7 Nightactivateobjects6;
    public DragMove7 Snowactivateobjects6;
    public DragMove7 SnowNightactivateobjects6;

    public DragMove8 activateobjects7;
    public DragMove8 Nightactivateobjects7;
    public DragMove8 Snowactivateobjects7;
    public DragMove8 SnowNightactivateobjects7;

    public DragMove9 activateobjects8;
    public DragMove9 Nightactivateobjects8;
    public DragMove9 Snowactivateobjects8;
    public DragMove9 SnowNightactivateobjects8;

    public DragMove10 activateobjects9;
    public DragMove10 Nightactivateobjects9;
    public DragMove10 Snowactivateobjects9;
    public DragMove10 SnowNightactivateobjects9;

    public DragMove11 activateobjects10;
    public DragMove11 Nightactivateobjects10;
    public DragMove11 Snowactivateobjects10;
    public DragMove11 SnowNightactivateobjects10;

    public DragMove12 activateobjects11;
    public DragMove12 Nightactivateobjects11;
    public DragMove12 Snowactivateobjects11;
    public DragMove12 SnowNightactivateobjects11;

    public DragMove13 activateobjects12;
    public DragMove13 Nightactivateobjects12;
    public DragMove13 Snowactivateobjects12;
    public DragMove13 SnowNightactivateobjects12;

    public DragMove14 activateobjects13;
    public DragMove14 Nightactivateobjects13;
    public DragMove14 Snowactivateobjects13;
    public DragMove14 SnowNightactivateobjects13;

    public DragMove15 activateobjects14;
    public DragMove15 Nightactivateobjects14;
    public DragMove15 Snowactivateobjects14;
    public DragMove15 SnowNightactivateobjects14;

    public DragMove16 activateobjects15;
    public DragMove16 Nightactivateobjects15;
    public DragMove16 Snowactivateobjects15;
    public DragMove16 SnowNightactivateobjects15;

    public DragMove17 activateobjects16;
    public DragMove17 Nightactivateobjects16;
    public DragMove17 Snowactivateobjects16;
    public DragMove17 SnowNightactivateobjects16;

    public DragMove18 activateobjects17;
    public DragMove18 Nightactivateobjects17;
    public DragMove18 Snowactivateobjects17;
    public DragMove18 SnowNightactivateobjects17;

    public DragMove19 activateobjects18;
    public DragMove19 Nightactivateobjects18;
    public DragMove19 Snowactivateobjects18;
    public DragMove19 SnowNightactivateobjects18;

    public DragMove20 activateobjects19;
    public DragMove20 Nightactivateobjects19;
    public DragMove20 Snowactivateobjects19;
    public DragMove20 SnowNightactivateobjects19;

    public DragMove21 activateobjects20;
    public DragMove21 Nightactivateobjects20;
    public DragMove21 Snowactivateobjects20;
    public DragMove21 SnowNightactivateobjects20;
    /// <summary>
    /// Same four-variant pattern as the groups above, for the last earth-style type. Suffix 21
    /// pairs with DragMove22.
    /// </summary>
    public DragMove22 activateobjects21;
    public DragMove22 Nightactivateobjects21;
    public DragMove22 Snowactivateobjects21;
    public DragMove22 SnowNightactivateobjects21;

    /// <summary>
    /// The Mars types follow the same off-by-one naming, with marsactivateobjects0 holding
    /// DragMoveMars1. Each has only two variants, plain mars and Nightmars, giving 31 × 2 = 62
    /// references. There are no Snow fields for these types.
    /// </summary>
    public DragMoveMars1 marsactivateobjects0;
    public DragMoveMars1 Nightmarsactivateobjects0;


    public DragMoveMars2 marsactivateobjects1;
    public DragMoveMars2 Nightmarsactivateobjects1;

    public DragMoveMars3 marsactivateobjects2;
    public DragMoveMars3 Nightmarsactivateobjects2;

    public DragMoveMars4 marsactivateobjects3;
    public DragMoveMars4 Nightmarsactivateobjects3;

    public DragMoveMars5 marsactivateobjects4;
    public DragMoveMars5 Nightmarsactivateobjects4;

    public DragMoveMars6 marsactivateobjects5;
    public DragMoveMars6 Nightmarsactivateobjects5;

    public DragMoveMars7 marsactivateobjects6;
    public DragMoveMars7 Nightmarsactivateobjects6;

    public DragMoveMars8 marsactivateobjects7;
    public DragMoveMars8 Nightmarsactivateobjects7;

    public DragMoveMars9 marsactivateobjects8;
    public DragMoveMars9 Nightmarsactivateobjects8;

    public DragMoveMars10 marsactivateobjects9;
    public DragMoveMars10 Nightmarsactivateobjects9;

    public DragMoveMars11 marsactivateobjects10;
    public DragMoveMars11 Nightmarsactivateobjects10;

    public DragMoveMars12 marsactivateobjects11;
    public DragMoveMars12 Nightmarsactivateobjects11;

    public DragMoveMars13 marsactivateobjects12;
    public DragMoveMars13 Nightmarsactivateobjects12;

    public DragMoveMars14 marsactivateobjects13;
    public DragMoveMars14 Nightmarsactivateobjects13;

    public DragMoveMars15 marsactivateobjects14;
    public DragMoveMars15 Nightmarsactivateobjects14;

    public DragMoveMars16 marsactivateobjects15;
    public DragMoveMars16 Nightmarsactivateobjects15;

    public DragMoveMars17 marsactivateobjects16;
    public DragMoveMars17 Nightmarsactivateobjects16;

    public DragMoveMars18 marsactivateobjects17;
    public DragMoveMars18 Nightmarsactivateobjects17;

    public DragMoveMars19 marsactivateobjects18;
    public DragMoveMars19 Nightmarsactivateobjects18;

    public DragMoveMars20 marsactivateobjects19;
    public DragMoveMars20 Nightmarsactivateobjects19;

    public DragMoveMars21 marsactivateobjects20;
    public DragMoveMars21 Nightmarsactivateobjects20;

    public DragMoveMars22 marsactivateobjects21;
    public DragMoveMars22 Nightmarsactivateobjects21;

    public DragMoveMars23 marsactivateobjects22;
    public DragMoveMars23 Nightmarsactivateobjects22;

    public DragMoveMars24 marsactivateobjects23;
    public DragMoveMars24 Nightmarsactivateobjects23;

    public DragMoveMars25 marsactivateobjects24;
    public DragMoveMars25 Nightmarsactivateobjects24;

    public DragMoveMars26 marsactivateobjects25;
    public DragMoveMars26 Nightmarsactivateobjects25;

    public DragMoveMars27 marsactivateobjects26;
    public DragMoveMars27 Nightmarsactivateobjects26;

    public DragMoveMars28 marsactivateobjects27;
    public DragMoveMars28 Nightmarsactivateobjects27;

    public DragMoveMars29 marsactivateobjects28;
    public DragMoveMars29 Nightmarsactivateobjects28;

    public DragMoveMars30 marsactivateobjects29;
    public DragMoveMars30 Nightmarsactivateobjects29;

    /// <summary>
    /// This is the last pair: suffix 30 holds DragMoveMars31, so the Mars suffixes run 0 through
    /// 30.
    /// </summary>
    public DragMoveMars31 marsactivateobjects30;
    public DragMoveMars31 Nightmarsactivateobjects30;

    /// <summary>
    /// Unity runs Awake on every active object in a scene before any Start, so other scripts can
    /// read instance from Start. Reading it from their own Awake depends on script execution order
    /// and may see null.
    /// </summary>
    private void Awake()
    {
        // Stores the component itself, not any of its fields. Callers chain through it; for
        // example, DragMoveObjects.instance.Nightmarsactivateobjects3 yields the DragMoveMars4
        // reference.
        instance = this;
    }
}
