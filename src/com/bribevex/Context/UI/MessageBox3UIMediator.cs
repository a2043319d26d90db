/*
 * Registers the third message box with the shared click handling and maps its cancel button to
 * closing the box, while the view itself wires only the confirm button. The action map is rebuilt
 * on every register and cleared on removal.
 */
using System.Collections.Generic;
using com.bribevex.Common;

namespace com.bribevex.Context.UI
{
    public class MessageBox3UIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageBox3UIView View { get; set; }

        public override void OnRegister()
        {
            View.OnClickSignal.AddListener(OnClick);
            // OnClick runs the action mapped here to the clicked button.
            ViewEventTriggerActions = new Dictionary<SDK.UI.EventTriggerListener, System.Action>
            {
                {
                    View.Cancel,
                    () =>
                    {
                        // The close sound is played first, then the close signal is dispatched
                        // with the view's own UI name so the signal names this box.
                        ManagerMediator.AudioManager.PlayAudio(AudioId.Close);
                        UISignalManager.CloseUISignal.Dispatch(View.UIName);
                    }
                }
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
