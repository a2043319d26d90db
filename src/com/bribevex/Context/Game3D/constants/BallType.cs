namespace com.bribevex.Context.Game3D.constants
{
    /// <summary>
    /// 特殊球类型
    /// </summary>
    public enum BallType
    {
        normal,
        color,  // 彩球，可与任意球合并
        bomb,   // 炸弹球
    }
}
