/*
 * Connects the connection message box's click signal to the shared OnClick handler during
 * registration, and removes that listener and clears the action map when the mediator is removed.
 */
namespace com.bribevex.Context.UI
{
    public class MessageBoxConnectionUIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageBoxConnectionUIView View { get; set; }

        public override void OnRegister()
        {
            View.OnClickSignal.AddListener(OnClick);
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
