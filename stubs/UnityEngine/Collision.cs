// Stands in for Unity's engine: UnityEngine.Collision, what OnCollisionEnter/Stay/Exit receive about the other body.
namespace UnityEngine
{
    public class Collision
    {
        internal Collision(Collider other, Vector3 relativeVelocity)
        {
            collider = other;
            this.relativeVelocity = relativeVelocity;
        }

        public Collider collider { get; private set; }
        public Vector3 relativeVelocity { get; private set; }

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }
    }
}
