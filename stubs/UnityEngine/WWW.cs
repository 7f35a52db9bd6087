// Engine stand-in: UnityEngine.WWW – a real HTTP GET through HttpClient (done when constructed).
// The host game-backend.example is sent to the address in env var GAME_BACKEND (host:port) when set.
using System;
using System.Net;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        const string BackendHost = "game-backend.example";
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public bool isDone { get; private set; }
        public string text { get; private set; } = "";

        public WWW(string url)
        {
            string target = url;
            string backend = Environment.GetEnvironmentVariable("GAME_BACKEND");
            if (!string.IsNullOrEmpty(backend))
                target = target.Replace("://" + BackendHost + "/", "://" + backend + "/");
            try
            {
                using (HttpResponseMessage response = client.GetAsync(target).GetAwaiter().GetResult())
                {
                    text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                }
            }
            catch (Exception)
            {
                // the request failed: text stays empty
            }
            isDone = true;
        }

        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
    }
}
