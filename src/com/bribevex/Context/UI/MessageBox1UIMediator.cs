/*
 * Connects the first message box view's click signal to the shared OnClick handler while the
 * mediator is registered, and disconnects it again when the mediator is removed.
 */
namespace com.bribevex.Context.UI
{
    public class MessageBox1UIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageBox1UIView View { get; set; }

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
