namespace com.bribevex.Context.Game3D.constants
{
    /// <summary>
    /// 球上的buff
    /// </summary>
    public enum BallBuffType
    {
        empty,
        red,    // 红包
        star,   // 星星(金币)
    }
}
