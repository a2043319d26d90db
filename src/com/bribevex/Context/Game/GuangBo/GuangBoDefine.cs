using System.Collections.Generic;
using com.bribevex.Context.UI;

namespace com.bribevex.Context.Game.GuangBo
{
    public class GuangBoDefine
    {
        /// <summary>
        /// 广播频道, All plays on every screen.
        /// </summary>
        public enum GuangBoChannelType
        {
            All,
        }

        /// <summary>
        /// 频道对应的界面: no channel is tied to a screen yet.
        /// </summary>
        public static KeyValuePair<GuangBoChannelType, List<UIDefine.Name>>[] sGuangBoUIDic { get; } =
            new KeyValuePair<GuangBoChannelType, List<UIDefine.Name>>[0];
    }
}
