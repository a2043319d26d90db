// Stands in for Unity's engine: UnityEngine.Transform, position/rotation/scale and the parent-child tree.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 _localPosition;
        internal Quaternion _localRotation = Quaternion.identity;
        internal Vector3 _localScale = Vector3.one;

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value, true); }
        }

        internal Transform root
        {
            get
            {
                Transform t = this;
                while (t._parent != null)
                {
                    t = t._parent;
                }
                return t;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list here, where Unity
        /// throws a UnityException.
        /// </summary>
        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Unity refuses to parent a transform under its own descendant; this stub has no such
        /// check.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            Detach();
            if (p != null)
            {
                _parent = p;
                p.children.Add(this);
            }
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = _parent != null ? _parent.lossyScale : Vector3.one;
                _localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            Messages.RefreshActive(_gameObject);
        }

        internal void Detach()
        {
            if (_parent != null)
            {
                _parent.children.Remove(this);
                _parent = null;
            }
        }

        // AddComponent of a Transform kind (RectTransform): the new one takes this one's place in the tree.
        internal void ReplaceWith(Transform t)
        {
            t._gameObject = _gameObject;
            t._localPosition = _localPosition;
            t._localRotation = _localRotation;
            t._localScale = _localScale;
            t._parent = _parent;
            if (_parent != null)
            {
                _parent.children[_parent.children.IndexOf(this)] = t;
            }
            t.children.AddRange(children);
            foreach (Transform child in children)
            {
                child._parent = t;
            }
            _gameObject.components[_gameObject.components.IndexOf(this)] = t;
            _gameObject._transform = t;
            destroyed = true;
        }

        public Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        public Vector3 position
        {
            get { return _parent == null ? _localPosition : _parent.TransformPoint(_localPosition); }
            set { _localPosition = _parent == null ? value : _parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return _parent == null ? _localRotation : _parent.rotation * _localRotation; }
            set { _localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return _parent == null ? _localScale : Vector3.Scale(_parent.lossyScale, _localScale); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        internal Vector3 TransformPoint(Vector3 p)
        {
            return position + rotation * Vector3.Scale(lossyScale, p);
        }

        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 v = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        // Finds a descendant by its path of names below this transform ("a/b").
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in t.children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                t = next;
            }
            return t;
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }
}
