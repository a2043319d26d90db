using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 所有Json配置数据的基类
    /// </summary>
    [Serializable]
    public class JsonData
    {
    }
}
