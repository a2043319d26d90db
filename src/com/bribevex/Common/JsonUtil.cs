/*
 * Thin wrappers over Unity's JsonUtility, so they follow its field and top-level-array rules.
 */
using System;
using UnityEngine;

namespace com.bribevex.Common
{
    /// <summary>
    /// Json读写工具
    /// </summary>
    public static class JsonUtil
    {
        public static object ImportFromJsonContent(string jsonContent, Type type)
        {
            return JsonUtility.FromJson(jsonContent, type);
        }

        public static string ToJson(object obj)
        {
            return JsonUtility.ToJson(obj);
        }
    }
}
