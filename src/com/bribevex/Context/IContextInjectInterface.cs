namespace com.bribevex.Context
{
    /// <summary>
    /// 标记由上下文注入的类(命令、中介、视图)
    /// </summary>
    public interface IContextInjectInterface
    {
    }
}
