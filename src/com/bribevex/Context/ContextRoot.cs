using strange.extensions.context.impl;

namespace com.bribevex.Context
{
    /// <summary>
    /// Generic context root exposing a static instance and its context cast to the concrete context
    /// type.
    /// </summary>
    public class ContextRoot<TRoot, TContext> : ContextView where TRoot : ContextRoot<TRoot, TContext> where TContext : MVCSContext
    {
        protected static TRoot s_Instance;
        public static TRoot Instance { get { return s_Instance; } }

        /// <summary>
        /// Instance stays null until a subclass assigns s_Instance, and CrossContext needs it set.
        /// </summary>
        public TContext CrossContext { get { return s_Instance.Context as TContext; } }
    }
}
