/*
 * Shows a box with a single confirm button: the title, content and confirm label come from the
 * open-message-box parameter, and confirm runs its ConfirmAction. The cancel button gets no
 * delegate here, because the mediator's action map handles it.
 */
using com.bribevex.SDK.UI;
using com.bribevex.Common;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    public class MessageBox3UIView : UIBaseUIView
    {
        [AutoUIInject("Panel/Title/Text")] public Text Title;

        [AutoUIInject("Panel/Content")] public Text Content;

        [AutoUIInject("Panel/Confirm/Text")] public Text ConfirmText;

        [AutoUIInject("Panel/Confirm")] public EventTriggerListener Confirm;

        [AutoUIInject("Panel/Cancel")] public EventTriggerListener Cancel;

        protected override void InitAfterShow()
        {
            base.InitAfterShow();

            OpenMessageBoxCommand.CommandParam openParam = ShowParams.GetParam<OpenMessageBoxCommand.CommandParam>();
            if (null == openParam)
            {
                return;
            }

            Title.text = openParam.TitleString;
            Content.text = openParam.ContentString1;
            ConfirmText.text = openParam.ConfirmString;

            // CancelString and CancelAction from the parameter are not read by this view; cancel
            // behaviour comes only from the mediator.
            Confirm.OnClickDelegate = (go, data) => { openParam.ConfirmAction(); };
        }
    }
}
