// Stands in for Unity's engine: UnityEngine.ParticleSystem; no particles, it only plays for its duration.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float duration = 1f;
        internal float shapeRadius = 1f;
        [System.NonSerialized] private double playStart = -1;

        public struct ShapeModule
        {
            internal ParticleSystem system;

            public float radius
            {
                get { return system.shapeRadius; }
                set { system.shapeRadius = value; }
            }
        }

        public ShapeModule shape
        {
            get { return new ShapeModule { system = this }; }
        }

        public bool isPlaying
        {
            // Ends at duration here, while Unity keeps a looping system playing until Stop.
            get { return playStart >= 0 && Time.timeExact < playStart + duration; }
        }

        public void Play()
        {
            playStart = Time.timeExact;
        }
    }
}
