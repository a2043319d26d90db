/*
 * Abstract base for broadcast UI views, which receive the GuangBo model and signal manager through
 * property injection.
 */
using com.bribevex.Context.UI;

namespace com.bribevex.Context.Game.GuangBo
{
    public abstract class GuangBoBaseUIView : UIView
    {
        [Inject]
        public GuangBoModel Model { get; set; }
        
        [Inject]
        public GuangBoSignalManager SignalManager { get; set; }
    }
}
