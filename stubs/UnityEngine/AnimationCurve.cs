// Stands in for Unity's UnityEngine.AnimationCurve (the curves the prize wheels are set up with):
// Evaluate interpolates linearly between keys, holding the end values outside them. A curve made
// without keys runs from (0, 0) to (1, 1).
namespace UnityEngine
{
    public class AnimationCurve
    {
        public Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys != null && keys.Length > 0 ? keys : new[] { new Keyframe(0f, 0f), new Keyframe(1f, 1f) };
        }

        public float Evaluate(float time)
        {
            if (time <= keys[0].time)
            {
                return keys[0].value;
            }
            for (int i = 1; i < keys.Length; i++)
            {
                if (time <= keys[i].time)
                {
                    var a = keys[i - 1];
                    var b = keys[i];
                    return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
                }
            }
            return keys[keys.Length - 1].value;
        }
    }
}
