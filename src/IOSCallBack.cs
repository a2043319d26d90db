/*
 * Bridges the iOS side. OnSDKCallBack hands a callback's JSON to AllIOSSDKCallBack, and
 * loginVerify builds an encoded query from the session details, sends a synchronous GET to the
 * login-verify endpoint, and turns its colon-separated reply into a login callback. Exit shows a
 * confirmation message box whose confirm action quits the application. Pause and resume set
 * Time.timeScale to 0 and 1.
 */
using System;
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using com.bribevex.Common;
using static com.bribevex.ManagerMediator;
using com.bribevex.Context.UI;
using com.bribevex.ChannelSDK;


public class IOSCallBack
{
    private string _loginVerifyURL = "https://login.game.example:61821/supertank/"+ "login";

    const string server = "http://login.game.example:61821/supertank/";

    public void OnSDKCallBack(string result)
    {
        AllIOSSDKCallBack.OnSDKCallBack(result);
    }



    public static void OnLogin()
    {
                bool isInit = AllIOSSDKManager.IsInit;

 

    }
    

 



    private void loginVerify(string code, string token,string uid)
    {
        string param = "";


        long timestamp = SystemTimeManager.ServerTime;


        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add("platform", ("quicksdk"));
        dict.Add("token", (token));
        dict.Add("pid", (code));
        dict.Add("f", com.bribevex.Common.ConfigManager.AppInfoConfig.GetAppFValue());
        dict.Add("timestamp", ("" + timestamp));

		dict.Add("gameid", ""+com.bribevex.ManagerMediator.ConfigManager.ChannelConfig.FeiDouThirdRegGameId);
		dict.Add("uid", uid);
		dict.Add("channel_code", "");
        // paramBuilder escapes every key and value, so the token and ids can contain reserved URL
        // characters.
        param = paramBuilder(dict);
        // Only the parameter names are logged, never their values.
        LogManager.LogWarning("sdkloginVerify,param", string.Join(",", dict.Keys));

        try
        {
            string jsonData;
            string url = this._loginVerifyURL + param;

            LogManager.LogWarning("php sdk", "loginVerify:" + this._loginVerifyURL);


            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";

            // Both the response and the reader are disposed when the block ends, even if reading
            // throws.
            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
            using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8")))
            {
                jsonData = reader.ReadToEnd();
            }
            LogManager.LogWarning("sdkloginVerify,jsonData", jsonData.Split(':')[0]);

            // A reply is accepted only when its first colon-separated field is "ok". Fields 2, 3
            // and 4 become the channel user id, user id and token, and field 1 is ignored. For
            // example, "ok:x:c1:u1:t1" yields channelUserId c1, userId u1 and token t1.
            string[] strChecks = jsonData.Split(':');
            if ((strChecks[0]).Equals("ok"))
            {

                //解析
				string LoginJson = "{\"result\":true,\"action\":\"login\", \"channelUserId\":\"" + strChecks[2] + "\", \"userId\":\"" + strChecks[3] + "\", \"token\":\"" + strChecks[4] + "\", \"platform\":\"quick\"}";
                // Routing through OnSDKCallBack sends a verified login down the same path as a
                // native login callback, so it updates the login model and fires the login-enter
                // signal.
                OnSDKCallBack(LoginJson);
            }
            else
            {
                // Any other first field is reported as a failed login. The catch below does the
                // same for request errors and for replies with too few fields.
                OnSDKCallBack("{\"result\":false,\"action\":\"login\"}");
            }
        }
        catch (Exception e)
        {
            //请求错误
            LogManager.LogError("login error", e);
            OnSDKCallBack("{\"result\":false,\"action\":\"login\"}");
        }
    }

    private string paramBuilder(Dictionary<string, string> dic)
    {
        // Starts with a question mark and ends every pair with an ampersand, then cuts the
        // trailing character: {a:1, b:2} gives "?a=1&b=2". An empty dictionary gives an empty
        // string, and null values become empty.
        string param = "?";
        foreach (string key in dic.Keys)
        {
            string value = dic[key];
            param += Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value ?? string.Empty) + "&";
        }

        param = param.Substring(0, param.Length - 1);
        LogManager.Log("param ", string.Join(",", dic.Keys));
        return param;
    }


    public static void OnLogout()
    {
        

    }






    public static void OnIAP(string orderID, string productName, string zoneId, string roleId, string productPrice, string CallBackInfo, string productId = "0", string roleName = "0", string roleLevel = "0", string coinBalance = "0", string userVipLevel = "0", string userGang = "0", string zoneName = "", string count = "", string roleCreateTime = "0")
    {

    }



    public static void UpdateRole(string roleId = "0", string roleName = "0", string roleLevel = "0", string zoneId = "0", string zoneName = "0", string userGang = "", string userBalances = "0", string userVipLevel = "0", string roleCreateTime = "0", string userGangId = "", string rolePower = "")
    {

    }

    public static void OnCreatRole(string roleId = "0",string roleName = "0",string roleLevel = "0",string zoneId = "0",string zoneName = "0",string userGang = "",string userBalances = "0",string userVipLevel = "0",string roleCreateTime = "0", string userGangId = "",string rolePower = "")
    {

    }

    public static void OnEnterGame(string roleId = "0",string roleName = "0",string roleLevel = "0",string zoneId = "0",string zoneName = "0",string userGang = "",string userBalances = "0",string userVipLevel = "0",string roleCreateTime = "0", string userGangId = "",string rolePower = "")
    {

    }


    public void onExit()
    {  
        MessageBoxDictType msgBoxDicType = MessageBoxDictType.ExitTishi;
        TableTemplateMessageBox tips = DataManager.GetTableData<TableTemplateMessageBox>((int)msgBoxDicType);
        // Only the confirm action quits, since the cancel callback is null; the title and button
        // texts come from the ExitTishi message box table row.
        Singleton<UISignalManager>.Instance.OpenMessageBoxSignal.Dispatch(new OpenMessageBoxCommand.CommandParam(msgBoxDicType, ()=>{ Application.Quit(); }, null, tips.Title, tips.Content1, tips.WarningContent, tips.ConfirmText, tips.CancelText, 0, true));
    }

    private static string PRODUCT_CODE="YOUR_PRODUCT_CODE"; 



    public void onPauseGame()
    {
        
        // A timeScale of 0 stops scaled time, but Time.realtimeSinceStartup keeps running, so
        // timers based on it, such as CountDownTimeManager's, keep counting while paused.
        Time.timeScale = 0;

        
    }
    public void onResumeGame()
    {
        

        Time.timeScale = 1;

    }
}
