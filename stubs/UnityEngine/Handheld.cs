// Stands in for Unity's UnityEngine.Handheld: Vibrate() only counts the calls (the host reads VibrateCount).
namespace UnityEngine
{
    public static class Handheld
    {
        public static int VibrateCount { get; set; }

        public static void Vibrate()
        {
            VibrateCount++;
        }
    }
}
