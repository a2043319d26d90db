/*
 * A Signal with no payload types, so Dispatch takes no arguments.
 */
using strange.extensions.signal.impl;

namespace com.bribevex.Context.Game.Ball
{
    public class BallStartSignal : Signal
    {
    }
}
