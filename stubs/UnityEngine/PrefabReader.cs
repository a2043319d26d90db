// Stands in for Unity's engine: reads the plain text prefab form documented at the top of Resources.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal static class PrefabReader
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static GameObject Read(string file)
        {
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            List<(Component, string, string, int)> members = new List<(Component, string, string, int)>();
            GameObject root = null;
            GameObject current = null;
            string[] lines = File.ReadAllLines(file);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd();
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                List<string> tokens = Tokenize(line.Trim());
                if (!char.IsWhiteSpace(line[0]))
                {
                    string path = tokens[0].StartsWith("\"") ? Unquote(tokens[0]) : tokens[0];
                    int slash = path.LastIndexOf('/');
                    GameObject go = new GameObject(path.Substring(slash + 1), false);
                    if (slash >= 0)
                    {
                        GameObject parent;
                        if (!objects.TryGetValue(path.Substring(0, slash), out parent))
                        {
                            throw Error(file, i, "no parent object for " + path);
                        }
                        go._transform._parent = parent._transform;
                        parent._transform.children.Add(go._transform);
                    }
                    else if (root == null)
                    {
                        root = go;
                    }
                    else
                    {
                        throw Error(file, i, "a second root " + path);
                    }
                    objects[path] = go;
                    current = go;
                    foreach (string flag in tokens.GetRange(1, tokens.Count - 1))
                    {
                        if (flag == "inactive")
                        {
                            go.SetActiveSilently(false);
                        }
                        else if (flag.StartsWith("layer="))
                        {
                            go.layer = int.Parse(flag.Substring(6), CultureInfo.InvariantCulture);
                        }
                        else if (flag.StartsWith("tag="))
                        {
                            go.tag = flag.Substring(4);
                        }
                        else
                        {
                            throw Error(file, i, "unknown flag " + flag);
                        }
                    }
                    continue;
                }
                if (current == null)
                {
                    throw Error(file, i, "a component before any object");
                }
                Type type = FindType(tokens[0]);
                if (type == null)
                {
                    throw Error(file, i, "unknown component type " + tokens[0]);
                }
                Component c = type == typeof(Transform) ? current._transform : current.AddComponent(type);
                foreach (string member in tokens.GetRange(1, tokens.Count - 1))
                {
                    int eq = member.IndexOf('=');
                    if (eq <= 0)
                    {
                        throw Error(file, i, "expected member=value: " + member);
                    }
                    members.Add((c, member.Substring(0, eq), member.Substring(eq + 1), i));
                }
            }
            if (root == null)
            {
                throw Error(file, 0, "no object");
            }
            foreach ((Component c, string member, string value, int line) in members)
            {
                try
                {
                    Set(c, member, value, objects);
                }
                catch (Exception ex) when (!(ex is FormatException && ex.Message.StartsWith(file)))
                {
                    throw Error(file, line, member + "=" + value + ": " + ex.Message);
                }
            }
            return root;
        }

        private static Exception Error(string file, int line, string message)
        {
            return new FormatException(file + ":" + (line + 1) + ": " + message);
        }

        // Splits at spaces outside quotes, parentheses and brackets.
        private static List<string> Tokenize(string s)
        {
            List<string> tokens = new List<string>();
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (quoted)
                {
                    sb.Append(ch);
                    if (ch == '\\' && i + 1 < s.Length)
                    {
                        sb.Append(s[++i]);
                    }
                    else if (ch == '"')
                    {
                        quoted = false;
                    }
                    continue;
                }
                if (char.IsWhiteSpace(ch) && depth == 0)
                {
                    if (sb.Length > 0)
                    {
                        tokens.Add(sb.ToString());
                        sb.Clear();
                    }
                    continue;
                }
                if (ch == '"')
                {
                    quoted = true;
                }
                else if (ch == '(' || ch == '[' || ch == '{')
                {
                    depth++;
                }
                else if (ch == ')' || ch == ']' || ch == '}')
                {
                    depth--;
                }
                sb.Append(ch);
            }
            if (sb.Length > 0)
            {
                tokens.Add(sb.ToString());
            }
            return tokens;
        }

        private static void Set(object c, string member, string value, Dictionary<string, GameObject> objects)
        {
            if (member == "enabled" && c is Behaviour)
            {
                ((Behaviour)c).enabled = bool.Parse(value);
                return;
            }
            for (Type t = c.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(c, Convert(value, f.FieldType, objects));
                    return;
                }
                PropertyInfo p = t.GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(c, Convert(value, p.PropertyType, objects));
                    return;
                }
            }
            throw new MissingMemberException(c.GetType().Name, member);
        }

        private static object Convert(string value, Type type, Dictionary<string, GameObject> objects)
        {
            if (value == "null")
            {
                return null;
            }
            if (value.StartsWith("\""))
            {
                return Unquote(value);
            }
            if (value.StartsWith("@"))
            {
                return Link(value.Substring(1), type, objects);
            }
            if (value.StartsWith("res:"))
            {
                return Resources.Load(value.Substring(4), type);
            }
            if (value.StartsWith("["))
            {
                List<string> parts = Split(value.Substring(1, value.Length - 2));
                Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                IList list = type.IsArray ? (IList)Array.CreateInstance(element, parts.Count) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < parts.Count; i++)
                {
                    object item = Convert(parts[i], element, objects);
                    if (type.IsArray)
                    {
                        list[i] = item;
                    }
                    else
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
            if (value.StartsWith("{"))
            {
                object plain = type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type)
                    : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
                foreach (string part in Split(value.Substring(1, value.Length - 2)))
                {
                    int eq = part.IndexOf('=');
                    Set(plain, part.Substring(0, eq).Trim(), part.Substring(eq + 1).Trim(), objects);
                }
                return plain;
            }
            if (value.StartsWith("("))
            {
                List<string> parts = Split(value.Substring(1, value.Length - 2));
                float[] n = parts.ConvertAll(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (type == typeof(Vector2))
                {
                    return new Vector2(n[0], n[1]);
                }
                if (type == typeof(Color))
                {
                    return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
                }
                if (type == typeof(Quaternion))
                {
                    return Quaternion.Euler(n[0], n[1], n[2]);
                }
                return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0f);
            }
            if (type == typeof(bool))
            {
                return bool.Parse(value);
            }
            if (type.IsEnum)
            {
                long flags = 0;
                foreach (string name in value.Split('|'))
                {
                    flags |= System.Convert.ToInt64(Enum.Parse(type, name));
                }
                return Enum.ToObject(type, flags);
            }
            if (type == typeof(string))
            {
                return value;
            }
            return System.Convert.ChangeType(double.Parse(value, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
        }

        private static object Link(string value, Type type, Dictionary<string, GameObject> objects)
        {
            string path = value;
            Type componentType = null;
            int colon = value.IndexOf(':');
            if (colon >= 0)
            {
                path = value.Substring(0, colon);
                componentType = FindType(value.Substring(colon + 1));
            }
            GameObject go;
            if (!objects.TryGetValue(path, out go))
            {
                throw new FormatException("no object " + path + " in this prefab");
            }
            if (componentType == null && type.IsAssignableFrom(typeof(GameObject)))
            {
                return go;
            }
            Component c = go.GetComponent(componentType ?? type);
            if (c == null)
            {
                throw new FormatException("no " + (componentType ?? type).Name + " on " + path);
            }
            return c;
        }

        private static string Unquote(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i < s.Length - 1; i++)
            {
                char ch = s[i];
                if (ch == '\\' && i + 1 < s.Length - 1)
                {
                    ch = s[++i];
                    if (ch == 'n')
                    {
                        ch = '\n';
                    }
                }
                sb.Append(ch);
            }
            return sb.ToString();
        }

        // Splits a list at commas outside quotes, parentheses and brackets.
        private static List<string> Split(string s)
        {
            List<string> parts = new List<string>();
            int depth = 0;
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (quoted)
                {
                    if (ch == '\\')
                    {
                        i++;
                    }
                    else if (ch == '"')
                    {
                        quoted = false;
                    }
                }
                else if (ch == '"')
                {
                    quoted = true;
                }
                else if (ch == '(' || ch == '[' || ch == '{')
                {
                    depth++;
                }
                else if (ch == ')' || ch == ']' || ch == '}')
                {
                    depth--;
                }
                else if (ch == ',' && depth == 0)
                {
                    parts.Add(s.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            if (s.Trim().Length > 0)
            {
                parts.Add(s.Substring(start).Trim());
            }
            return parts;
        }

        // A component class by full or simple name: the game's assembly first, then the others.
        private static Type FindType(string name)
        {
            Type found;
            if (types.TryGetValue(name, out found))
            {
                return found;
            }
            List<Assembly> assemblies = new List<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            assemblies.Sort((a, b) => (b.GetName().Name == "Game").CompareTo(a.GetName().Name == "Game"));
            foreach (Assembly asm in assemblies)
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
                    if (t != null && (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t))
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
