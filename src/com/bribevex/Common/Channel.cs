namespace com.bribevex.Common
{
    /// <summary>
    /// 渠道，值为渠道表的Id
    /// </summary>
    public enum Channel
    {
        Default = 0,
    }
}
