/*
 * Prepares the purchase confirmation box after it is shown: the right button runs the parameter's
 * confirm action and the left button its cancel action. The title and first cost text come from
 * the parameter. The Quit element, which the mediator maps to closing the box, also gets a blurred
 * screenshot sized to the canvas.
 */
using com.bribevex.Common;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;
using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    public class MessageBoxBuyUIView : UIBaseUIView
    {
        [AutoUIInject("Quit")] public EventTriggerListener Quit;
        [AutoUIInject("Panel/LeftButton")] public EventTriggerListener LeftButton;
        [AutoUIInject("Panel/RightButton")] public EventTriggerListener RightButton;

        [AutoUIInject("Panel/Title/Text")] public LinkImageText Title;
        [AutoUIInject("Panel/CostValue/CurrencyIcon/SureCost1")] public LinkImageText SureCost1;
        [AutoUIInject("Panel/CostValue/CurrencyIcon")] public Image CurrencyIcon;
        [AutoUIInject("Panel/CostValue")] public LinkImageText CostValue;
        [AutoUIInject("Panel/CostValue/SureCost2")] public LinkImageText SureCost2;
        [AutoUIInject("Panel/WarningTipText")] public LinkImageText WarningTipText;

        protected override void InitAfterShow()
        {
            base.InitAfterShow();

            OpenMessageBoxCommand.CommandParam openParam = ShowParams.GetParam<OpenMessageBoxCommand.CommandParam>();
            if (null == openParam)
            {
                return;
            }

            // Right is confirm and left is cancel, so swapping the two in the prefab would swap
            // which action each button runs.
            RightButton.OnClickDelegate =
                (go, data) => { openParam.ConfirmAction(); };
            LeftButton.OnClickDelegate =
                (go, data) => { openParam.CancelAction(); };

            Title.text = openParam.TitleString;
            SureCost1.text = openParam.ContentString1;

            // This runs only after a parameter was found, so a buy box opened without one gets no
            // blurred backdrop.
            ImageHelper.SetBlurScreenShot(Quit.GetComponent<Image>(), Canvas.GetComponent<RectTransform>());
        }
    }
}
