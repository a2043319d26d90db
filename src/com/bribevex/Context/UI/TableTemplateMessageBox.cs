/*
 * Holds the language-table ids for one message box row. Each text property resolves its id through
 * ToContent on every read and stores nothing, so a text follows whatever ToContent returns at the
 * time.
 */
using System;
using com.bribevex.Common;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 提示框表，Id为MessageBoxDictType；文字是语言表Id
    /// </summary>
    [Serializable]
    public class TableTemplateMessageBox
    {
        public int Id;
        public int TitleId;
        public int Content1Id;
        public int WarningContentId;
        public int ConfirmTextId;
        public int CancelTextId;

        public string Title { get { return TitleId.ToContent(); } }
        public string Content1 { get { return Content1Id.ToContent(); } }
        public string WarningContent { get { return WarningContentId.ToContent(); } }
        public string ConfirmText { get { return ConfirmTextId.ToContent(); } }
        public string CancelText { get { return CancelTextId.ToContent(); } }
    }
}
