using System;
using System.Collections;
using System.Collections.Generic;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;
using UnityEngine;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 列表内容: one element prefab instantiated under this object per data index; the view's
    /// callbacks fill an element when it is made or refreshed and hear of it before it goes.
    /// </summary>
    public class UIScrollViewContent : MonoBehaviour
    {
        protected readonly List<UIContentElement> Elements = new List<UIContentElement>();

        private string _elementPrefabResourcePath;
        private Action<GameObject, int> _onInitializeElement;
        private Action<GameObject, int> _onDestroyElement;
        private float _scrollbarValue;

        /// <summary>
        /// Elements of an earlier Init are destroyed first. Every data index uses the one prefab,
        /// and elements are never pooled, so the element index and despawn flags change nothing.
        /// </summary>
        public void Init(string elementPrefabResourcePath, int elementCount, Action<GameObject, int> onInitializeElement,
            Action<GameObject, int> onDestroyElement, Action setUpdateContentSize, Func<int, int> getElementIndexFunc,
            bool isNeedDestroyWhenDespawn, object userData, bool isReinit)
        {
            OnDestroyAllElements();
            _elementPrefabResourcePath = elementPrefabResourcePath;
            _onInitializeElement = onInitializeElement;
            _onDestroyElement = onDestroyElement;
            for (int i = 0; i < elementCount; i++)
            {
                AddElement();
            }
            if (null != setUpdateContentSize)
            {
                setUpdateContentSize();
            }
        }

        // 添加下一个数据下标的元素
        protected void AddElement()
        {
            RInstancePrefabLoader loader = RInstancePrefabLoader.Load(_elementPrefabResourcePath, true, transform);
            if (!loader.IsSuccess)
            {
                return;
            }
            UIContentElement element = loader.InstanceAsset.AddComponent<UIContentElement>();
            element.DataIndex = Elements.Count;
            Elements.Add(element);
            OnElementCreated(element);
            if (null != _onInitializeElement)
            {
                _onInitializeElement(element.gameObject, element.DataIndex);
            }
        }

        protected virtual void OnElementCreated(UIContentElement element)
        {
        }

        // 重置: back to the start, every element filled again
        public void Reset()
        {
            SetScrollbarValue(0f, 0f);
            RefreshAll();
        }

        public void RefreshAll()
        {
            for (int i = 0; i < Elements.Count; i++)
            {
                Refresh(i);
            }
        }

        public void Refresh(int dataIndex)
        {
            UIContentElement element = GetByDataIndex(dataIndex);
            if (null != element && null != _onInitializeElement)
            {
                _onInitializeElement(element.gameObject, dataIndex);
            }
        }

        public UIContentElement GetByDataIndex(int dataIndex)
        {
            return dataIndex >= 0 && dataIndex < Elements.Count ? Elements[dataIndex] : null;
        }

        public void OnDestroyAllElements()
        {
            foreach (UIContentElement element in Elements)
            {
                if (null != _onDestroyElement)
                {
                    _onDestroyElement(element.gameObject, element.DataIndex);
                }
                GameObjectHelper.DestroyImmediate(element.gameObject);
            }
            Elements.Clear();
        }

        /// <summary>
        /// The value is set at once whatever the change time.
        /// </summary>
        public void SetScrollbarValue(float value, float changeTime)
        {
            _scrollbarValue = Mathf.Clamp01(value);
        }

        public float GetScrollbarValue()
        {
            return _scrollbarValue;
        }

        /// <summary>
        /// Elements are made during Init, so there is nothing to wait for.
        /// </summary>
        public IEnumerator WaitForSetUpdateRectElementAsync()
        {
            yield break;
        }
    }
}
