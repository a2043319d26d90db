/*
 * Opens one of five message boxes through OpenUISignal and passes the CommandParam itself as the
 * only show parameter, so the box can read its texts and call back ConfirmAction or CancelAction.
 * If that box is already active, OpenUICommand re-shows it with this param, which replaces the
 * previous one.
 */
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
            private static readonly UIDefine.Name[] MessageBoxNames =
            {
                UIDefine.Name.MessageBox1,
                UIDefine.Name.MessageBox2,
                UIDefine.Name.MessageBox3,
                UIDefine.Name.MessageBoxBuy,
                UIDefine.Name.MessageBoxConnection,
            };

            private readonly Action _confirmAction;
            private readonly Action _cancelAction;
            private readonly int _messageBoxIndex;
            // 点按钮后关闭提示框
            private readonly bool _isCloseOnClick;

            public string TitleString { get; private set; }
            public string ContentString1 { get; private set; }
            public string WarningContentString { get; private set; }
            public string ConfirmString { get; private set; }
            public string CancelString { get; private set; }

            public CommandParam(MessageBoxDictType messageBoxDictType, Action confirmAction, Action cancelAction,
                string titleString, string contentString1, string warningContentString, string confirmString,
                string cancelString, int messageBoxIndex, bool isCloseOnClick)
            {
                _confirmAction = confirmAction;
                _cancelAction = cancelAction;
                TitleString = titleString;
                ContentString1 = contentString1;
                WarningContentString = warningContentString;
                ConfirmString = confirmString;
                CancelString = cancelString;
                _messageBoxIndex = messageBoxIndex;
                _isCloseOnClick = isCloseOnClick;
            }

            public UIDefine.Name UIName
            {
                // Index 3 selects MessageBoxBuy. An index outside 0..4 throws when UIName is first
                // read, which happens in Execute.
                get { return MessageBoxNames[_messageBoxIndex]; }
            }

            public void ConfirmAction()
            {
                if (null != _confirmAction)
                {
                    _confirmAction();
                }
                // The callback runs first, while the box is still open. If it throws, the box is
                // not closed.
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
                if (_isCloseOnClick)
                {
                    // CommandParam does not derive from CommandBase, so it reaches the close
                    // signal through Singleton<UISignalManager>.Instance. It closes the same box
                    // that UIName selects.
                    Singleton<UISignalManager>.Instance.CloseUISignal.Dispatch(UIName);
                }
            }
        }

        [Inject]
        public CommandParam Param { get; set; }

        public override void Execute()
        {
            // The params array wraps Param alone, so the box receives it as ShowParams[0].
            UISignalManager.OpenUISignal.Dispatch(new OpenUICommand.CommandParam(Param.UIName, Param));
        }
    }
}
