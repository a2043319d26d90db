/*
 * Abstract base that gives broadcast UI mediators the injected GuangBo model and signal manager.
 */
namespace com.bribevex.Context.Game.GuangBo
{
    public abstract class GuangBoBaseUIMediator : UIMediator
    {
        [Inject]
        public GuangBoModel Model { get; set; }
        [Inject]
        public GuangBoSignalManager SignalManager { get; set; }
    }
}
