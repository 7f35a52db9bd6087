// Stand-in for the game's leaderboard server (backend/oilTycoon/*.php), in memory:
//   registeruser.php?userid=&username=&score=  stores or updates the user (score: a big integer)
//   fetchscorelist.php                          the top ten by score as "name,score,name,score,...,"
//   getrank.php?userid=                         the user's rank (1 = best) as a bare integer, 0 if unknown
// Usage: LeaderboardServer PORT   (listens on http://127.0.0.1:PORT/)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Text;

class User
{
    public string Id;
    public string Name;
    public BigInteger Score;
    public int Order;
}

static class Program
{
    static readonly Dictionary<string, User> users = new Dictionary<string, User>();
    static int registered;

    static int Main(string[] args)
    {
        int port;
        if (args.Length < 1 || !int.TryParse(args[0], out port))
        {
            Console.Error.WriteLine("usage: LeaderboardServer PORT");
            return 2;
        }
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("leaderboard server listening on http://127.0.0.1:" + port + "/");
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string body;
            int status = 200;
            try
            {
                body = Answer(ctx.Request);
                if (body == null) { status = 404; body = "not found"; }
            }
            catch (Exception e)
            {
                status = 500;
                body = e.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }
    }

    static string Answer(HttpListenerRequest request)
    {
        // The game's URLs have a double slash (//backend/...): empty path segments are ignored.
        string path = string.Join("/", request.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries));
        var q = request.QueryString;
        lock (users)
        {
            switch (path)
            {
                case "backend/oilTycoon/registeruser.php":
                    return Register(q["userid"], q["username"], q["score"]);
                case "backend/oilTycoon/fetchscorelist.php":
                    return TopTen();
                case "backend/oilTycoon/getrank.php":
                    return Rank(q["userid"]);
                default:
                    return null;
            }
        }
    }

    // Best score first; equal scores in the order the users registered.
    static List<User> Ranked()
    {
        return users.Values.OrderByDescending(u => u.Score).ThenBy(u => u.Order).ToList();
    }

    static string Register(string id, string name, string score)
    {
        if (string.IsNullOrEmpty(id)) return "missing userid";
        BigInteger value;
        if (!BigInteger.TryParse(score ?? "", out value)) value = BigInteger.Zero;
        User user;
        if (!users.TryGetValue(id, out user))
        {
            user = new User { Id = id, Order = registered++ };
            users[id] = user;
        }
        // A comma would split the name in the score list.
        user.Name = (name ?? "").Replace(",", " ");
        user.Score = value;
        return "ok";
    }

    static string TopTen()
    {
        StringBuilder sb = new StringBuilder();
        foreach (User u in Ranked().Take(10))
            sb.Append(u.Name).Append(',').Append(u.Score.ToString()).Append(',');
        return sb.ToString();
    }

    static string Rank(string id)
    {
        List<User> ranked = Ranked();
        int i = ranked.FindIndex(u => u.Id == id);
        return (i + 1).ToString();
    }
}
