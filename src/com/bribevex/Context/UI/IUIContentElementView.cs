namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 列表元素: a view that fills a scroll content.
    /// </summary>
    public interface IUIContentElementView
    {
    }
}
