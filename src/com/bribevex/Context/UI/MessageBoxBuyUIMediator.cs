/*
 * Wires the buy box's click signal to the shared OnClick handler and maps the Quit element to
 * closing this box by its UI name. The left and right buttons use delegates that the view sets,
 * and the map is cleared on removal.
 */
using System.Collections.Generic;

namespace com.bribevex.Context.UI
{
    public class MessageBoxBuyUIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageBoxBuyUIView View { get; set; }

        public override void OnRegister()
        {
            View.OnClickSignal.AddListener(OnClick);
            // OnClick runs the action mapped here to the clicked button.
            ViewEventTriggerActions = new Dictionary<SDK.UI.EventTriggerListener, System.Action>()
            {
                {View.Quit, () => { UISignalManager.CloseUISignal.Dispatch(View.UIName); }},
            };
            base.OnRegister();
        }

        public override void OnRemove()
        {
            base.OnRemove();
            View.OnClickSignal.RemoveListener(OnClick);
            ViewEventTriggerActions = null;
        }
    }
}
