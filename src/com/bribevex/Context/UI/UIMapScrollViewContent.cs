/*
 * Exposes the ScrollRect's normalizedPosition as a two-axis scroll value, where Unity uses (0,0)
 * for bottom-left and (1,1) for top-right.
 */
using com.bribevex.Common;
using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 两个方向滚动的列表内容: the scroll value is the ScrollRect's position.
    /// </summary>
    public class UIMapScrollViewContent : UIScrollViewContent
    {
        public ScrollRect ScrollRect
        {
            get { return gameObject.TouchComponent<ScrollRect>(); }
        }

        public void SetScrollbarValue(Vector2 value, float changeTime)
        {
            ScrollRect.normalizedPosition = value;
        }

        /// <summary>
        /// The new modifier hides the base method, so callers holding a UIScrollViewContent
        /// reference get the base version.
        /// </summary>
        public new Vector2 GetScrollbarValue()
        {
            return ScrollRect.normalizedPosition;
        }
    }
}
