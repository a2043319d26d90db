using UnityEngine;
using UnityEngine.EventSystems;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 点击监听: a click on the object goes to OnClickDelegate.
    /// </summary>
    public class EventTriggerListener : MonoBehaviour
    {
        public delegate void PointerDelegate(GameObject go, PointerEventData eventData);

        public PointerDelegate OnClickDelegate { get; set; }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (null != OnClickDelegate)
            {
                OnClickDelegate(gameObject, eventData);
            }
        }
    }
}
