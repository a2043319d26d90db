/*
 * Fills the second message box's title, content and two button labels from the open-message-box
 * parameter after the box is shown. It sends confirm and cancel clicks to that parameter's
 * actions, and unlike the first box it has no warning line.
 */
using com.bribevex.Common;
using com.bribevex.SDK.UI;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    public class MessageBox2UIView : UIBaseUIView
    {
        [AutoUIInject("Panel/Title/Text")] public Text Title;
        [AutoUIInject("Panel/Content")] public Text Content;
        [AutoUIInject("Panel/Confirm/Text")] public Text ConfirmText;
        [AutoUIInject("Panel/Cancel/Text")] public Text CancelText;

        [AutoUIInject("Panel/Confirm")] public EventTriggerListener Confirm;

        [AutoUIInject("Panel/Cancel")] public EventTriggerListener Cancel;

        protected override void InitAfterShow()
        {
            base.InitAfterShow();

            OpenMessageBoxCommand.CommandParam openParam = ShowParams.GetParam<OpenMessageBoxCommand.CommandParam>();
            // With no parameter the view returns before any label or button delegate is set.
            if (null == openParam)
            {
                return;
            }

            Title.text = openParam.TitleString;
            Content.text = openParam.ContentString1;
            ConfirmText.text = openParam.ConfirmString;
            CancelText.text = openParam.CancelString;
            // Each click invokes the captured action.
            Confirm.OnClickDelegate = (go, data) => { openParam.ConfirmAction(); };
            Cancel.OnClickDelegate = (go, data) => { openParam.CancelAction(); };
        }
    }
}
