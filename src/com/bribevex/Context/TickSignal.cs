/*
 * Signal that passes a single float argument to its listeners.
 */
using strange.extensions.signal.impl;

namespace com.bribevex.Context
{
    public class TickSignal : Signal<float>
    {
    }
}
