/*
 * Abstract base that gives UI views the injected UI signal manager.
 */
namespace com.bribevex.Context.UI
{
    public abstract class UIBaseUIView : UIView
    {
        [Inject]
        public UISignalManager SignalManager { get; set; }
    }
}
