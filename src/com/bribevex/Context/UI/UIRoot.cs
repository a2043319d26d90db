/*
 * On Awake, registers itself as the instance, builds the UI context and survives scene loads.
 */
using UnityEngine;

namespace com.bribevex.Context.UI
{
    public class UIRoot : ContextRoot<UIRoot, UIContext>
    {
        void Awake()
        {
            s_Instance = this;
            Context = new UIContext(this);
            Object.DontDestroyOnLoad(this);
        }
    }
}
