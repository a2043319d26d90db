/*
 * Provides two scroll-list base classes. UIScrollMultiElementView finds a multi-element scroll
 * content under its transform on register and gives it overridable hooks for the prefab path,
 * element count, element setup and teardown, and per-index element choice; its other members
 * forward to that content, so OnRegister must run first. UIScrollToggleElementView adds single or
 * multiple selection on a toggle scroll content: Init stores the callbacks, seeds the selection
 * and hands OnSetElementToggle to the content. That method applies a range check, then an optional
 * veto, then SetElementToggle, and the change callback fires after each accepted change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace com.bribevex.Context.UI
{
    public class UIScrollMultiElementView : UIElementView, IUIContentElementView
    {
        /// <summary>
        /// Null until OnRegister finds a component; the forwarding methods below use it without a
        /// null check, so calling them earlier throws.
        /// </summary>
        public SDK.UI.UIMultiSmartScrollViewContent UiMultiWrapContent;

        protected UIScrollMultiElementView(Transform elementViewTransform,
            SDK.UI.EventTriggerListener.PointerDelegate onClickDelegate)
            : base(elementViewTransform, onClickDelegate)
        {
        }

        public override void OnRegister()
        {
            // Passing true includes inactive children, so the content is still found when its
            // object is currently hidden.
            UiMultiWrapContent = Transform.gameObject.GetComponentInChildren<SDK.UI.UIMultiSmartScrollViewContent>(true);
        }

        /// <summary>
        /// ElementCount() is evaluated once here, so the count handed to the content reflects the
        /// data at the time of this call.
        /// </summary>
        protected void InitUIWrapContent(System.Action setUpdateContentSize = null, bool isReinit = false)
        {
            UiMultiWrapContent.Init(GetElementPrefabResourcePath(), ElementCount(), OnInitializeElement,
                OnDestroyElement, setUpdateContentSize, GetElementIndexFunc, false, null, isReinit);
        }

        /// <summary>
        /// Defaults to adding a single element when no count is given.
        /// </summary>
        protected void AddUIWrapContent(int addDataCount = 1)
        {
            UiMultiWrapContent.AddElements(addDataCount);
        }

        public void Reset()
        {
            UiMultiWrapContent.Reset();
        }

        /// <summary>
        /// The defaults are an empty path, zero elements, no-op setup and teardown, and every index
        /// mapped to 0, so the content gets no elements until a subclass overrides them.
        /// </summary>
        public virtual string GetElementPrefabResourcePath()
        {
            return string.Empty;
        }

        public virtual int ElementCount()
        {
            return 0;
        }

        public virtual void OnInitializeElement(GameObject go, int dataIndex)
        {
        }

        public IEnumerator WaitForFinishInitializeElementAsync()
        {
            // Ends at once when OnRegister found no content, instead of failing on the null
            // reference.
            if (null == UiMultiWrapContent)
            {
                yield break;
            }

            // Otherwise the caller waits until the content's own wait routine completes.
            yield return UiMultiWrapContent.WaitForSetUpdateRectElementAsync();
        }

        public virtual void OnDestroyElement(GameObject go, int dataIndex)
        {
        }

        public virtual int GetElementIndexFunc(int dataIndex)
        {
            return 0;
        }

        public void RefreshAll()
        {
            UiMultiWrapContent.RefreshAll();
        }

        public void Refresh(int dataIndex)
        {
            UiMultiWrapContent.Refresh(dataIndex);
        }
        public SDK.UI.UIContentElement GetByDataIndex(int dataIndex)
        {
            return UiMultiWrapContent.GetByDataIndex(dataIndex);
        }

        public void SetScrollbarValue(float value, float changeTime = 0)
        {
            UiMultiWrapContent.SetScrollbarValue(value, changeTime);
        }

        public float GetScrollbarValue()
        {
            return UiMultiWrapContent.GetScrollbarValue();
        }
    }

    /// <summary>
    /// Keeps selection in one of two places: the content's SingleSelectedIndex in single mode, or
    /// MultiSelected in multi mode, where MultiSelected is null in single mode.
    /// </summary>
    [System.Serializable]
    public abstract class UIScrollToggleElementView : UIScrollElementView
    {
        //多选用
        public HashSet<int> MultiSelected;

        private System.Action _onSelectedChanged;
        /// <summary>
        /// Veto hook called with the data index and toggle flag before a change; if it returns
        /// false, the change is dropped.
        /// </summary>
        private System.Func<int, bool, bool> _surePreFunc;
        /// <summary>
        /// Caps MultiSelected's size in multi mode; with the default of 0, no index can be added.
        /// </summary>
        private int _maxMultiToggleCount;

        public int SingleSelectedIndex => UIToggleWrapContent.SingleSelectedIndex;

        /// <summary>
        /// The cast yields null when the base content is not a toggle content, and every member
        /// that uses it would then throw.
        /// </summary>
        public SDK.UI.UIToggleScrollViewContent UIToggleWrapContent => UIWrapContent as SDK.UI.UIToggleScrollViewContent;

        protected UIScrollToggleElementView(Transform elementViewTransform,
            SDK.UI.EventTriggerListener.PointerDelegate onClickDelegate)
            : base(elementViewTransform, onClickDelegate)
        {
        }

        protected void Init(System.Action onSelectedChanged = null, bool isSingleToggle = true,
            int defaultSingleSelectedIndex = -1, bool singleIsCanAllNoSelect = false,
            System.Func<int, bool, bool> surePreFunc = null, int maxMultiToggleCount = 0, List<int> dataIndexs = null,
            bool isNeedDestroyWhenDespawn = false)
        {
            // These fields are set before the content's Init because the content receives
            // OnSetElementToggle, which reads them.
            _onSelectedChanged = onSelectedChanged;
            _maxMultiToggleCount = maxMultiToggleCount;
            _surePreFunc = surePreFunc;

            if (isSingleToggle)
            {
                MultiSelected = null;
            }
            else
            {
                MultiSelected = new HashSet<int>();
                if (null != dataIndexs)
                {
                    // Seed indices are added without checking them against the limit or
                    // ElementCount(), and duplicates collapse in the set.
                    for (int i = 0; i < dataIndexs.Count; i++)
                    {
                        MultiSelected.Add(dataIndexs[i]);
                    }
                }
            }

            UIToggleWrapContent.Init(isSingleToggle, OnSetElementToggle, defaultSingleSelectedIndex,
                singleIsCanAllNoSelect);
            // isNeedDestroyWhenDespawn is passed on as the content's isNeedDestroyWhenDespawn flag.
            InitUIWrapContent(null, isNeedDestroyWhenDespawn);
            // The change callback fires once after setup so that listeners see the initial
            // selection.
            if (null != _onSelectedChanged)
            {
                _onSelectedChanged();
            }
        }

        protected void OnSetElementToggle(int dataIndex, bool isToggle)
        {
            // Out-of-range indices, including -1, are ignored before the veto is consulted.
            if (dataIndex < 0 || dataIndex >= ElementCount())
            {
                return;
            }

            if (null != _surePreFunc)
            {
                if (false == _surePreFunc(dataIndex, isToggle))
                {
                    return;
                }
            }

            SetElementToggle(dataIndex, isToggle);
        }

        protected void SetElementToggle(int dataIndex, bool isToggle)
        {
            // In single mode a true isToggle clears the selection to -1 and is refused unless an
            // empty selection is allowed; a false isToggle selects dataIndex. Example: index 3
            // with false sets SingleSelectedIndex to 3, while with true and SingleIsCanAllNoSelect
            // set it becomes -1.
            if (UIToggleWrapContent.IsSingleToggle)
            {
                if (isToggle)
                {
                    if (false == UIToggleWrapContent.SingleIsCanAllNoSelect)
                    {
                        return;
                    }
                }

                UIToggleWrapContent.SingleSelectedIndex = isToggle ? -1 : dataIndex;
                // The callback runs after SingleSelectedIndex changes but before SetToggle is
                // called with the new index.
                if (null != _onSelectedChanged)
                {
                    _onSelectedChanged();
                }

                UIToggleWrapContent.SetToggle(UIToggleWrapContent.SingleSelectedIndex);
            }
            else
            {
                // In multi mode isToggle is not consulted; membership alone decides. Example with
                // a limit of 3 and {1,4,7}: clicking 2 is refused, and clicking 4 removes it,
                // leaving {1,7}.
                if (MultiSelected.Count >= _maxMultiToggleCount && !MultiSelected.Contains(dataIndex))
                {
                    return;
                }

                // The content is updated before the set changes, and the callback runs afterwards,
                // so listeners see the updated MultiSelected.
                if (!MultiSelected.Contains(dataIndex))
                {
                    UIToggleWrapContent.SetToggle(dataIndex);
                    MultiSelected.Add(dataIndex);
                    if (null != _onSelectedChanged)
                    {
                        _onSelectedChanged();
                    }
                }
                else
                {
                    UIToggleWrapContent.SetToggle(dataIndex, false);
                    MultiSelected.Remove(dataIndex);
                    if (null != _onSelectedChanged)
                    {
                        _onSelectedChanged();
                    }
                }
            }
        }

        protected bool OnGetElementToggle(int dataIndex)
        {
            // Out-of-range indices report unselected in both modes.
            if (dataIndex < 0 || dataIndex >= ElementCount())
            {
                return false;
            }

            if (UIToggleWrapContent.IsSingleToggle)
            {
                // SingleSelectedIndex -1 matches no valid index, so no element reports selected
                // when nothing is chosen.
                return dataIndex == UIToggleWrapContent.SingleSelectedIndex;
            }

            return MultiSelected.Contains(dataIndex);
        }
    }
}
