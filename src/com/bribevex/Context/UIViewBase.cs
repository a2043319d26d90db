using UnityEngine;
using strange.extensions.mediation.impl;
using strange.extensions.context.api;

namespace com.bribevex.Context
{
    /// <summary>
    /// Marker base for whole UI views.
    /// </summary>
    public abstract class UIViewBase : ViewBase { }
}
