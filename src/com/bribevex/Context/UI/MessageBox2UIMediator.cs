/*
 * Hooks the second message box view's click signal to the shared OnClick handler on register and
 * unhooks it on removal; this mediator maps no buttons itself.
 */
namespace com.bribevex.Context.UI
{
    public class MessageBox2UIMediator : UIBaseUIMediator
    {
        [Inject]
        public MessageBox2UIView View { get; set; }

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
