/*
 * Fills the first message box with a title, content, warning text and two button labels from the
 * open-message-box parameter once the box is shown. It then routes the confirm and cancel clicks
 * to the actions held in that parameter.
 */
using com.bribevex.Common;
using com.bribevex.SDK.UI;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    public class MessageBox1UIView : UIBaseUIView
    {
        [AutoUIInject("Panel/Title/Text")] public Text Title;
        [AutoUIInject("Panel/Content")] public Text Content;
        [AutoUIInject("Panel/WarningContent")] public Text WarningContent;
        [AutoUIInject("Panel/Confirm/Text")] public Text ConfirmText;
        [AutoUIInject("Panel/Cancel/Text")] public Text CancelText;

        [AutoUIInject("Panel/Confirm")] public EventTriggerListener Confirm;

        [AutoUIInject("Panel/Cancel")] public EventTriggerListener Cancel;

        protected override void InitAfterShow()
        {
            base.InitAfterShow();

            OpenMessageBoxCommand.CommandParam openParam = ShowParams.GetParam<OpenMessageBoxCommand.CommandParam>();
            // Without a parameter the method returns before any label is written or any button
            // delegate is set, so all five texts stay as they were.
            if (null == openParam)
            {
                return;
            }

            Title.text = openParam.TitleString;
            Content.text = openParam.ContentString1;
            WarningContent.text = openParam.WarningContentString;
            ConfirmText.text = openParam.ConfirmString;
            CancelText.text = openParam.CancelString;
            // The lambdas capture openParam, so the actions passed in are the ones run on click.
            Confirm.OnClickDelegate = (go, data) => { openParam.ConfirmAction(); };
            Cancel.OnClickDelegate = (go, data) => { openParam.CancelAction(); };
        }
    }
}
