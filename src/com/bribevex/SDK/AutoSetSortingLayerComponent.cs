/*
 * Copies the sorting layer of the direct parent's Canvas onto every Canvas on this object and
 * below it, inactive ones included; without a Canvas on the parent it does nothing.
 */
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 子Canvas跟随父Canvas的层级
    /// </summary>
    public class AutoSetSortingLayerComponent : MonoBehaviour
    {
        public void AutoReset()
        {
            Canvas parentCanvas = null != transform.parent ? transform.parent.GetComponent<Canvas>() : null;
            if (null == parentCanvas)
            {
                return;
            }
            foreach (Canvas canvas in GetComponentsInChildren<Canvas>(true))
            {
                canvas.sortingLayerName = parentCanvas.sortingLayerName;
            }
        }
    }
}
