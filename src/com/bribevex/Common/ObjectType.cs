namespace com.bribevex.Common
{
    /// <summary>
    /// 生成唯一Id的对象类型
    /// </summary>
    public enum ObjectType
    {
        CountDown = 1,
    }
}
