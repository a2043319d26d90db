/*
 * Looks up localized strings by integer id in TableTemplateLanguage rows through the shared
 * DataManager, picking the column by the static LanguageType. Extension methods map single ids,
 * arrays and lists to strings and write them into UI Text components. Every lookup goes through
 * ToContent, so after SwitchLanguage all later calls use the new language. Text already assigned
 * is not refreshed; it changes only when set again.
 */
using System.Collections.Generic;
using UnityEngine.UI;

namespace com.bribevex.Common
{
    /// <summary>
    /// 语言显示 从表格读取，避免使用静态数据TableTemplateLanguage
    /// </summary>
    public static class LanguageManager
    {
        /// <summary>
        /// Process-wide current language, read by every ToContent call.
        /// </summary>
        public static LanguageType LanguageType = LanguageType.SimplifiedChinese;

        /// <summary>
        /// Computed once when the class is first initialized.
        /// </summary>
        public static int LanguageTypeCount = TypeUtils.GetEnumCount<LanguageType>();

        public static void SwitchLanguage(LanguageType languageType)
        {
            // Affects only later lookups; strings already produced are not updated.
            LanguageType = languageType;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsContainsContent(int id)
        {
            // This check logs an error for a missing id, while ToContent returns a placeholder
            // without logging.
            if (!ManagerMediator.DataManager.IsTableContainsRow<TableTemplateLanguage>(id))
            {
                LogManager.LogError("TableTemplateLanguage not id: ", id);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string ToContent(this int id)
        {
            // -1 means no text: it returns an empty string and skips the table lookup.
            if (-1 == id)
            {
                return "";
            }
            if (ManagerMediator.DataManager.IsTableContainsRow<TableTemplateLanguage>(id))
            {
                TableTemplateLanguage templateLanguage = ManagerMediator.DataManager.GetTableData<TableTemplateLanguage>(id);
                return templateLanguage.GetContent(LanguageType);
            }
            // A missing id returns a placeholder such as "Not 42" for id 42, so the gap shows on
            // screen rather than throwing.
            return "Not " + id;
        }


        /// <summary>
        /// 获取按'|'分割后的内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string[] ToContentArray(this int id)
        {
            // Content "A|B" yields ["A", "B"]; content without '|' yields one element; id -1
            // yields [""].
            return id.ToContent().Split('|');
        }


        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static string[] ToContentArray(this int[] ids)
        {
            // The output keeps the input order and length; each id is resolved on its own, so
            // missing ids give placeholders in place.
            string[] content = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                content[i] = ids[i].ToContent();
            }
            return content;
        }

        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static string[] ToContentArray(this List<int> ids)
        {
            string[] content = new string[ids.Count];
            for (int i = 0; i < ids.Count; i++)
            {
                content[i] = ids[i].ToContent();
            }
            return content;
        }


        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="ids">所有的语言库ID</param>
        /// <returns></returns>
        public static List<string> ToContentList(this List<int> ids)
        {
            // Same per-id resolution as the array variants, returning a growable list.
            List<string> content = new List<string>();
            for (int i = 0; i < ids.Count; i++)
            {
                content.Add(ids[i].ToContent());
            }
            return content;
        }

        public static List<string> ToContentList(this int[] ids)
        {
            List<string> content = new List<string>();
            for (int i = 0; i < ids.Length; i++)
            {
                content.Add(ids[i].ToContent());
            }
            return content;
        }


        /// <summary>
        /// 给Text赋值UIText
        /// </summary>
        /// <param name="text"></param>
        /// <param name="id"></param>
        public static void SetText(this Text text, int id)
        {
            // The id is resolved first, then passed through UITextToUnity and then
            // TransformString, in that order.
            text.text = StringUtils.TransformString(StringUtils.UITextToUnity(id.ToContent()));
        }

        /// <summary>
        /// 给Text赋值string
        /// </summary>
        /// <param name="text"></param>
        /// <param name="str"></param>
        public static void SetText(this Text text, string str)
        {
            // A raw string goes through the same two conversions as the id overload, without any
            // table lookup.
            text.text = StringUtils.TransformString(StringUtils.UITextToUnity(str));
        }

    }
}
