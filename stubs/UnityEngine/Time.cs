// Stands in for Unity's engine: UnityEngine.Time, clocks advanced by PlayerLoop.Tick.
namespace UnityEngine
{
    public static class Time
    {
        internal static double timeExact;
        internal static double realtimeExact;

        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        internal static int frameCount;

        public static float time
        {
            get { return (float)timeExact; }
        }

        /// <summary>
        /// Real time moves only on ticks here, unlike Unity, where realtimeSinceStartup reads the
        /// wall clock.
        /// </summary>
        public static float realtimeSinceStartup
        {
            get { return (float)realtimeExact; }
        }

        internal static void Advance(float dt)
        {
            deltaTime = dt * timeScale;
            timeExact += deltaTime;
            realtimeExact += dt;
            frameCount++;
        }

        internal static void Reset()
        {
            timeExact = 0;
            realtimeExact = 0;
            deltaTime = 0;
            timeScale = 1f;
            frameCount = 0;
        }
    }
}
