// Stand-in for the Prime31 Etcetera Android kit (review page, inline web view, notifications)
// and the Flurry analytics kit: nothing of a phone here; they print what they would do.
using System;

namespace Prime31
{
    public static class EtceteraAndroid
    {
        public static void openReviewPageInPlayStore(bool openDirectly)
        {
            Console.WriteLine("[etcetera] opens the store review page");
        }

        public static void inlineWebViewClose()
        {
            Console.WriteLine("[etcetera] closes the inline web view");
        }

        public static void cancelAllNotifications()
        {
            Console.WriteLine("[etcetera] cancels all scheduled notifications");
        }
    }

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableServerLogging = false)
        {
            Console.WriteLine("[flurry] session started");
        }
    }
}
