// Stands in for Unity's engine: UnityEngine.GameObject, a node of the object tree holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform _transform;
        private bool _activeSelf = true;
        internal bool inScene = true;   // false for prefab templates kept out of the scene
        internal bool wasActive;        // activeInHierarchy as the messages last saw it

        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            _transform = new Transform();
            _transform._gameObject = this;
            components.Add(_transform);
            PlayerLoop.objects.Add(this);
            wasActive = activeInHierarchy;
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool active
        {
            get { return activeInHierarchy; }
        }

        // Active along the parent chain, whether in the scene or in a prefab template.
        internal bool ActiveInTree
        {
            get
            {
                for (Transform t = _transform; t != null; t = t._parent)
                {
                    if (!t._gameObject._activeSelf)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && ActiveInTree && _transform.root._gameObject.inScene; }
        }

        public void SetActive(bool value)
        {
            if (_activeSelf == value)
            {
                return;
            }
            _activeSelf = value;
            Messages.RefreshActive(this);
        }

        internal void SetActiveSilently(bool value)
        {
            _activeSelf = value;
        }

        // Every live object of the scene (prefab templates left out).
        internal static List<GameObject> AllLive()
        {
            return PlayerLoop.objects.FindAll(go => !go.destroyed && go._transform.root._gameObject.inScene);
        }

        // Sends a message (found by name) to every script on this object.
        internal void SendMessageToComponents(string message, object arg = null)
        {
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && !mb.destroyed && mb.awoken)
                {
                    Messages.Send(mb, message, arg);
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            Transform newTransform = c as Transform;
            if (newTransform != null)
            {
                _transform.ReplaceWith(newTransform);
                return c;
            }
            c._gameObject = this;
            components.Add(c);
            if (activeInHierarchy)
            {
                Messages.Wake(c);
            }
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed)
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.ActiveInTree)
            {
                return;
            }
            foreach (Component c in go.components)
            {
                if (c is T && !c.destroyed)
                {
                    found.Add((T)(object)c);
                }
            }
            foreach (Transform child in go._transform.children)
            {
                Collect(child._gameObject, includeInactive, found);
            }
        }

        // Finds an active object in the scene by name, or by path from a root ("a/b").
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject go in PlayerLoop.objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1])
                {
                    continue;
                }
                Transform t = go._transform;
                bool match = true;
                for (int i = parts.Length - 2; i >= 0 && match; i--)
                {
                    t = t._parent;
                    match = t != null && t.name == parts[i];
                }
                if (match && (!name.StartsWith("/") || t._parent == null))
                {
                    return go;
                }
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            _transform.Detach();
            DestroyTree(this);
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Transform child in go._transform.children.ToArray())
            {
                DestroyTree(child._gameObject);
            }
            foreach (Component c in go.components.ToArray())
            {
                Messages.Destroying(c, go.wasActive);
                c.destroyed = true;
            }
            go.wasActive = false;
            go.destroyed = true;
            PlayerLoop.objects.Remove(go);
        }
    }
}
