/*
 * An empty screen view; all its behaviour comes from UIBaseUIView.
 */
namespace com.bribevex.Context.UI
{
    public class AntiAddictionUIView : UIBaseUIView
    {
    }
}
