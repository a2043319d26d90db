// Stands in for Unity's engine: UnityEngine.Resources, loading from Application.dataPath + "/Resources/".
//
// Resources.Load(path[, type]) / Load<T>(path): path is relative to Resources/, without extension.
//   - TextAsset: a .json, .txt or .bytes file (text = UTF-8 of its bytes).
//   - GameObject: a .prefab file in the plain text form below. The loaded prefab is an inactive template
//     kept out of the scene (no messages, not ticked); Instantiate copies it into the scene.
//   - Material, Texture, RenderTexture, Sprite: a blank object named after the file, when a file of that
//     name exists (any extension); else null.
//   - Load(path) without a type gives the prefab of that name.
//   Each (path, type) loads once; later loads give the same object. PlayerLoop.Reset forgets them.
//
// PREFAB FORMAT (.prefab, UTF-8 text)
//   One line per object, then one indented line per component of that object.
//   Blank lines and lines starting with '#' are skipped.
//
//   Object line (at column 0):   <path> [inactive] [layer=<int>]
//     <path> is the names from the root down, joined by '/': "Ball", "Ball/Model", "Ball/Model/Text".
//     The first object line is the root; a parent's line comes before its children's lines.
//     Children keep the order of their lines. Objects are active unless marked "inactive".
//     Names may not hold '/'; a path whose names hold spaces is written in quotes ("A/Scroll View").
//
//   Component line (indented by spaces or a tab):   <Type> [<member>=<value> ...]
//     <Type> is a component class's simple name ("BallControl", "SphereCollider") in any loaded assembly.
//     Every object has a Transform already: a "Transform" line only sets its members
//     (localPosition=(x,y,z) localScale=(x,y,z)); a "RectTransform" line replaces it by a RectTransform
//     (keeping parent and children).
//     <member> is a public field or a public property with a setter.
//
//   Values (no spaces outside quotes):
//     12  -0.5  1e3         number (int, float, double, long: by the member's type)
//     "text"                string (no '"' inside)
//     (x,y,z)               Vector3
//     @<path>               the object at <path> in this prefab: the GameObject, or its component of
//                           the member's type
//
//   Example (Assets/Resources/Prefabs/Game3D/Ball/Ball.prefab):
//     Ball
//         SphereCollider radius=0.5
//         Rigidbody mass=3 drag=0.5
//         BallControl textObject=@Ball/Text
//     Ball/Text
//         TextMeshPro
//
// Engine components a prefab may hold (members settable as above):
//   SphereCollider radius (0.5); Rigidbody mass (1), drag (0); a collider belongs to the Rigidbody on its
//   own object (no compound bodies); Renderer; Camera fieldOfView (60); ParticleSystem duration (1 s);
//   Canvas sortingLayerName; Text text; TextMeshPro; Image.
//
// Instantiate (of a prefab or of a scene object) copies, as Unity does, the members of the game's
// scripts that Unity serializes: public or [SerializeField] fields (not [NonSerialized], readonly,
// static, delegates, dictionaries or interfaces); private fields keep what the constructor gives.
// Links to objects/components inside the copied tree point at the copies (in arrays and lists too).
// Awake runs once the whole copy is made, so a scene written as a prefab has its fields wired before
// Awake.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type type)
        {
            Object asset;
            if (loaded.TryGetValue((path, type), out asset) && asset != null)
            {
                return asset;
            }
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            string baseName = Path.GetFileName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            asset = null;
            foreach (string file in Directory.GetFiles(dir, baseName + ".*"))
            {
                if (Path.GetFileNameWithoutExtension(file) != baseName)
                {
                    continue;
                }
                asset = LoadFile(file, Path.GetExtension(file).ToLowerInvariant(), type);
                if (asset != null)
                {
                    asset.name = baseName;
                    break;
                }
            }
            loaded[(path, type)] = asset;
            return asset;
        }

        private static Object LoadFile(string file, string ext, Type type)
        {
            if (type == typeof(GameObject) || type == typeof(Object))
            {
                return ext == ".prefab" ? PrefabReader.Read(file) : null;
            }
            if (type == typeof(TextAsset))
            {
                return ext == ".json" || ext == ".txt" || ext == ".bytes" ? new TextAsset(Encoding.UTF8.GetString(File.ReadAllBytes(file))) : null;
            }
            if (type == typeof(Material) || typeof(Texture).IsAssignableFrom(type) || type == typeof(Sprite))
            {
                return (Object)Activator.CreateInstance(type, true);
            }
            return null;
        }

        internal static void Reset()
        {
            loaded.Clear();
        }
    }
}
