/*
 * Transform extensions for reparenting and vertical layout, plus TransformData, a snapshot used to
 * place actors later.
 */
using UnityEngine;

namespace com.bribevex.SDK
{
    public static class TransformHelper
    {
        /// <summary>
        /// 挂到父节点下, keeping the local position, rotation and scale.
        /// </summary>
        public static void SetParentSilent(this Transform transform, Transform parent)
        {
            if (transform.parent == parent)
            {
                return;
            }
            // worldPositionStays false keeps the local values, so the world placement moves with
            // the new parent.
            transform.SetParent(parent, false);
        }

        /// <summary>
        /// 子节点从上往下排列: each active child is placed under the one before it.
        /// </summary>
        public static void SortChildrenPositionVertically(this Transform transform, bool isSkipInactive)
        {
            // Example: three children with the middle one inactive and isSkipInactive true get y 0
            // and -1, and the middle one keeps its y; with isSkipInactive false they get 0, -1 and
            // -2.
            float y = 0;
            foreach (Transform child in transform)
            {
                if (isSkipInactive && !child.gameObject.activeSelf)
                {
                    continue;
                }
                child.localPosition = new Vector3(child.localPosition.x, y, child.localPosition.z);
                y -= 1;
            }
        }

        /// <summary>
        /// 位置旋转缩放的快照
        /// </summary>
        public class TransformData
        {
            public Vector3 Position;
            public Quaternion Rotation;
            public Vector3 Scale;

            /// <summary>
            /// Position and rotation are world values but Scale is localScale, so applying the
            /// snapshot under a scaled parent changes the size on screen.
            /// </summary>
            public TransformData(Transform transform)
            {
                Position = transform.position;
                Rotation = transform.rotation;
                Scale = transform.localScale;
            }
        }
    }
}
