/*
 * Derives from UIBaseUIView and adds no members of its own.
 */
namespace com.bribevex.Context.UI
{
    public class PrivateAgreementUIView : UIBaseUIView
    {
    }
}
