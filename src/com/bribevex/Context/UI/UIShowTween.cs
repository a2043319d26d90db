/*
 * Declares a show tween type that adds nothing beyond TweenBase.
 */
using com.bribevex.SDK;

namespace com.bribevex.Context.UI
{
    public class UIShowTween : TweenBase
    {
    }
}
