/*
 * Derives from UIMediator and declares no members of its own.
 */
namespace com.bribevex.Context.Game.Ball
{
    public class RedPacketTiXianUIMediator : UIMediator
    {
    }
}
