/*
 * Abstract base that gives UI mediators the injected UI model and signal manager.
 */
namespace com.bribevex.Context.UI
{
    public abstract class UIBaseUIMediator : UIMediator
    {
        [Inject]
        public UIModel Model { get; set; }
        
        [Inject]
        public UISignalManager SignalManager { get; set; }
    }
}
