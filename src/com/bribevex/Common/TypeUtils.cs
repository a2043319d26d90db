/*
 * Enum and type helpers built on System.Enum and System.Type reflection.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 类型和枚举工具
    /// </summary>
    public static class TypeUtils
    {
        public static int GetEnumCount<T>() where T : struct
        {
            // Aliases (members sharing a value) are each counted.
            return Enum.GetValues(typeof(T)).Length;
        }

        /// <summary>
        /// 枚举的无效值：-1
        /// </summary>
        public static T GetEnumInvalid<T>() where T : struct
        {
            // There's no check that -1 is a member; for Platform it gives a value outside NONE
            // through QUICK.
            return (T)Enum.ToObject(typeof(T), -1);
        }

        public static bool IsEnumDefined(object value)
        {
            return null != value && value.GetType().IsEnum && Enum.IsDefined(value.GetType(), value);
        }

        public static string GetTypeNameWithoutNamespace(Type type)
        {
            // Type.Name keeps a generic's arity mark, such as "List`1", and gives only the
            // innermost name for nested types.
            return type.Name;
        }
    }
}
