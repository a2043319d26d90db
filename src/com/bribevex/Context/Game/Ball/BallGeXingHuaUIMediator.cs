/*
 * Declares no members; all behaviour is inherited from UIMediator.
 */
namespace com.bribevex.Context.Game.Ball
{
    public class BallGeXingHuaUIMediator : UIMediator
    {
    }
}
