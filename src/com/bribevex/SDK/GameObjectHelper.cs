/*
 * Thin wrappers over Unity's Object.Instantiate and Destroy, plus extensions that change active
 * state or layer only where needed.
 */
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// GameObject的创建、销毁和显隐
    /// </summary>
    public static class GameObjectHelper
    {
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            return Object.Instantiate(original, parent);
        }

        public static GameObject Instantiate(GameObject original, Transform parent, Vector3 position, Quaternion rotation)
        {
            // The copy is first placed under parent and then moved to the given world position and
            // rotation; its localScale stays as copied.
            GameObject go = Object.Instantiate(original, parent);
            go.transform.position = position;
            go.transform.rotation = rotation;
            return go;
        }

        public static void Destroy(GameObject go)
        {
            Object.Destroy(go);
        }

        public static void DestroyImmediate(GameObject go)
        {
            Object.DestroyImmediate(go);
        }

        /// <summary>
        /// 只在状态改变时设置; a null object is ignored.
        /// </summary>
        public static void SetActiveSilent(this GameObject go, bool isActive)
        {
            // Compares activeSelf, not activeInHierarchy, so an object hidden by an inactive
            // parent still counts as active and is not set again.
            if (null == go || go.activeSelf == isActive)
            {
                return;
            }
            go.SetActive(isActive);
        }

        /// <summary>
        /// With isRecursive, every descendant gets the layer depth-first, inactive ones included,
        /// because iterating a Transform visits all of its children.
        /// </summary>
        public static void SetLayer(GameObject go, int layer, bool isRecursive)
        {
            go.layer = layer;
            if (!isRecursive)
            {
                return;
            }
            foreach (Transform child in go.transform)
            {
                SetLayer(child.gameObject, layer, true);
            }
        }
    }
}
