// Stands in for Unity's engine: UnityEngine.Mathf.
using System;

namespace UnityEngine
{
    public struct Mathf
    {
        public static float Sin(float f)
        {
            return (float)Math.Sin(f);
        }

        public static float Atan(float f)
        {
            return (float)Math.Atan(f);
        }

        public static int CeilToInt(float f)
        {
            return (int)Math.Ceiling(f);
        }

        public static float Clamp01(float f)
        {
            return f < 0f ? 0f : f > 1f ? 1f : f;
        }

        public static float Max(float a, float b)
        {
            return a > b ? a : b;
        }

        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }
    }
}
