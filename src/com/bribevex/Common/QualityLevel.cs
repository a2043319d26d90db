namespace com.bribevex.Common
{
    /// <summary>
    /// 画质等级
    /// </summary>
    public enum QualityLevel
    {
    }
}
