// Stands in for Unity's engine: UnityEngine.Component, a part attached to a GameObject.
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject _gameObject;

        public GameObject gameObject
        {
            get { return _gameObject; }
        }

        public Transform transform
        {
            get { return _gameObject._transform; }
        }

        public override string name
        {
            get { return _gameObject.name; }
            set { _gameObject.name = value; }
        }

        /// <summary>
        /// Read-only here; Unity's Component.tag can also be set.
        /// </summary>
        public string tag
        {
            get { return _gameObject.tag; }
        }

        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return _gameObject.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return _gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        internal override void DestroyNow()
        {
            // A Transform is silently kept here; Unity logs an error instead.
            if (destroyed || this is Transform)
            {
                return;
            }
            Messages.Destroying(this);
            destroyed = true;
            _gameObject.components.Remove(this);
        }
    }
}
