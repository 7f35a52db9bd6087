
/*
 * Banner placement and size codes, plus ad view callback delegates; the internal forms carry an
 * int uniqueId in addition to any error text.
 */
namespace AudienceNetwork
{
    public enum AdPosition
    {
        CUSTOM = 0,
        TOP = 1,
        BOTTOM = 2
    };

    public enum AdSize
    {
        BANNER_HEIGHT_50 = 0,
        BANNER_HEIGHT_90 = 1,
        RECTANGLE_HEIGHT_250 = 2
    };

    public delegate void FBAdViewBridgeCallback();
    public delegate void FBAdViewBridgeErrorCallback(string error);

    internal delegate void FBAdViewBridgeExternalCallback(int uniqueId);
    internal delegate void FBAdViewBridgeErrorExternalCallback(int uniqueId, string error);
}
