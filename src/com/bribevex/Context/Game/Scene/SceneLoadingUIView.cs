/*
 * Derives from UIBaseUIView and declares no members of its own.
 */
using com.bribevex.Context.UI;

namespace com.bribevex.Context.Game.Scene
{
    public class SceneLoadingUIView : UIBaseUIView
    {
    }
}
