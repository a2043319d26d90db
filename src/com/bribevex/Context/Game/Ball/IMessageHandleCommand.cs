/*
 * Declares an empty interface, so implementers need supply no members.
 */
namespace com.bribevex.Context.Game.Ball
{
    public interface IMessageHandleCommand
    {
    }
}
