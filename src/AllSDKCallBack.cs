/*
 * Handles JSON callbacks sent to this component, turning each into an SDKData stored on the login
 * model and dispatching on its action string when the result flag is true. Successful actions can
 * set the channel platform, report reward gold through AllSDKManager, forward key/value pairs to
 * an ad manager, and pass keyboard text to the input field. Others show a ready interstitial ad on
 * activation, rotate the screen, or drive login and logout through the login signals. Failed
 * results are only logged together with the raw JSON.
 */
using UnityEngine;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context.Game.Login;
using com.bribevex.Context.UI;
using com.bribevex.ChannelSDK;
using com.bribevex.SDK.RedPacket;


public class AllSDKCallBack : MonoBehaviour
{
    private void Awake()
    {
        

    }

    public void OnSDKCallBack(string result)
    {
        LogManager.LogError("OnSDKCallBack", result);
        SDKData d = JsonUtility.FromJson<SDKData>(result);
		
		// Stored before the result flag is checked, so failures also overwrite the last stored
		// callback data.
		Singleton<LoginModel>.Instance.SDKData = d;
        
        if (d.result)
        {
            switch (d.action)
            {
                case "initsdk":
                    LogManager.LogError("SDK return success ： ", d.action);
                    DoInit(d.platform);
                    break;
				case "appVersion":
					LogManager.LogError("OnSDKCallBack success ： appVersion=" + d.version + ", ip=" + d.ip);
					break;
				case "tuiaReward":
					LogManager.LogError("TuiA return success ： tuiaReward : gold = ", d.gold);
					DoAddGold(d.gold);
					break;
				case "TuoKeCallback":
					LogManager.LogError("TuoKe return success ： key = " + d.key + ", value = " + d.value);
					TuoKeADManager.callbackHandler(d.key, d.value);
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
                    LogManager.LogError("charge return success ： ", d.action);
                    DoCharge(d.productName, d.orderId);
                    break;
                case "YYBPayNotification":
                    DoYYBCharge( d.cpInfo, d.openid, d.paykey, d.pfkey, d.pf, d.billno, d.type, d.appid);
                    break;
                case "keyboard":
                    LogManager.LogError("keyboard return success ： ", d.text);
                    AllSDKManager.SetInputField(d.text);
                    break;
				case "active":
					LogManager.LogError("active return success ： ");
					// The interstitial is shown only when one is reported ready; otherwise
					// activation is just logged.
					if(IdiomSDKManager.readyInterstitialAd()){
						IdiomSDKManager.showInterstitalAdNow();
					}
					break;
				case "rotate":
					DoRotate(d);
					break;

                default:
                    LogManager.LogError("Android return error : have not deal with the action : ", d.action);
                    break;
            }
        }
        else
        {
            switch (d.action)
            {
                case "IAPNotification":
                    LogManager.LogError("charge return fail ： ", (d.action + " : "), result);
                    break;
                default:
                    LogManager.LogError("Android return failed : " + d.action + " : ", result);
                    break;
            }
        }


    }

    private void DoInit(string platform)
    {
        // Only a non-empty platform updates PlatformId and fires LoginYYBSignal; a null or empty
        // one leaves both untouched.
        if (platform != null && platform != "")
        {
           
            AllSDKManager.PlatformId = GetPlatformId(platform);            

			Singleton<LoginSignalManager>.Instance.ViewSignalManager.LoginYYBSignal.Dispatch();
        }
    }
    private static void DoAddGold(int gold)
    {
		// Zero or negative gold is ignored, so nothing is reported for it; a gold of 50 is
		// reported as the string "50" under "reward".
		if (gold > 0) {
			AllSDKManager.RewardHudongReport ("reward", gold.ToString ());
		}
    }

	/// <summary>
	/// Starts two coroutines: a client-start report, and a pre-login registration keyed by the
	/// red-packet player id converted to a string. On successful registration the returned username
	/// and password start a login-report coroutine; on failure only a warning is logged.
	/// </summary>
	public static void DoReport()
	{
		ContextEntranceUtils.StaticStartCoroutine(ChannelSDKInterfaceGlobal.EvmeRioStartClientReport());
		ContextEntranceUtils.StaticStartCoroutine(ChannelSDKInterfaceGlobal.RegisterEvmeRioBeforeLogin(RedPacketManager.Instance.playerId 
			+ "", (username, password)=>{
				ContextEntranceUtils.StaticStartCoroutine(ChannelSDKInterfaceGlobal.EvmeRioLoginReport(username, password));
			}, () => {


				LogManager.LogWarning("register fail");
			}));
	}

    public static void DoLogin(SDKData d)
    {
        Singleton<LoginModel>.Instance.AccountId = d.userId;
        Singleton<LoginModel>.Instance.Password = string.Empty;

        // Unlike DoInit, this overwrites PlatformId even when the platform is null or empty, which
        // maps it to Platform.NONE.
        AllSDKManager.PlatformId = GetPlatformId(d.platform);
        AllSDKManager.haveLogin = true;
        // The account id, password and platform are all written before this dispatch, so they are
        // already in place when the login-enter signal fires.
        Singleton<LoginSignalManager>.Instance.CommandSignalManager.LoginEnterSignal.Dispatch(false);
    }

	private static void DoRotate(SDKData d)
	{
		// Only the exact string "1" selects portrait; the default "0", any other value, or null
		// selects left landscape.
		if (d.rotate == "1") {
			Screen.orientation = ScreenOrientation.Portrait;
		} else {
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
	}

    private static Platform GetPlatformId(string platform)
    {
        switch (platform)
        {
            case "yyb":
                return Platform.YYB;
            case "uc":
                return Platform.UC;
            case "huawei":
                return Platform.HuaWei;
            case "oppo":
                return Platform.OPPO;
            case "mi":
                return Platform.MI;
            case "meizu":
                return Platform.MeiZu;
            case "vivo":
                return Platform.VIVO;
            case "xiehong":
                return Platform.XIEHONG;

			case "youcheng":
				return Platform.YOUCHENG;

			case "xuanzang":
				return Platform.XUANZANG;

            case "luobo":
                return Platform.LUOBOWAN;

			case "quick":
				return Platform.QUICK;

            // Any unlisted channel string, including null or empty, maps to Platform.NONE.
            default:
                return Platform.NONE;
        }
    }

    private void DoLogout()
    {
        LogManager.LogWarning("DoLogout");
        Singleton<LoginSignalManager>.Instance.CommandSignalManager.ReloginSignal.Dispatch();
        // The wait-for-server flag is reset only on the YYB platform, and only after the relogin
        // signal has been dispatched.
        if (AllSDKManager.PlatformId == Platform.YYB)
        {
            Singleton<UIModel>.Instance.IsShowWaitServerResponse = false;

        }



    }
    private void DoCharge(string productName, string orderId)
    {}

    private void DoYYBCharge(string cpInfo, string openID, string paykey,string pFkey,string pf,string billno,string type,string appID )
    {
    }


}
