using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 语言表，每种语言一列，按LanguageType下标存放
    /// </summary>
    [Serializable]
    public class TableTemplateLanguage
    {
        public int Id;
        public string[] Contents;

        public string GetContent(LanguageType languageType)
        {
            int index = (int)languageType;
            // 缺少该语言时用第一列
            if (null == Contents || 0 == Contents.Length)
            {
                return string.Empty;
            }
            return index < Contents.Length ? Contents[index] : Contents[0];
        }
    }
}
