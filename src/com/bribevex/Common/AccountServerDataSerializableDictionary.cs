using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 服务器Id到该服务器上角色信息的字典
    /// </summary>
    [Serializable]
    public class AccountServerDataSerializableDictionary : SerializableDictionary<int, SystemSetting.AccountServerData>
    {
    }
}
