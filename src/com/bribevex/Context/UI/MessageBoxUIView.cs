/*
 * Fills a message box from its show parameters, which are read by position once the view is shown.
 * The values are two button callbacks, the title, the tip and warning lines, and an optional table
 * that supplies the button labels. The mediator reads the callbacks back when a button is clicked.
 */
using System;
using UnityEngine.UI;
using com.bribevex.Common;
using com.bribevex.SDK.UI;

namespace com.bribevex.Context.UI
{
    public class MessageBoxUIView : UIBaseUIView
    {
        [AutoUIInject("Panel/LeftButton")]
        public EventTriggerListener LeftButton;
        [AutoUIInject("Panel/RightButton")]
        public EventTriggerListener RightButton;
        [AutoUIInject("Panel/Title/Text")]
        public Text Title;
        [AutoUIInject("Panel/TipText")]
        public Text TipText;
        [AutoUIInject("Panel/WarningTipText")]
        public Text WarningTipText;
        [AutoUIInject("Panel/LeftButton/Text")]
        public Text LeftBtnName;
        [AutoUIInject("Panel/RightButton/Text")]
        public Text RightBtnName;

        public Action LeftButtonClickAction;
        public Action RightButtonClickAction;

        protected override void InitAfterShow()
        {
            base.InitAfterShow();
            Init();
        }

        private void Init()
        {
            // Parameter layout: 0 is the left callback, 1 is the right callback, 2 is the title, 3
            // is the tip and 4 is the warning. Any missing one falls back to null or an empty
            // string.
            LeftButtonClickAction = ShowParams.GetParam<Action>(0, null);
            RightButtonClickAction = ShowParams.GetParam<Action>(1, null);
            Title.text = ShowParams.GetParam<string>(2, string.Empty);
            TipText.text = ShowParams.GetParam<string>(3, string.Empty);
            WarningTipText.text = ShowParams.GetParam<string>(4, string.Empty);
            var table = ShowParams.GetParam<TableTemplateMessageBox>(5, null);
            // With no table at index 5, both button labels keep whatever text they already hold.
            if (table == null)
                return;
            // The left button carries the cancel text and the right button carries the confirm
            // text.
            LeftBtnName.text = table.CancelText;
            RightBtnName.text = table.ConfirmText;
        }
    }
}
