// Stands in for Unity's engine: UnityEngine.BoxCollider, a box (its size in local space, about its object) that spheres rest on.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
    }
}
