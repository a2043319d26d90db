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
        internal bool inScene;   // false for prefab templates kept out of the scene

        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted; Unity throws when the tag is not defined in the project.
        /// </summary>
        public string tag { get; set; } = "Untagged";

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
        }

        public Transform transform
        {
            get { return _transform; }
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

        // Sends a message (found by name) to every script on this object.
        internal void SendMessageToComponents(string message, object arg)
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
            // [RequireComponent] and [DisallowMultipleComponent] are not honoured here; Unity adds
            // the required components and refuses a second disallowed one.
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

        // Finds an active object in the scene by name.
        public static GameObject Find(string name)
        {
            // Matches the whole name only; Unity also reads a name containing '/' as a path
            // through the hierarchy.
            return PlayerLoop.objects.Find(go => go.name == name && go.activeInHierarchy);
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
                Messages.Destroying(c);
                c.destroyed = true;
            }
            go.destroyed = true;
            PlayerLoop.objects.Remove(go);
        }
    }
}
