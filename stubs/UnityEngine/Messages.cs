// Stands in for Unity's engine: sends the MonoBehaviour messages (Awake, Start, Update, OnDestroy, OnCollision...) found by name.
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
                m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { arg } : null);
            }
            catch (TargetInvocationException ex)
            {
                Debug.LogException(ex.InnerException);
            }
        }

        // Awake, once, for a component added to, or woken on, an active object.
        internal static void Wake(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && !mb.destroyed && !mb.awoken)
            {
                mb.awoken = true;
                Send(mb, "Awake");
            }
        }

        // After activeSelf, the parent or the scene flag changed: Awake where an object is now active,
        // its coroutines stopped where it is not.
        internal static void RefreshActive(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            if (go.activeInHierarchy)
            {
                foreach (Component c in go.components.ToArray())
                {
                    Wake(c);
                }
            }
            else
            {
                PlayerLoop.StopCoroutines(go);
            }
            foreach (Transform child in go._transform.children.ToArray())
            {
                RefreshActive(child._gameObject);
            }
        }

        // OnDestroy (if it woke) for a component going away.
        internal static void Destroying(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && mb.awoken)
            {
                Send(mb, "OnDestroy");
            }
        }
    }
}
