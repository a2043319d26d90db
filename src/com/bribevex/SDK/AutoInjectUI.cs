using System;
using com.bribevex.Common;
using UnityEngine;
using UnityEngine.EventSystems;

namespace com.bribevex.SDK
{
    /// <summary>
    /// UI部件基类: its AutoUIInject fields are filled the first time it is touched.
    /// </summary>
    public class AutoInjectUI : MonoBehaviour, IAutoInjectUI
    {
        private bool _isInjected;

        public Transform Transform
        {
            get { return transform; }
        }

        public virtual void OnClick(GameObject go, PointerEventData eventData)
        {
        }

        /// <summary>
        /// Gets or adds the component of the type on the object and injects it once.
        /// </summary>
        public static object TouchAutoInjectUI(GameObject go, Type type)
        {
            AutoInjectUI autoInjectUI = go.TouchComponent(type) as AutoInjectUI;
            if (null != autoInjectUI && !autoInjectUI._isInjected)
            {
                autoInjectUI._isInjected = true;
                Singleton<AutoUIInjectFactory>.Instance.GetUIInject(autoInjectUI);
            }
            return autoInjectUI;
        }
    }
}
