/*
 * Destroys an effect's whole GameObject through Unity's deferred Object.Destroy; controllers that
 * are not Components are ignored.
 */
using UnityEngine;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 动态效果管理
    /// </summary>
    public class UIDynamicEffectManager
    {
        public void Destroy(IUIDynamicEffectController controller)
        {
            Component component = controller as Component;
            if (null != component)
            {
                Object.Destroy(component.gameObject);
            }
        }
    }
}
