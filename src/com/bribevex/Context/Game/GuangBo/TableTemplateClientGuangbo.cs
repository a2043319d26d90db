using System;
using com.bribevex.Common;

namespace com.bribevex.Context.Game.GuangBo
{
    /// <summary>
    /// 客户端广播表: its rows are the default channel's items.
    /// </summary>
    [Serializable]
    public class TableTemplateClientGuangbo
    {
        public int Id;
        public int ContentId;       // 语言表Id
        public bool IsCanControl;   // 受登录开关控制

        private static bool s_IsDataInit;

        /// <summary>
        /// Adds the rows to the default channel once, until ClearData.
        /// </summary>
        public static void InitData()
        {
            if (s_IsDataInit)
            {
                return;
            }
            s_IsDataInit = true;
            for (int i = 0, count = ManagerMediator.DataManager.GetTableRowCount<TableTemplateClientGuangbo>(); i < count; i++)
            {
                TableTemplateClientGuangbo row = ManagerMediator.DataManager.GetTableDataByLine<TableTemplateClientGuangbo>(i);
                Singleton<GuangBoModel>.Instance.DefaultChannelGuangBoInfos.Add(
                    new GuangBoInfo(row.ContentId.ToContent(), GuangBoDefine.GuangBoChannelType.All, true, row.IsCanControl));
            }
        }

        public static void ClearData()
        {
            s_IsDataInit = false;
        }
    }
}
