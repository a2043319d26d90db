namespace com.bribevex.Context.Game.GuangBo
{
    /// <summary>
    /// 顶部公告
    /// </summary>
    public class TopNoticeObject
    {
    }
}
