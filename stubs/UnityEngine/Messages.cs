// Stands in for Unity's engine: sends the MonoBehaviour messages (Awake, OnEnable, Start, Update, ...) found by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        private static readonly Dictionary<(Type, string), MethodInfo> cache = new Dictionary<(Type, string), MethodInfo>();

        // The most derived declaration of the named method, private ones of base classes too.
        private static MethodInfo Find(Type type, string message)
        {
            MethodInfo found;
            if (cache.TryGetValue((type, message), out found))
            {
                return found;
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == message && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            cache[(type, message)] = found;
            return found;
        }

        internal static bool Has(MonoBehaviour mb, string message)
        {
            return Find(mb.GetType(), message) != null;
        }

        // Sends a message; an exception is logged, as Unity does, and the loop goes on.
        internal static void Send(MonoBehaviour mb, string message, object arg = null)
        {
            MethodInfo m = Find(mb.GetType(), message);
            if (m == null)
            {
                return;
            }
            try
            {
                object result = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { arg } : null);
                if (result is System.Collections.IEnumerator)
                {
                    mb.StartCoroutine((System.Collections.IEnumerator)result);
                }
            }
            catch (TargetInvocationException ex)
            {
                Debug.LogException(ex.InnerException ?? ex);
            }
        }

        // Awake (once) and OnEnable for a component added to, or woken on, an active object.
        internal static void Wake(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || mb.destroyed)
            {
                return;
            }
            if (!mb.awoken)
            {
                mb.awoken = true;
                Send(mb, "Awake");
            }
            if (mb._enabled && !mb.destroyed && mb._gameObject.activeInHierarchy)
            {
                Send(mb, "OnEnable");
            }
        }

        // After activeSelf, the parent or the scene flag changed: OnEnable/OnDisable where activeInHierarchy turned.
        internal static void RefreshActive(GameObject go)
        {
            if (go == null || go.destroyed)
            {
                return;
            }
            bool now = go.activeInHierarchy;
            if (now != go.wasActive)
            {
                go.wasActive = now;
                foreach (Component c in go.components.ToArray())
                {
                    if (now)
                    {
                        Wake(c);
                    }
                    else
                    {
                        MonoBehaviour mb = c as MonoBehaviour;
                        if (mb != null && mb.awoken && mb._enabled)
                        {
                            Send(mb, "OnDisable");
                        }
                    }
                }
                if (!now)
                {
                    PlayerLoop.StopCoroutines(go);
                }
            }
            foreach (Transform child in go._transform.children.ToArray())
            {
                RefreshActive(child._gameObject);
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || !mb._gameObject.activeInHierarchy)
            {
                return;
            }
            if (!mb.awoken)
            {
                Wake(mb);
            }
            else
            {
                Send(mb, mb._enabled ? "OnEnable" : "OnDisable");
            }
        }

        // OnDisable (if it was live) and OnDestroy (if it woke) for a component going away.
        internal static void Destroying(Component c, bool wasActive)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || !mb.awoken)
            {
                return;
            }
            if (wasActive && mb._enabled)
            {
                Send(mb, "OnDisable");
            }
            Send(mb, "OnDestroy");
        }
    }
}
