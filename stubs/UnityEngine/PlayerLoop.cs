// Stands in for Unity's engine: the player loop, driven by the host (or tests) one frame at a time.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

        // One frame in Unity's order: clocks, Start, physics with its collision messages, Update,
        // coroutines, tweens, then pending destroys.
        public static void Tick(float dt)
        {
            Time.Advance(dt);
            foreach (MonoBehaviour mb in LiveBehaviours())
            {
                if (!mb.started && IsLive(mb))
                {
                    mb.started = true;
                    Messages.Send(mb, "Start");
                }
            }
            // Scripts get no FixedUpdate before each fixed step and no LateUpdate after Update,
            // both of which Unity calls.
            Physics.Step(Time.deltaTime);
            foreach (MonoBehaviour mb in LiveBehaviours())
            {
                if (mb.started && IsLive(mb))
                {
                    Messages.Send(mb, "Update");
                }
            }
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (!c.done && (c.owner.destroyed || !c.owner._gameObject.activeInHierarchy))
                {
                    c.done = true;
                }
                if (!c.done)
                {
                    c.Step();
                }
            }
            coroutines.RemoveAll(c => c.done);
            DG.Tweening.ShortcutExtensions.Update(Time.deltaTime);
            while (pendingDestroys.Count > 0)
            {
                Object[] batch = pendingDestroys.ToArray();
                pendingDestroys.Clear();
                foreach (Object o in batch)
                {
                    o.DestroyNow();
                }
            }
        }

        // Destroys every live object at once and sets the clocks back to 0.
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (go._transform._parent == null)
                {
                    go.DestroyNow();
                }
            }
            objects.Clear();
            pendingDestroys.Clear();
            coroutines.Clear();
            Physics.Reset();
            Resources.Reset();
            Random.Reset();
            Time.Reset();
        }

        private static List<MonoBehaviour> LiveBehaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null)
                    {
                        list.Add(mb);
                    }
                }
            }
            return list;
        }

        private static bool IsLive(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.awoken && mb._gameObject.activeInHierarchy;
        }

        internal static void StopCoroutines(GameObject go)
        {
            foreach (Coroutine c in coroutines)
            {
                if (c.owner._gameObject == go)
                {
                    c.done = true;
                }
            }
        }
    }
}
