/*
 * Wires the text box view so its Quit button only dispatches a close request for the view's name,
 * with no callback. The click listener and button map are set up on register and torn down on
 * remove.
 */
using System;

namespace com.bribevex.Context.UI
{
    public class MessageTextBoxUIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageTextBoxUIView View { get; set; }

        public override void OnRegister()
        {
            View.OnClickSignal.AddListener(OnClick);
            ViewEventTriggerActions = new System.Collections.Generic.Dictionary<SDK.UI.EventTriggerListener, Action>()
            {
                { View.Quit, ()=> {
                    UISignalManager.CloseUISignal.Dispatch(View.UIName);
                    }
                },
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
