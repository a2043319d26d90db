// Stands in for Unity's engine: UnityEngine.BoxCollider, a box (center, size in local space) that spheres rest on.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }
}
