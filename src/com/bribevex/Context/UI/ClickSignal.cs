using com.bribevex.SDK.UI;
using strange.extensions.signal.impl;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 界面点击: the listener that was clicked.
    /// </summary>
    public class ClickSignal : Signal<EventTriggerListener>
    {
    }
}
