/*
 * Adapts a UIMapScrollViewContent found under the element's transform into a list element view.
 * Subclasses override the prefab path, element count, init, destroy and index callbacks, then call
 * InitUIWrapContent to pass them to the content. OnRegister must run first because it finds the
 * content, and the Init and scrollbar helpers read that field.
 */
using System;
using System.Collections;
using UnityEngine;
using com.bribevex.SDK.UI;
using UnityEngine.Events;

namespace com.bribevex.Context.UI
{
    public class UIScrollMapElementView: UIElementView, IUIContentElementView
    {
        public UIMapScrollViewContent UIMapWrapContent;

        /// <summary>
        /// Protected constructor: only subclasses create this view, passing the transform and the
        /// click delegate on to UIElementView.
        /// </summary>
        protected UIScrollMapElementView(Transform elementViewTransform, EventTriggerListener.PointerDelegate onClickDelegate): base(
            elementViewTransform, onClickDelegate)
        {
        }
        
        public override void OnRegister()
        {
            // Finds the first UIMapScrollViewContent on this object or its children; if there is
            // none, the field stays null.
            UIMapWrapContent = Transform.gameObject.GetComponentInChildren<UIMapScrollViewContent>();
        }
            
        // 初始化列表数据
        protected void InitUIWrapContent(Action setUpdateContentSize = null)
        {
            // The overridable members are passed as callbacks; with the defaults (empty path,
            // count 0) the content gets no elements. ElementCount is read once, at this call.
            UIMapWrapContent.Init(
                GetElementPrefabResourcePath(),
                ElementCount(),
                OnInitializeElement,
                OnDestroyElement,
                setUpdateContentSize,
                GetElementIndexFunc,
                false,
                null,
                false
            );
        }
 
        protected void OnValueChangedAddListener(UnityAction<Vector2> onValueChanged)
        {
            UIMapWrapContent.ScrollRect.onValueChanged.AddListener(onValueChanged);
        }
  
        public virtual string GetElementPrefabResourcePath()
        {
            return string.Empty;
        }

        public virtual int ElementCount()
        {
            return 0;
        }

        public virtual void OnInitializeElement(GameObject go,int dataIndex)
        {
            
        }

        /// <summary>
        /// Finishes at once when OnRegister found no content, so callers can yield on it without
        /// checking first.
        /// </summary>
        public IEnumerator WaitForFinishInitializeElementAsync()
        {
            if (null == UIMapWrapContent)
            {
                yield break;
            }
            yield return UIMapWrapContent.WaitForSetUpdateRectElementAsync();
        }

        public virtual void OnDestroyElement(GameObject go,int dataIndex)
        {
            
        }

        /// <summary>
        /// By default every data index maps to 0; subclasses override this to give the content a
        /// real mapping.
        /// </summary>
        public virtual int GetElementIndexFunc(int dataIndex)
        {
            return 0;
        }
        
        /// <summary>
        /// Takes a Vector2 position and passes it with changeTime, which defaults to 0, straight to
        /// the content.
        /// </summary>
        public void SetScrollbarValue(Vector2 value,float changeTime = 0)
        {
            UIMapWrapContent.SetScrollbarValue(value,changeTime);
        }

        public Vector2 GetScrollbarValue()
        {
            return UIMapWrapContent.GetScrollbarValue();
        }
    }
}
