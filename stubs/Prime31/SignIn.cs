// Stand-in for the Prime31 sign-in kit (FacebookCombo, Facebook, FacebookManager): no network.
// Plain: a login succeeds (FacebookManager.sessionOpenedEvent is raised) and getMe answers with
// a user whose id and name come from the environment: FB_USER_ID (default "1000"),
// FB_USER_NAME (default "Player").
using System;

namespace Prime31
{
    public class FacebookMeResult
    {
        public string id;
        public string name;
    }

    public static class FacebookCombo
    {
        internal static bool loggedIn;

        public static void init()
        {
        }

        public static void loginWithReadPermissions(string[] permissions)
        {
            loggedIn = true;
            Console.WriteLine("[sign-in] logged in as " + Facebook.userName());
            FacebookManager.raiseSessionOpened();
        }
    }

    public static class FacebookManager
    {
        // A login succeeded.
        public static event Action sessionOpenedEvent;

        internal static void raiseSessionOpened()
        {
            if (sessionOpenedEvent != null) sessionOpenedEvent();
        }

        // A new game starts with no handler of the last one and nobody logged in (Engine.Reset).
        internal static void Reset() { sessionOpenedEvent = null; FacebookCombo.loggedIn = false; }
    }

    public class Facebook
    {
        public static readonly Facebook instance = new Facebook();

        // Answers (error, result): an error when nobody is logged in, else the user.
        public void getMe(Action<string, FacebookMeResult> completionHandler)
        {
            if (completionHandler == null) return;
            if (!FacebookCombo.loggedIn)
            {
                completionHandler("not logged in", null);
                return;
            }
            completionHandler(null, new FacebookMeResult { id = userId(), name = userName() });
        }

        internal static string userId()
        {
            string v = Environment.GetEnvironmentVariable("FB_USER_ID");
            return string.IsNullOrEmpty(v) ? "1000" : v;
        }

        internal static string userName()
        {
            string v = Environment.GetEnvironmentVariable("FB_USER_NAME");
            return string.IsNullOrEmpty(v) ? "Player" : v;
        }
    }
}
