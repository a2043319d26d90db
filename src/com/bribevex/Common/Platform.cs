/*
 * NONE is the first member, so it is the enum's default value 0.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// 安卓的SDK平台
    /// </summary>
    public enum Platform
    {
        NONE,
        YYB,
        UC,
        HuaWei,
        OPPO,
        MI,
        MeiZu,
        VIVO,
        XIEHONG,
        YOUCHENG,
        XUANZANG,
        LUOBOWAN,
        QUICK,
    }
}
