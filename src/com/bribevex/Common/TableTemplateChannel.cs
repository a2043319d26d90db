/*
 * Row type DataManager loads from Tables/TableTemplateChannel, indexed by the public Id field.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 渠道表，Id为渠道Id
    /// </summary>
    [Serializable]
    public class TableTemplateChannel
    {
        public int Id;
        public string ChannelEnglishName;   // 渠道英文名
        public string LogUploadURI;         // 日志上传地址
    }
}
