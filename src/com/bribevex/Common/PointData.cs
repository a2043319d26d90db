using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 配置中的点位
    /// </summary>
    [Serializable]
    public class PointData
    {
    }
}
