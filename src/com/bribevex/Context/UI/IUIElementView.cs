namespace com.bribevex.Context.UI
{
    /// <summary>
    /// UI元素: built from (Transform, PointerDelegate) and injected like a screen.
    /// </summary>
    public interface IUIElementView
    {
    }
}
