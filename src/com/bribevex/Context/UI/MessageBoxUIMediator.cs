/*
 * Wires a two-button message box view so each button runs the callback the caller passed, if any,
 * and then asks the UI system to close the box by its name. Register builds the button-to-action
 * map and hooks the click listener. Remove unhooks the listener and drops the map.
 */
using System;

namespace com.bribevex.Context.UI
{
    public class MessageBoxUIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageBoxUIView View { get; set; }

        public override void OnRegister()
        {
            View.OnClickSignal.AddListener(OnClick);
            ViewEventTriggerActions = new System.Collections.Generic.Dictionary<SDK.UI.EventTriggerListener, Action>()
            {
                { View.LeftButton, ()=> {
                    // The callback runs before the close is dispatched, so it fires while the box
                    // is still open, and the box closes even when no callback was supplied.
                    if(View.LeftButtonClickAction!=null)
                        View.LeftButtonClickAction.Invoke();
                    UISignalManager.CloseUISignal.Dispatch(View.UIName);
                    }
                },
                { View.RightButton, ()=> {
                    if(View.RightButtonClickAction!=null)
                        View.RightButtonClickAction.Invoke();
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
