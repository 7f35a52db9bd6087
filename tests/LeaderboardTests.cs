/*
 * Checks the leaderboard panel in both modes. Offline, the player's saved score is ranked among
 * the rival rows and the player row is moved into place. Online, a separate leaderboard server
 * process is started on a free loopback port and GAME_BACKEND points the game's WWW requests at
 * it, so sign-in, score registration and the ranking go through real HTTP. Environment variables
 * are shared by the whole process, so each test, or the Server's Dispose, clears the ones it set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class LeaderboardTests
{
    [Fact]
    public void OfflineRankingPutsThePlayerRowAmongTheRivalsByScore()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        PlayerPrefs.SetString("gamescore", "100000000000");
        TestGame.Click("leaderboardClick");
        Assert.True(gm.leaderboard.activeSelf);
        Assert.True(gm.leaderboardScrollOffline.activeSelf);
        Assert.False(gm.leaderboardScrollOnline.activeSelf);
        Assert.False(gm.fbLoginBtn.activeSelf);
        Assert.Equal(gm.Calculations("100000000000"), gm.leaderBoardPlayerScore.text);
        // A score of 100000000000 ranks eleventh: the player row (object 60) takes y −1400, rival
        // 9 stays #10, and rival 10 moves to #12 one 140-unit row lower, at −1540.
        Assert.Equal("# 11", gm.leaderBoardRankLabels[60].text);
        Assert.Equal(-1400f, gm.LeaderBoardObjects[60].transform.localPosition.y);
        Assert.Equal("# 10", gm.leaderBoardRankLabels[9].text);
        Assert.Equal("# 12", gm.leaderBoardRankLabels[10].text);
        Assert.Equal(-1540f, gm.LeaderBoardObjects[10].transform.localPosition.y);
        // The board centres on the player's row when it opens, and the centring is off again after
        // 1.5 s of frames.
        Assert.True(gm.LeaderBoardObjects[60].GetComponent<UICenterOnChild>().enabled);
        TestGame.Wait(1.5f);
        Assert.False(gm.LeaderBoardObjects[60].GetComponent<UICenterOnChild>().enabled);

        // The ranking button closes the board and opens the store on its Settings page.
        TestGame.Click("RankingClick");
        Assert.False(gm.leaderboard.activeSelf);
        Assert.True(gm.store.activeSelf);
        Assert.Equal("Settings", gm.storeSettingLabel.text);
        TestGame.Click("StoreClose");
        TestGame.Click("leaderboardClick");
        TestGame.Click("leaderboardClose");
        Assert.False(gm.leaderboard.activeSelf);
    }

    [Fact]
    public void TheBoardDoesNotOpenOverAnotherPanel()
    {
        GameManager gm = TestGame.NewGamePastIntro();
        TestGame.Click("TeritoryClick");
        TestGame.Click("leaderboardClick");
        Assert.False(gm.leaderboard.activeSelf);
        TestGame.Click("TeritoryClose");
        TestGame.Click("leaderboardClick");
        Assert.True(gm.leaderboard.activeSelf);
    }

    [Fact]
    public void SignInStoresTheUserRegistersItAndHidesTheLoginButton()
    {
        using (var server = new Server())
        {
            // The id and name that sign-in is expected to store; both are cleared in finally,
            // since environment variables outlive the test.
            Environment.SetEnvironmentVariable("FB_USER_ID", "u77");
            Environment.SetEnvironmentVariable("FB_USER_NAME", "Ann Lee");
            try
            {
                GameManager gm = TestGame.NewGamePastIntro();
                TestGame.Click("leaderboardClick");
                TestGame.Click("leaderboardOnlineClick");
                Assert.True(gm.fbLoginBtn.activeSelf);
                Assert.False(gm.leadloading.activeSelf);
                Assert.Equal("", PlayerPrefs.GetString("userid"));

                TestGame.Click("fbLoginBtnClick");
                TestGame.Wait(0.5f);
                Assert.Equal("u77", PlayerPrefs.GetString("userid"));
                Assert.Equal("Ann Lee", PlayerPrefs.GetString("username"));
                Assert.False(gm.fbLoginBtn.activeSelf);
                // Sign-in also registered the player with the 15000 starting score, which the
                // server's list gives back as name, comma, score, comma.
                Assert.Equal("Ann Lee,15000,", server.Get("fetchscorelist.php"));
                Assert.Equal("Ann Lee", gm.leaderboardValues[0].text);
                Assert.True(gm.leaderboardScrollOnline.activeSelf);
            }
            finally
            {
                Environment.SetEnvironmentVariable("FB_USER_ID", null);
                Environment.SetEnvironmentVariable("FB_USER_NAME", null);
            }
        }
    }

    [Fact]
    public void OnlineRankingListsTheTopTenAndThePlayersOwnRowPastTen()
    {
        using (var server = new Server())
        {
            // Twelve rivals with scores of i × 10^12 are registered before the game starts, so
            // Rival 12 leads. Each row fills two labels, name then score, so row r sits at indexes
            // 2r and 2r+1, and Rival 3, tenth, is at 18 and 19.
            for (int i = 1; i <= 12; i++)
                server.Get("registeruser.php?userid=r" + i + "&username=Rival%20" + i + "&score=" + i + "000000000000");
            GameManager gm = TestGame.NewGamePastIntro();
            PlayerPrefs.SetString("userid", "u77");
            PlayerPrefs.SetString("username", "Ann");
            TestGame.Click("leaderboardClick");
            TestGame.Click("leaderboardOnlineClick");
            Assert.True(gm.leadloading.activeSelf);
            Assert.False(gm.fbLoginBtn.activeSelf);
            TestGame.Wait(0.5f);
            Assert.False(gm.leadloading.activeSelf);
            Assert.True(gm.leaderboardScrollOnline.activeSelf);
            Assert.Equal("Rival 12", gm.leaderboardValues[0].text);
            Assert.Equal(gm.Calculations("12000000000000"), gm.leaderboardValues[1].text);
            Assert.Equal("Rival 3", gm.leaderboardValues[18].text);
            Assert.Equal(gm.Calculations("3000000000000"), gm.leaderboardValues[19].text);
            Assert.True(gm.LeaderBoardObjectsOnline[10].activeSelf);
            // 15000 is below all twelve, so the player is #13, outside the top ten, and the extra
            // row 10 shows the player at indexes 20 and 21.
            Assert.Equal("# 13", gm.leaderBoardPlayersrank.text);
            Assert.Equal("Ann", gm.leaderboardValues[20].text);
            Assert.Equal(gm.Calculations("15000"), gm.leaderboardValues[21].text);

            // a new score is sent on the next visit; in the top ten the player's own row goes
            PlayerPrefs.SetString("gamescore", "9500000000000");
            TestGame.Click("leaderboardOfflineClick");
            TestGame.Click("leaderboardOnlineClick");
            TestGame.Wait(0.5f);
            // 9.5 × 10^12 is below only Rivals 12, 11 and 10, so the player is fourth, row 3 at
            // indexes 6 and 7. Rival 4 moves down to tenth at index 18, and the extra row is
            // hidden.
            Assert.Equal("Ann", gm.leaderboardValues[6].text);
            Assert.Equal(gm.Calculations("9500000000000"), gm.leaderboardValues[7].text);
            Assert.Equal("Rival 4", gm.leaderboardValues[18].text);
            Assert.False(gm.LeaderBoardObjectsOnline[10].activeSelf);
        }
    }

    [Fact]
    public void WithNoServerTheListStaysEmptyAndPlayGoesOn()
    {
        // FreePort gives a port whose listener has just been stopped, so nothing answers there,
        // every backend request fails and its text stays empty.
        Environment.SetEnvironmentVariable("GAME_BACKEND", "127.0.0.1:" + Server.FreePort());
        try
        {
            GameManager gm = TestGame.NewGamePastIntro();
            PlayerPrefs.SetString("userid", "u77");
            PlayerPrefs.SetString("username", "Ann");
            TestGame.Click("leaderboardClick");
            TestGame.Click("leaderboardOnlineClick");
            Assert.True(gm.leadloading.activeSelf);
            TestGame.Wait(1);
            // After the failed requests the board shows no rows and no rank, the saved user is
            // kept, and the board still closes and reopens.
            Assert.Equal("", gm.leaderboardValues[0].text);
            Assert.Equal("", gm.leaderBoardPlayersrank.text);
            Assert.Equal("u77", PlayerPrefs.GetString("userid"));

            TestGame.Click("leaderboardClose");
            Assert.False(gm.leaderboard.activeSelf);
            TestGame.Click("leaderboardClick");
            Assert.True(gm.leaderboard.activeSelf);
        }
        finally
        {
            Environment.SetEnvironmentVariable("GAME_BACKEND", null);
        }
    }

    /// <summary>The leaderboard server stand-in on a free loopback port, GAME_BACKEND pointed at it
    /// while the test runs; the process is killed on Dispose.</summary>
    sealed class Server : IDisposable
    {
        /// <summary>
        /// Lazy, so the directory search in ServerDll runs once, for the first Server made.
        /// </summary>
        static readonly Lazy<string> Dll = new Lazy<string>(ServerDll);
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        readonly Process process;
        readonly int port;

        public Server()
        {
            port = FreePort();
            // dotnet runs the server dll with the port as its only argument.
            process = Process.Start(new ProcessStartInfo("dotnet") { ArgumentList = { Dll.Value, port.ToString() }, RedirectStandardOutput = true, UseShellExecute = false });
            try
            {
                // Polls the score list until the server answers. A failed request is retried every
                // 50 ms for 100 tries, about 5 s, and the 101st failure is rethrown. The catch
                // below then kills the process before passing the error on.
                for (int i = 0; ; i++)
                {
                    try { Get("fetchscorelist.php"); break; }
                    catch (HttpRequestException) when (i < 100) { System.Threading.Thread.Sleep(50); }
                }
                // GAME_BACKEND is pointed at the server only once it has answered, so the game is
                // never sent to a server that is still starting.
                Environment.SetEnvironmentVariable("GAME_BACKEND", "127.0.0.1:" + port);
            }
            catch { Dispose(); throw; }
        }

        public string Get(string page)
        {
            // Fetches a page under /backend/oilTycoon/ on the server's port, blocking until the
            // body arrives or the 5 s timeout ends the request.
            return client.GetStringAsync("http://127.0.0.1:" + port + "/backend/oilTycoon/" + page).GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            // GAME_BACKEND is cleared first; Kill(true) also ends the process's children, and the
            // process is disposed even if the kill or the 2 s wait throws.
            Environment.SetEnvironmentVariable("GAME_BACKEND", null);
            try { if (!process.HasExited) process.Kill(true); process.WaitForExit(2000); }
            finally { process.Dispose(); }
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped at once so
            // the port is released for the server.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        // The server stand-in's dll, built before the tests (tests/Tests.csproj references its project).
        static string ServerDll()
        {
            string dir = AppContext.BaseDirectory;
            // Climbs from the test output folder toward the root until a folder holding
            // stubs/LeaderboardServer/LeaderboardServer.csproj is found; GetDirectoryName gives
            // null at the root, which becomes the exception.
            while (!File.Exists(Path.Combine(dir, "stubs", "LeaderboardServer", "LeaderboardServer.csproj")))
                dir = Path.GetDirectoryName(dir) ?? throw new InvalidOperationException("stubs/LeaderboardServer not found");
            // The path points at the Debug build for net10.0 in that project's bin folder.
            return Path.Combine(dir, "stubs", "LeaderboardServer", "bin", "Debug", "net10.0", "LeaderboardServer.dll");
        }
    }
}
