using System;
using com.bribevex.Common;
using com.bribevex.Context.UI;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 可选中的列表内容: a click on an element hands its index and whether it is selected to the
    /// view, which decides and calls SetToggle.
    /// </summary>
    public class UIToggleScrollViewContent : UIScrollViewContent
    {
        private Action<int, bool> _onSetElementToggle;

        public bool IsSingleToggle { get; private set; }
        public bool SingleIsCanAllNoSelect { get; private set; }
        public int SingleSelectedIndex { get; set; }

        public void Init(bool isSingleToggle, Action<int, bool> onSetElementToggle, int defaultSingleSelectedIndex, bool singleIsCanAllNoSelect)
        {
            IsSingleToggle = isSingleToggle;
            _onSetElementToggle = onSetElementToggle;
            SingleSelectedIndex = defaultSingleSelectedIndex;
            SingleIsCanAllNoSelect = singleIsCanAllNoSelect;
        }

        /// <summary>
        /// Single: only the element of the index is selected (none for -1). Multi: the element of
        /// the index is selected or not.
        /// </summary>
        public void SetToggle(int dataIndex, bool isToggle = true)
        {
            foreach (UIContentElement element in Elements)
            {
                if (element.DataIndex == dataIndex)
                {
                    element.IsToggle = isToggle;
                }
                else if (IsSingleToggle)
                {
                    element.IsToggle = false;
                }
            }
        }

        protected override void OnElementCreated(UIContentElement element)
        {
            element.IsToggle = IsSingleToggle && element.DataIndex == SingleSelectedIndex;
            element.gameObject.TouchComponent<EventTriggerListener>().OnClickDelegate += (go, eventData) =>
            {
                if (null != _onSetElementToggle)
                {
                    _onSetElementToggle(element.DataIndex, element.IsToggle);
                }
            };
        }
    }
}
