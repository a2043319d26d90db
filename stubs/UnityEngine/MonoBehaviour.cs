// Stands in for Unity's engine: UnityEngine.MonoBehaviour, the base of script components (messages found by name, coroutines).
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        // Nothing here disables a component.
        public bool enabled
        {
            get { return true; }
        }

        public void StartCoroutine(IEnumerator routine)
        {
            if (!_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return;
            }
            Coroutine c = new Coroutine(this, routine);
            c.Step();
            if (!c.done)
            {
                PlayerLoop.coroutines.Add(c);
            }
        }
    }
}
