// Stands in for Unity's engine: UnityEngine.SphereCollider (world radius = radius * the largest lossy scale).
using System;

namespace UnityEngine
{
    public class SphereCollider : Collider
    {
        public float radius = 0.5f;

        internal float WorldRadius
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            }
        }
    }
}
