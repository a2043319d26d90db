namespace com.bribevex.Context
{
    /// <summary>
    /// SDK管理，启动时跨上下文绑定，注入到命令和中介
    /// </summary>
    public class UnitySDKManager
    {
    }
}
