// Stands in for Unity's UnityEngine.Keyframe: one key (time, value) of an AnimationCurve.
namespace UnityEngine
{
    public struct Keyframe
    {
        public float time;
        public float value;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
        }
    }
}
