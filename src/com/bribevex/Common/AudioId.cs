namespace com.bribevex.Common
{
    /// <summary>
    /// 音效Id
    /// </summary>
    public enum AudioId
    {
        Close,          // 关闭界面
        Collide,        // 球相撞
        Collide1,       // 球撞桌面
        Combine,        // 合球
        Boom,           // 炸弹
        GoldBoom,       // 奖励
        BallLevelUp,    // 升级
        Table,          // 换桌面
    }
}
