/*
 * Receives JSON callbacks from the native iOS SDK layer through the static OnSDKCallBack. It
 * parses each one into an SDKData, stores it on the login model, and routes successful results by
 * their action string. Init and login both set AllIOSSDKManager.PlatformId from the reported
 * platform. Login also writes the account id onto the login model, marks the manager as logged in
 * and fires the login-enter signal, while logout fires the relogin signal. Failed results are only
 * logged.
 */
using UnityEngine;
using com.bribevex.Common;
using com.bribevex.Context.Game.Login;
using com.bribevex.ChannelSDK;



public class AllIOSSDKCallBack : MonoBehaviour
{
    public static void OnSDKCallBack(string result)
    {
        LogManager.LogError("OnIOSSDKCallBack", result);
        SDKData d = JsonUtility.FromJson<SDKData>(result);
		
		// Stored before the result flag is checked, so a failed callback also replaces the
		// previously stored data.
		Singleton<LoginModel>.Instance.SDKData = d;
        
        if (d.result)
        {
            switch (d.action)
            {
                case "init":
                    LogManager.LogError("SDK return success ： ", d.action);
                    DoInit(d.platform);
                    break;
                case "login":
                    LogManager.LogError("login return success ： ", d.action);
                    DoLogin(d);
                    break;
                case "logout":
                    LogManager.LogError("logout return success ： ", d.action);
                    DoLogout();
                    break;

				case "IAPNotification":
					LogManager.LogError("IAPNotification return success ： ", d.action);
					break;
                default:
                    LogManager.LogError("ios return error : have not deal with the action : ", d.action);
                    break;
            }
        }
        else
        {
            switch (d.action)
            {
                case "IAPNotification":
                    LogManager.LogError("IAPNotification return fail ： ", (d.action + " : "), result);
                    break;
                default:
                    LogManager.LogError("ios return failed : " + d.action + " : ", result);
                    break;
            }
        }


    }

    private static void DoInit(string platform)
    {
        // A null or empty platform leaves the current PlatformId unchanged, unlike DoLogin, which
        // always overwrites it.
        if (platform != null && platform != "")
        {
            AllIOSSDKManager.PlatformId = GetPlatformId(platform);



        }

    }

    public static void DoLogin(SDKData d)
    {
        Singleton<LoginModel>.Instance.AccountId = d.userId;
        // The password is cleared on every SDK login, so the account id from the callback is the
        // only credential kept on the model.
        Singleton<LoginModel>.Instance.Password = string.Empty;

        AllIOSSDKManager.PlatformId = GetPlatformId(d.platform);
        AllIOSSDKManager.haveLogin = true;
        Singleton<LoginSignalManager>.Instance.CommandSignalManager.LoginEnterSignal.Dispatch(false);
    }

	private static IOSPlatform GetPlatformId(string platform)
	{
		switch (platform)
		{
			case "appstore":
				return IOSPlatform.IOSAPPSTORE;
			case "quick":
				return IOSPlatform.IOSQUICK;
			// Unknown, empty or null platform strings fall back to the same value as "appstore".
			default:
				return IOSPlatform.IOSAPPSTORE;
		}
	}

    private static void DoLogout()
    {
        LogManager.LogWarning("DoLogout");
        Singleton<LoginSignalManager>.Instance.CommandSignalManager.ReloginSignal.Dispatch();
    }
}
