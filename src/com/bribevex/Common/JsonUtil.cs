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
            try
            {
                return JsonUtility.FromJson(jsonContent, type);
            }
            catch (Exception ex)
            {
                // 内容损坏时返回null，由调用者重建默认数据
                LogManager.LogError("Json解析失败 ", type.Name, " ", ex.Message);
                return null;
            }
        }

        public static string ToJson(object obj)
        {
            return JsonUtility.ToJson(obj);
        }
    }
}
