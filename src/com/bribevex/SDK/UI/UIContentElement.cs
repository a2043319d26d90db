/*
 * Tags a list element with the index of the data it shows and its selected state.
 */
using UnityEngine;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 列表中的一个元素
    /// </summary>
    public class UIContentElement : MonoBehaviour
    {
        public int DataIndex;
        // 是否选中
        public bool IsToggle;
    }
}
