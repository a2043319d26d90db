using System;
using System.Collections.Generic;

namespace com.bribevex.Common
{
    /// <summary>
    /// 可序列化的有序字典，按键的顺序遍历
    /// </summary>
    [Serializable]
    public class QuickSerializableSortedDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>
    {
    }
}
