// Stands in for Unity's engine: UnityEngine.WaitForSeconds, a coroutine pause on scaled time.
namespace UnityEngine
{
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
