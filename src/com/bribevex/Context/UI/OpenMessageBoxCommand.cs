using System;
using com.bribevex.Common;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 打开提示框: the box the param selects, with the param as its first show parameter.
    /// </summary>
    public class OpenMessageBoxCommand : CommandBase
    {
        public class CommandParam
        {
            // 按下标选择的提示框
            public static readonly UIDefine.Name[] MessageBoxNames =
            {
                UIDefine.Name.MessageBox1,
                UIDefine.Name.MessageBox2,
                UIDefine.Name.MessageBox3,
                UIDefine.Name.MessageBoxBuy,
                UIDefine.Name.MessageBoxConnection,
            };

            private readonly Action _confirmAction;
            private readonly Action _cancelAction;

            public MessageBoxDictType MessageBoxDictType { get; private set; }
            public string TitleString { get; private set; }
            public string ContentString1 { get; private set; }
            public string WarningContentString { get; private set; }
            public string ConfirmString { get; private set; }
            public string CancelString { get; private set; }
            public int MessageBoxIndex { get; private set; }
            // 点按钮后关闭提示框
            public bool IsCloseOnClick { get; private set; }

            public CommandParam(MessageBoxDictType messageBoxDictType, Action confirmAction, Action cancelAction,
                string titleString, string contentString1, string warningContentString, string confirmString,
                string cancelString, int messageBoxIndex, bool isCloseOnClick)
            {
                MessageBoxDictType = messageBoxDictType;
                _confirmAction = confirmAction;
                _cancelAction = cancelAction;
                TitleString = titleString;
                ContentString1 = contentString1;
                WarningContentString = warningContentString;
                ConfirmString = confirmString;
                CancelString = cancelString;
                MessageBoxIndex = messageBoxIndex;
                IsCloseOnClick = isCloseOnClick;
            }

            public UIDefine.Name UIName
            {
                get { return MessageBoxNames[MessageBoxIndex]; }
            }

            public void ConfirmAction()
            {
                if (null != _confirmAction)
                {
                    _confirmAction();
                }
                CloseOnClick();
            }

            public void CancelAction()
            {
                if (null != _cancelAction)
                {
                    _cancelAction();
                }
                CloseOnClick();
            }

            private void CloseOnClick()
            {
                if (IsCloseOnClick)
                {
                    Singleton<UISignalManager>.Instance.CloseUISignal.Dispatch(UIName);
                }
            }
        }

        [Inject]
        public CommandParam Param { get; set; }

        public override void Execute()
        {
            if (Param.MessageBoxIndex < 0 || Param.MessageBoxIndex >= CommandParam.MessageBoxNames.Length)
            {
                LogManager.LogError("没有这种提示框 ", Param.MessageBoxIndex);
                return;
            }
            UISignalManager.OpenUISignal.Dispatch(new OpenUICommand.CommandParam(Param.UIName, Param));
        }
    }
}
