/*
 * Activator picks the constructor whose parameters match the argument types; if none matches, it
 * throws MissingMethodException.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 反射工具
    /// </summary>
    public static class ReflectionUtils
    {
        /// <summary>
        /// 用匹配参数的构造函数创建对象
        /// </summary>
        public static object New(Type type, params object[] args)
        {
            return Activator.CreateInstance(type, args);
        }
    }
}
