// Stands in for Unity's engine: reads the plain text prefab form documented at the top of Resources.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    internal static class PrefabReader
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static GameObject Read(string file)
        {
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            List<(Component, string, string)> members = new List<(Component, string, string)>();
            GameObject root = null;
            GameObject current = null;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                // Tokens split at spaces outside quotes.
                List<string> tokens = Regex.Matches(line, "(?:\"[^\"]*\"|\\S)+").Select(m => m.Value).ToList();
                if (!char.IsWhiteSpace(line[0]))
                {
                    string path = tokens[0].Trim('"');
                    int slash = path.LastIndexOf('/');
                    current = new GameObject(path.Substring(slash + 1), false);
                    if (slash >= 0)
                    {
                        Transform parent = objects[path.Substring(0, slash)]._transform;
                        current._transform._parent = parent;
                        parent.children.Add(current._transform);
                    }
                    root = root ?? current;
                    objects[path] = current;
                    foreach (string flag in tokens.Skip(1))
                    {
                        if (flag == "inactive")
                        {
                            current.SetActiveSilently(false);
                        }
                        else
                        {
                            current.layer = int.Parse(flag.Substring("layer=".Length), CultureInfo.InvariantCulture);
                        }
                    }
                    continue;
                }
                Type type = FindType(tokens[0]);
                if (type == null)
                {
                    throw new FormatException(file + ": unknown component type " + tokens[0]);
                }
                Component c = type == typeof(Transform) ? current._transform : current.AddComponent(type);
                foreach (string member in tokens.Skip(1))
                {
                    int eq = member.IndexOf('=');
                    members.Add((c, member.Substring(0, eq), member.Substring(eq + 1)));
                }
            }
            // Links are set once every object of the prefab is made.
            foreach ((Component c, string member, string value) in members)
            {
                // A public field of that name is set first, else a public property; unlike Unity,
                // whose prefabs restore only serialized fields, this also sets properties, so
                // their setters run.
                FieldInfo f = c.GetType().GetField(member);
                PropertyInfo p = c.GetType().GetProperty(member);
                if (f != null)
                {
                    f.SetValue(c, Convert(value, f.FieldType, objects));
                }
                else if (p != null)
                {
                    p.SetValue(c, Convert(value, p.PropertyType, objects));
                }
                else
                {
                    throw new FormatException(file + ": no member " + member + " on " + c.GetType().Name);
                }
            }
            return root;
        }

        private static object Convert(string value, Type type, Dictionary<string, GameObject> objects)
        {
            if (value.StartsWith("\""))
            {
                return value.Trim('"');
            }
            if (value.StartsWith("@"))
            {
                GameObject go = objects[value.Substring(1)];
                return type == typeof(GameObject) ? go : go.GetComponent(type);
            }
            if (value.StartsWith("("))
            {
                float[] n = value.Trim('(', ')').Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                return new Vector3(n[0], n[1], n[2]);
            }
            return System.Convert.ChangeType(double.Parse(value, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
        }

        // A component class by its simple name, in any loaded assembly.
        private static Type FindType(string name)
        {
            Type found;
            if (types.TryGetValue(name, out found))
            {
                return found;
            }
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try
                {
                    all = asm.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    all = ex.Types;
                }
                foreach (Type t in all)
                {
                    // A type is matched by its simple name alone, where a Unity prefab ties each
                    // script to its asset by GUID; two component classes sharing a name resolve to
                    // whichever is found first, and that choice is cached.
                    if (t != null && t.Name == name && typeof(Component).IsAssignableFrom(t))
                    {
                        types[name] = t;
                        return t;
                    }
                }
            }
            return null;
        }
    }
}
