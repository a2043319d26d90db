/*
 * Contract for a dynamic UI effect that reports whether it is active.
 */
namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 动态效果引导
    /// </summary>
    public interface IUIDynamicEffectController
    {
        bool Active { get; }
    }
}
