/*
 * Derives from UIMediator and adds no members of its own.
 */
namespace com.bribevex.Context.Game.Ball
{
    public class SettingUIMediator : UIMediator
    {
    }
}
