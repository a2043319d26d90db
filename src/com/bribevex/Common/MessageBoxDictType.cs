namespace com.bribevex.Common
{
    /// <summary>
    /// 提示框表的Id
    /// </summary>
    public enum MessageBoxDictType
    {
        ExitTishi = 1,  // 退出游戏提示
    }
}
