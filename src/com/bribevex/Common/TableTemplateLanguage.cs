/*
 * Language row; the LanguageType value cast to int indexes Contents, so each row needs one column
 * per language.
 */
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
            return Contents[(int)languageType];
        }
    }
}
