/*
 * Derives from UIBaseUIView and adds no members of its own.
 */
using com.bribevex.Context.UI;

namespace com.bribevex.Context.Game.Login
{
    public class LoginUIView : UIBaseUIView
    {
    }
}
