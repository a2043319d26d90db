/*
 * Shows the connection message box with a blurred screenshot backdrop and a confirm button that is
 * labelled and wired from the open-message-box parameter. It also shows one of two content
 * objects, chosen by which screens are active.
 */
using com.bribevex.Common;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;
using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    public class MessageBoxConnectionUIView : UIBaseUIView
    {
        [AutoUIInject()] public Image Quit;
        [AutoUIInject("Panel/Confirm")] public EventTriggerListener Confirm;
        [AutoUIInject("Panel/Confirm/Text")] public Text ConfirmContent;

        // 0:loading 游戏进入界面 1：等待登录时 loading
        [AutoUIInject("Panel/Content")] public GameObject Content;
        [AutoUIInject("Panel/Content1")] public GameObject Content1;

        protected override void InitAfterShow()
        {
            base.InitAfterShow();

            // The blur is applied before the parameter check, so it appears even when no parameter
            // was passed.
            ImageHelper.SetBlurScreenShot(Quit, RectTransform);
            OpenMessageBoxCommand.CommandParam openParam = ShowParams.GetParam<OpenMessageBoxCommand.CommandParam>();
            if (null == openParam)
            {
                return;
            }

            ConfirmContent.text = openParam.ConfirmString;
            Confirm.OnClickDelegate = (go, data) => { openParam.ConfirmAction(); };

            // Content1 is chosen only when Login is active and CreateHuman is not. Any other
            // combination, including both screens being active, shows Content instead.
            bool isRoundUI = Singleton<UIModel>.Instance.IsUIActive(UIDefine.Name.Login) &&
                             !Singleton<UIModel>.Instance.IsUIActive(UIDefine.Name.CreateHuman);

            GameObjectHelper.SetActiveSilent(Content, !isRoundUI);
            GameObjectHelper.SetActiveSilent(Content1, isRoundUI);
        }
    }
}
