// Stands in for Unity's engine: Instantiate's deep copy of an object tree, with links inside the tree re-pointed to the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        private static readonly Dictionary<Type, List<FieldInfo>> fieldCache = new Dictionary<Type, List<FieldInfo>>();

        internal static Object Clone(Object original, Transform parent)
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject;
            if (source == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return asset;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component from = pair.Key as Component;
                if (from != null)
                {
                    CopyFields(from, pair.Value, map, 0);
                }
            }
            Transform t = copy._transform;
            if (parent != null)
            {
                t._parent = parent;
                parent.children.Add(t);
            }
            else
            {
                t._localPosition = source._transform.position;
                t._localRotation = source._transform.rotation;
                t._localScale = source._transform.lossyScale;
            }
            Messages.RefreshActive(copy);
            return copy;
        }

        // Builds the copy's objects and blank components; no messages until the copy is whole.
        private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, true);
            map[source] = copy;
            copy.SetActiveSilently(source.activeSelf);
            copy.layer = source.layer;
            copy.tag = source.tag;
            foreach (Component c in source.components)
            {
                Component cc;
                if (c is Transform)
                {
                    if (c.GetType() != typeof(Transform))
                    {
                        copy._transform.ReplaceWith((Transform)Activator.CreateInstance(c.GetType()));
                    }
                    cc = copy._transform;
                    Transform st = (Transform)c;
                    copy._transform._localPosition = st._localPosition;
                    copy._transform._localRotation = st._localRotation;
                    copy._transform._localScale = st._localScale;
                }
                else
                {
                    cc = (Component)Activator.CreateInstance(c.GetType());
                    cc._gameObject = copy;
                    copy.components.Add(cc);
                }
                map[c] = cc;
            }
            if (parent != null)
            {
                copy._transform._parent = parent;
                parent.children.Add(copy._transform);
            }
            foreach (Transform child in source._transform.children)
            {
                CopyTree(child._gameObject, copy._transform, map);
            }
            return copy;
        }

        private static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in Fields(from.GetType()))
            {
                f.SetValue(to, Copy(f.GetValue(from), map, depth));
            }
        }

        // A field's value for the copy: links into the copied tree follow the copies; arrays, lists
        // and plain serializable objects are copied (to Unity's depth limit), other values kept.
        private static object Copy(object value, Dictionary<Object, Object> map, int depth)
        {
            // A null array or [Serializable] class value stays null here; Unity's serializer gives
            // the copy an empty array or a new instance.
            if (value == null || value is string || value.GetType().IsValueType)
            {
                return value;
            }
            Object o = value as Object;
            if (o != null)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            if (depth >= 10)
            {
                return null;
            }
            Array array = value as Array;
            if (array != null)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(Copy(copy.GetValue(i), map, depth + 1), i);
                }
                return copy;
            }
            Type type = value.GetType();
            if (type.IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    copy.Add(Copy(item, map, depth + 1));
                }
                return copy;
            }
            // The copy keeps the value's runtime type; Unity serializes by the field's declared
            // type, so a subclass comes back as the base class.
            object plain = type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type)
                : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            CopyFields(value, plain, map, depth + 1);
            return plain;
        }

        // The fields Instantiate copies: not static, readonly or [NonSerialized], of a type Unity serializes
        // (others keep what the constructor gave). Of the game's classes, Unity's rule: public or
        // [SerializeField] only. Of the engine stand-in's (namespaces UnityEngine*, TMPro), the private
        // data too, below the bookkeeping of Component, MonoBehaviour and Transform.
        private static List<FieldInfo> Fields(Type type)
        {
            List<FieldInfo> list;
            if (fieldCache.TryGetValue(type, out list))
            {
                return list;
            }
            list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
            {
                bool engine = IsEngine(t);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !Serializable(f.FieldType))
                    {
                        continue;
                    }
                    if (engine || f.IsPublic || f.IsDefined(typeof(SerializeField), false))
                    {
                        list.Add(f);
                    }
                }
            }
            fieldCache[type] = list;
            return list;
        }

        // Unity serializes numbers, bools, enums, strings, engine objects, its own structs, arrays and
        // List<T> of those, and [Serializable] classes and structs; not dictionaries, delegates or interfaces.
        private static bool Serializable(Type type)
        {
            if (type.IsArray)
            {
                return Serializable(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                return type.GetGenericTypeDefinition() == typeof(List<>) && Serializable(type.GetGenericArguments()[0]);
            }
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type)
                || (!type.IsInterface && !typeof(Delegate).IsAssignableFrom(type) && !type.IsAbstract && type.Assembly != typeof(object).Assembly
                    && (type.IsDefined(typeof(SerializableAttribute), false) || IsEngine(type)));
        }

        private static bool IsEngine(Type t)
        {
            return t.Namespace != null && (t.Namespace.StartsWith("UnityEngine") || t.Namespace == "TMPro");
        }
    }
}
