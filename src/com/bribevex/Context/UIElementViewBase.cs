
/*
 * Subclass of UIViewBase that adds no members.
 */
namespace com.bribevex.Context
{
    public class UIElementViewBase : UIViewBase
    {
    }
}
