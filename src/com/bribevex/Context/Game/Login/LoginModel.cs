/*
 * Singleton store for login state that other code sets and reads. Nothing here checks, persists or
 * clears its values.
 */
using com.bribevex.Common;

namespace com.bribevex.Context.Game.Login
{
    /// <summary>
    /// 登录数据
    /// </summary>
    public class LoginModel : Singleton<LoginModel>
    {
        // 是否播放受控的客户端广播
        public bool IsGuangBoShow { get; set; }

        public SDKData SDKData { get; set; }        // SDK最近一次回调的数据
        public string AccountId { get; set; }
        public string Password { get; set; }
    }
}
