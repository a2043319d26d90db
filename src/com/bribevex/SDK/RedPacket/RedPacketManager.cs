/*
 * Gives red packets a player id, read from the game record's role id on every access.
 */
using com.bribevex.Common;

namespace com.bribevex.SDK.RedPacket
{
    /// <summary>
    /// 红包: 单机游戏, 红包的玩家id就是本地角色id
    /// </summary>
    public class RedPacketManager : Singleton<RedPacketManager>
    {
        public long playerId
        {
            get { return ManagerMediator.GameRecord.RoleId; }
        }
    }
}
