/*
 * Every public coroutine goes through Request. Request builds a GET address from the base URL, the
 * action, the channel's fixed fields and any extra parameters. It starts an HttpClient request and
 * yields once per frame until the request finishes, then passes the body text to the callback. A
 * failed request is logged and the callback gets an empty string, so every callback must handle
 * "".
 */
using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using com.bribevex.Common;

namespace com.bribevex.ChannelSDK
{
    /// <summary>
    /// Reports to the channel's third-party server (start, register, login), each a coroutine.
    /// The server's base address is AppInfoConfig.ServerBaseURL; the channel's values come from ChannelConfig.
    /// Answers are plain text: "ok", "ok:username:password" or "fail:reason".
    /// </summary>
    public static class ChannelSDKInterfaceGlobal
    {
        /// <summary>
        /// One client is created once and shared by all requests.
        /// </summary>
        private static readonly HttpClient _client = new HttpClient();

        // 启动上报
        public static IEnumerator EvmeRioStartClientReport()
        {
            return Request("startclient", string.Empty, (result) =>
            {
                LogManager.Log("EvmeRioStartClientReport : ", result);
            });
        }

        // 登录前注册, 成功时回调服务器给的用户名和密码
        public static IEnumerator RegisterEvmeRioBeforeLogin(string playerId, Action<string, string> success, Action fail)
        {
            return Request("register", Param("playerid", playerId), (result) =>
            {
                // "ok:u1:p1" splits into three parts and calls success("u1", "p1"). "fail:reason"
                // calls fail. So does the empty string from a failed request, which splits into
                // one empty part. Any value containing an extra ':' gives more than three parts
                // and also ends in fail.
                string[] strs = result.Split(':');
                if (strs[0] == "ok" && strs.Length == 3)
                {
                    success(strs[1], strs[2]);
                }
                else
                {
                    fail();
                }
            });
        }

        // 登录上报
        public static IEnumerator EvmeRioLoginReport(string username, string password)
        {
            return Request("login", Param("username", username) + Param("password", password), (result) =>
            {
                // A failed request also lands here with an empty string and is logged as a
                // warning.
                if (result != "ok")
                {
                    LogManager.LogWarning("EvmeRioLoginReport fail : ", result);
                }
            });
        }

        private static IEnumerator Request(string action, string param, Action<string> callback)
        {
            ChannelConfig channel = ManagerMediator.ConfigManager.ChannelConfig;
            // The action is appended with no separator, so any '/' must already end ServerBaseURL.
            // The numeric channel fields are turned into text by concatenating them with "".
            string url = ConfigManager.AppInfoConfig.ServerBaseURL + action + "?channel=" + channel.ChannelID
                + Param("f", channel.FeiDouThirdRegF) + Param("gameid", channel.FeiDouThirdRegGameId + "")
                + Param("serverid", channel.FeiDouThirdRegServerId + "") + Param("key", channel.FeiDouThirdRegKey) + param;

            Task<string> task = _client.GetStringAsync(url);
            // Polling IsCompleted once per frame keeps the main thread free while the request
            // runs.
            while (!task.IsCompleted)
            {
                yield return null;
            }
            if (task.IsFaulted)
            {
                LogManager.LogWarning("channel report error : " + action + " : ", task.Exception.GetBaseException().Message);
                callback(string.Empty);
                yield break;
            }
            callback(task.Result);
        }

        private static string Param(string key, string value)
        {
            // The value is percent-escaped, and null becomes empty; for example Param("f", null)
            // gives "&f=".
            return "&" + key + "=" + Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}
