/*
 * List helpers that return a default value instead of throwing on null or empty lists.
 */
using System;
using System.Collections.Generic;

namespace com.bribevex.Common
{
    /// <summary>
    /// 容器工具
    /// </summary>
    public static class ContainerUtils
    {
        /// <summary>
        /// 第一个元素，空列表返回默认值
        /// </summary>
        public static T First<T>(List<T> list)
        {
            return null != list && list.Count > 0 ? list[0] : default(T);
        }

        /// <summary>
        /// 最后一个元素，空列表返回默认值
        /// </summary>
        public static T Last<T>(this List<T> list)
        {
            return null != list && list.Count > 0 ? list[list.Count - 1] : default(T);
        }

        /// <summary>
        /// 改变列表长度，新加的位置用newItem生成
        /// </summary>
        public static void Resize<T>(this List<T> list, int size, Func<T> newItem)
        {
            // A list of 5 resized to 3 drops items 3 and 4. Resized to 7, it calls newItem twice,
            // so each new slot gets whatever that call returns.
            if (list.Count > size)
            {
                list.RemoveRange(size, list.Count - size);
            }
            while (list.Count < size)
            {
                list.Add(newItem());
            }
        }

        public static List<T> ToList<T>(this T[] array)
        {
            // The List constructor copies the array, so later changes to either side don't show in
            // the other.
            return new List<T>(array);
        }
    }
}
