/*
 * Derives from UIBaseUIView and declares no members of its own.
 */
namespace com.bribevex.Context.UI
{
    public class NewerAwardUIView : UIBaseUIView
    {
    }
}
