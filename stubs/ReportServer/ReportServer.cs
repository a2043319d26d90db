// Stands in for the channel's report server: a small HTTP service on loopback (127.0.0.1, port from env
// REPORT_SERVER_PORT, default 8080, as AppInfoConfig.json's ServerBaseURL). It answers in plain text:
//   GET /startclient?...                      -> "ok"
//   GET /register?playerid=N&...              -> "ok:<username>:<password>" (the same account for the same
//                                                player), "fail:playerid" unless N is a positive number
//   GET /login?username=U&password=P&...      -> "ok" for a registered account, else "fail:password"
// Each request is kept in Requests as "path?query -> answer".
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace ChannelReport
{
    public static class ReportServer
    {
        private static HttpListener _listener;
        private static readonly Dictionary<string, string> _passwords = new Dictionary<string, string>();   // username -> password
        private static readonly Random _random = new Random();

        public static readonly List<string> Requests = new List<string>();

        public static void Start()
        {
            if (_listener != null)
            {
                return;
            }
            string port = Environment.GetEnvironmentVariable("REPORT_SERVER_PORT") ?? "8080";
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            Task.Run(() => Serve(_listener));
        }

        private static async Task Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = await listener.GetContextAsync();
                string answer;
                lock (Requests)
                {
                    answer = Answer(context.Request.Url.AbsolutePath, context.Request.QueryString);
                    Requests.Add(context.Request.Url.PathAndQuery + " -> " + answer);
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static string Answer(string path, System.Collections.Specialized.NameValueCollection query)
        {
            switch (path)
            {
                case "/startclient":
                    return "ok";
                case "/register":
                    if (!long.TryParse(query["playerid"], out long playerId) || playerId <= 0)
                    {
                        return "fail:playerid";
                    }
                    string username = "player" + playerId;
                    if (!_passwords.ContainsKey(username))
                    {
                        _passwords[username] = _random.Next(100000, 1000000).ToString();
                    }
                    return "ok:" + username + ":" + _passwords[username];
                case "/login":
                    string password;
                    return query["username"] != null && _passwords.TryGetValue(query["username"], out password) && password == query["password"]
                        ? "ok" : "fail:password";
                default:
                    return "fail:path";
            }
        }
    }
}
