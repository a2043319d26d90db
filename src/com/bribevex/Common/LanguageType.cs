namespace com.bribevex.Common
{
    /// <summary>
    /// 语言，值为语言表内容的下标
    /// </summary>
    public enum LanguageType
    {
        SimplifiedChinese = 0,
    }
}
