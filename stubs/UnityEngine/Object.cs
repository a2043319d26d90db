// Stands in for Unity's engine: UnityEngine.Object, the base of every engine object (name, Instantiate, Destroy, the null rule).
namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            PlayerLoop.pendingDestroys.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            obj.DestroyNow();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // One scene only: nothing is unloaded.
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Clone(original, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Cloner.Clone(original, parent);
        }

        // Copies the fields of a plain engine object (assets such as Material, RenderTexture).
        internal Object CloneAsset()
        {
            return (Object)MemberwiseClone();
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        private static bool IsNull(Object o)
        {
            return (object)o == null || o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            if ((object)a == null || (object)b == null)
            {
                return IsNull(a) && IsNull(b);
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public override bool Equals(object other)
        {
            if (other == null)
            {
                return IsNull(this);
            }
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            // Unity puts the full type name in the brackets, as in "Cube
            // (UnityEngine.GameObject)"; here only the short type name follows the object's name.
            return name + " (" + GetType().Name + ")";
        }
    }
}
