// Stands in for Unity's engine: UnityEngine.Collider, the shape the physics step tests for contacts.
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
