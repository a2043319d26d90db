using System;
using System.Collections.Generic;

namespace com.bribevex.Common
{
    /// <summary>
    /// 可序列化的字典，Json中为一个对象
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
