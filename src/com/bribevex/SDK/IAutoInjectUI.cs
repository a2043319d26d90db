using UnityEngine;
using UnityEngine.EventSystems;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 可自动注入的UI: fields are looked up under Transform, clicks go to OnClick.
    /// </summary>
    public interface IAutoInjectUI
    {
        Transform Transform { get; }

        void OnClick(GameObject go, PointerEventData eventData);
    }
}
