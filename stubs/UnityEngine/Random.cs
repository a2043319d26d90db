// Stands in for Unity's engine: UnityEngine.Random (seeded again by PlayerLoop.Reset so runs repeat).
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random rng = new System.Random(0);

        // An int in [min, max), as Unity's int overload.
        public static int Range(int min, int max)
        {
            return rng.Next(min, max);
        }

        internal static void Reset()
        {
            rng = new System.Random(0);
        }
    }
}
