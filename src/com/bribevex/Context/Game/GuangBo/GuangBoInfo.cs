/*
 * Immutable broadcast record. All four values are set by the constructor and have private setters,
 * so an instance never changes after creation. IsClientGuangBo and IsCanControl are independent
 * flags, and the constructor does not relate them.
 */
namespace com.bribevex.Context.Game.GuangBo
{
    /// <summary>
    /// 一条广播
    /// </summary>
    public class GuangBoInfo
    {
        public string Content { get; private set; }
        public GuangBoDefine.GuangBoChannelType GuangBoChannelType { get; private set; }
        // 客户端表里的广播
        public bool IsClientGuangBo { get; private set; }
        // 受登录开关控制
        public bool IsCanControl { get; private set; }

        public GuangBoInfo(string content, GuangBoDefine.GuangBoChannelType guangBoChannelType, bool isClientGuangBo, bool isCanControl)
        {
            Content = content;
            GuangBoChannelType = guangBoChannelType;
            IsClientGuangBo = isClientGuangBo;
            IsCanControl = isCanControl;
        }
    }
}
