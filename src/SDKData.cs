/// <summary>
/// Holds one parsed SDK callback message: action selects the handler in the callback classes,
/// result separates success from failure, and the other fields carry each action's data.
/// </summary>
public class SDKData
{
    public string action;
    public bool result;
    public string userId;
    public string token;
    public string platform;
    public string orderId;
    public string productName;
    public string channelUserId;
    public string version;
    public string ip;
    public int gold;
    public string text;

    public string ChargeID;
    public string appid;
    public string openid;
    public string pfkey;
    public string pf;
    public string paykey;
    public string type;
    public string amt;
    public string billno;
    public string cpInfo;

	public string key;

	public string value;

	/// <summary>
	/// Only "1" means portrait to DoRotate, so this default selects landscape.
	/// </summary>
	public string rotate = "0";
}
