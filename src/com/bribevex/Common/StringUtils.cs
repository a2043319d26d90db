/*
 * String conversion helpers that fall back to a default instead of throwing, plus a rough
 * text-width estimate.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// 拼接任意个对象的文本，null跳过
        /// </summary>
        public static string LinkText(params object[] contents)
        {
            return string.Concat(contents);
        }

        /// <summary>
        /// 字符串转枚举，转不了时返回无效值
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct
        {
            // The fallback is -1 cast to T, which may not be a defined member of T.
            return ToEnum(value, TypeUtils.GetEnumInvalid<T>());
        }

        /// <summary>
        /// 字符串转枚举，空串或不是枚举名时返回默认值
        /// </summary>
        public static T ToEnum<T>(this string value, T defaultValue) where T : struct
        {
            T result;
            // TryParse is case-sensitive here and also accepts numbers. "2" passes if 2 is
            // defined, while "99" or a wrong-case name falls back to defaultValue.
            if (string.IsNullOrEmpty(value) || !Enum.TryParse(value, out result) || !Enum.IsDefined(typeof(T), result))
            {
                return defaultValue;
            }
            return result;
        }

        /// <summary>
        /// 字符串转整数，转不了时为0
        /// </summary>
        public static int ToInt(this string value)
        {
            int result;
            // " 12 " gives 12 after trimming, while "1.5" or "abc" give 0.
            return null != value && int.TryParse(value.Trim(), out result) ? result : 0;
        }

        /// <summary>
        /// 表格中的转义换行改成真正的换行
        /// </summary>
        public static string UITextToUnity(string text)
        {
            // Only the two-character sequence backslash-n is replaced.
            return null == text ? string.Empty : text.Replace("\\n", "\n");
        }

        /// <summary>
        /// 显示前的文本处理，空内容变成空串
        /// </summary>
        public static string TransformString(string text)
        {
            return text ?? string.Empty;
        }

        /// <summary>
        /// 计算文字显示宽度：全角字符占一个字号，半角占半个字号
        /// </summary>
        public static void GetStrWight(string content, string fontPath, int fontSize, Action<int> callback)
        {
            int width = 0;
            if (null != content)
            {
                foreach (char c in content)
                {
                    // Any char above 0x7F counts as full width, including accented Latin letters.
                    // With fontSize 20, "Ab中" gives 10 + 10 + 20 = 40; with 21, each half-width
                    // char counts 10.
                    width += c > 0x7F ? fontSize : fontSize / 2;
                }
            }
            // The callback runs synchronously, before this method returns.
            if (null != callback)
            {
                callback(width);
            }
        }
    }
}
