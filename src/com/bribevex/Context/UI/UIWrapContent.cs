/*
 * Provides the base classes for list elements. UIElementView stores an element's transform, its
 * RectTransform and its click delegate, and UIScrollElementView adds a UIScrollViewContent found
 * under that transform. Subclasses override the prefab path, element count and the init and
 * destroy callbacks, call OnRegister to find the content, then call InitUIWrapContent to build the
 * list. The remaining public methods forward to the content, so they also need OnRegister to have
 * run.
 */
using System;
using System.Collections;
using UnityEngine;
using com.bribevex.SDK.UI;

namespace com.bribevex.Context.UI
{
    // UI包层元素基类
    [Serializable]
    public abstract class UIElementView : IUIElementView
    {
        public Transform Transform { get; private set; }
        public RectTransform RectTransform { get; private set; }
        public EventTriggerListener.PointerDelegate OnClickDelegate { get; private set; }

        protected UIElementView(Transform elementViewTransform, EventTriggerListener.PointerDelegate onClickDelegate)
        {
            Transform = elementViewTransform;
            // If the transform has no RectTransform, this property is left null.
            RectTransform = elementViewTransform.GetComponent<RectTransform>();
            OnClickDelegate = onClickDelegate;
        }
        
        public virtual void OnRegister()
        {
        
        }
    }
    
    [Serializable]
    public abstract class UIScrollElementView: UIElementView, IUIContentElementView
    {
        protected UIScrollViewContent UIWrapContent;

        protected UIScrollElementView(Transform elementViewTransform, EventTriggerListener.PointerDelegate onClickDelegate): base(
            elementViewTransform, onClickDelegate)
        {
        }
        
        public override void OnRegister()
        {
            // Finds the first UIScrollViewContent on this object or its children; if none is
            // found, the content field stays null.
            UIWrapContent = Transform.gameObject.GetComponentInChildren<UIScrollViewContent>();
        }
            
        // 初始化列表数据
        protected void InitUIWrapContent(Action setUpdateContentSize = null, bool isNeedDestroyWhenDespawn = false)
        {
            // Unlike the map view, this passes no index callback and forwards
            // isNeedDestroyWhenDespawn from the caller.
            UIWrapContent.Init(
                GetElementPrefabResourcePath(),
                ElementCount(),
                OnInitializeElement,
                OnDestroyElement,
                setUpdateContentSize,null,isNeedDestroyWhenDespawn,null,false
            );
        }
        // 批量增加元素
        protected void AddUIWrapContent(int addDataCount = 1)
        {
            ((UISmartScrollViewContent)(UIWrapContent)).AddElements(addDataCount);
        } 
        // 重置
        public void Reset()
        {
            UIWrapContent.Reset();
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
        /// Finishes at once if no content was found; otherwise it waits on the content's own
        /// update-rect coroutine.
        /// </summary>
        public IEnumerator WaitForFinishInitializeElementAsync()
        {
            if (null == UIWrapContent)
            {
                yield break;
            }
            yield return UIWrapContent.WaitForSetUpdateRectElementAsync();
        }

        public virtual void OnDestroyElement(GameObject go, int dataIndex)
        {
            
        }

        public void DestroyAll()
        {
            UIWrapContent.OnDestroyAllElements();
        }
        
        public void RefreshAll()
        {
            UIWrapContent.RefreshAll();
        }
        
        public void Refresh(int dataIndex)
        {
            UIWrapContent.Refresh(dataIndex);
        }

        /// <summary>
        /// dataIndex is the same data position that OnInitializeElement receives.
        /// </summary>
        public UIContentElement GetByDataIndex(int dataIndex)
        {
            return UIWrapContent.GetByDataIndex(dataIndex);
        }
        
        /// <summary>
        /// Takes a single float here, where the map view's version takes a Vector2.
        /// </summary>
        public void SetScrollbarValue(float value,float changeTime = 0)
        {
            UIWrapContent.SetScrollbarValue(value,changeTime);
        }

        public float GetScrollbarValue()
        {
            return UIWrapContent.GetScrollbarValue();
        }
    }
}
