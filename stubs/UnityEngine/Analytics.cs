// Engine stand-in: UnityEngine.Analytics.Analytics – the analytics service; an event is printed, not sent.
using System;

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName) { Console.WriteLine("analytics: " + customEventName); }
    }
}
