/*
 * Get-or-add helpers; the generic form calls the Type form and casts its result.
 */
using System;
using UnityEngine;

namespace com.bribevex.Common
{
    /// <summary>
    /// 组件工具
    /// </summary>
    public static class ComponentUtils
    {
        /// <summary>
        /// 取组件，没有就加上
        /// </summary>
        public static T TouchComponent<T>(this GameObject gameObject) where T : Component
        {
            return (T)TouchComponent(gameObject, typeof(T));
        }

        public static Component TouchComponent(this GameObject gameObject, Type type)
        {
            // An existing component is returned as is, so at most one is added per call.
            Component component = gameObject.GetComponent(type);
            if (null == component)
            {
                component = gameObject.AddComponent(type);
            }
            return component;
        }
    }
}
