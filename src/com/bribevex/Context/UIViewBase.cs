
/*
 * Abstract base for UI views, adding no members to ViewBase.
 */
namespace com.bribevex.Context
{
    public abstract class UIViewBase : ViewBase { }
}
