// Stands in for Unity's engine: UnityEngine.Resources, loading from Application.dataPath + "/Resources/".
//
// Resources.Load(path[, type]) / Load<T>(path): path is relative to Resources/, without extension.
//   - TextAsset: a .json, .txt or .bytes file (text = UTF-8 of its bytes).
//   - GameObject: a .prefab file in the plain text form below. The loaded prefab is an inactive template
//     kept out of the scene (no messages, not ticked); Instantiate copies it into the scene.
//   - Material, Texture2D, Texture, RenderTexture, Sprite, Font: a blank object named after the file,
//     when a file of that name exists (any extension); else null.
//   - Load(path) or Load(path, typeof(Object)) picks by extension: .prefab, text files, .mat (Material),
//     .png/.jpg (Texture2D), .ttf/.otf (Font).
//   Each (path, type) loads once; later loads give the same object. PlayerLoop.Reset forgets them.
//
// PREFAB FORMAT (.prefab, UTF-8 text)
//   One line per object, then one indented line per component of that object.
//   Blank lines and lines starting with '#' are skipped.
//
//   Object line (at column 0):   <path> [inactive] [layer=<int>] [tag=<tag>]
//     <path> is the names from the root down, joined by '/': "Ball", "Ball/Model", "Ball/Model/Text".
//     The first object line is the root; a parent's line comes before its children's lines.
//     Children keep the order of their lines. Objects are active unless marked "inactive".
//     Names may not hold '/'; a path whose names hold spaces is written in quotes ("A/Scroll View").
//
//   Component line (indented by spaces or a tab):   <Type> [<member>=<value> ...]
//     <Type> is a class name: full ("com.bribevex.Foo") or simple ("BallControl", "SphereCollider"),
//     looked up in every loaded assembly (the game's assembly "Game" first, then the engine stand-in).
//     Every object has a Transform already: a "Transform" line only sets its members
//     (localPosition=(x,y,z) localEulerAngles=(x,y,z) localScale=(x,y,z)); a "RectTransform" line
//     replaces it by a RectTransform (keeping parent and children) and sets its members.
//     <member> is a field (public or not, the class's or a base class's) or a property with a setter.
//     The member "enabled" sets Behaviour.enabled.
//
//   Values (no spaces outside quotes, parentheses and brackets):
//     12  -0.5  1e3         number (int, float, double, long: by the member's type)
//     true  false           bool
//     "text"                string; \" \\ \n inside
//     (x,y)  (x,y,z)        Vector2, Vector3
//     (r,g,b)  (r,g,b,a)    Color (0..1)
//     Name  A|B             enum value by name (flags joined by '|')
//     null                  null
//     @<path>               the object at <path> in this prefab: the GameObject, or its component of
//                           the member's type (e.g. a Transform, Rigidbody or BallControl member)
//     @<path>:<Type>        the component <Type> on the object at <path> (for members of a base type)
//     res:<resource path>   Resources.Load(<resource path>, member's type), e.g. res:Materials/Ball
//     [v,v,...]             an array or List<T> of values in the forms above
//     {m=v,m=v,...}         a plain object or struct of the member's type with these members set, e.g.
//                           AnimationCurve={keys=[{time=0,value=0},{time=1,value=1}]}
//
//   Example (Assets/Resources/Prefabs/Ball.prefab):
//     Ball tag=Ball
//         Transform localScale=(1,1,1)
//         SphereCollider radius=0.5
//         Rigidbody mass=1 drag=0
//         Renderer sharedMaterial=res:Materials/Ball
//         BallControl value=2 textObject=@Ball/Text ModelObj=@Ball/Model
//     Ball/Model
//         Renderer
//     Ball/Text inactive
//         Transform localPosition=(0,0.6,0)
//
// Engine components a prefab may hold (members settable as above):
//   SphereCollider radius (0.5); BoxCollider center (0,0,0), size (1,1,1);
//   Rigidbody mass (1), drag (0), useGravity (true), isKinematic (false); a collider belongs to the
//   Rigidbody on its own object (no compound bodies);
//   Renderer sharedMaterial; Camera fieldOfView (60); ParticleSystem duration (1 s), shapeRadius (1).
//
// Instantiate (of a prefab or of a scene object) copies, as Unity does, the members of the game's
// scripts that Unity serializes: public or [SerializeField] fields (not [NonSerialized], readonly,
// static, delegates, dictionaries or interfaces); private fields keep what the constructor gives.
// Links to objects/components inside the copied tree point at the copies (in arrays and lists too).
// Awake and OnEnable run once the whole copy is made, so a scene written as a prefab has its fields
// wired before Awake.
using System;
using System.Collections.Generic;
using System.IO;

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
            bool isText = ext == ".json" || ext == ".txt" || ext == ".bytes";
            if (type == typeof(Object))
            {
                type = ext == ".prefab" ? typeof(GameObject) : isText ? typeof(TextAsset) : ext == ".mat" ? typeof(Material)
                    : ext == ".png" || ext == ".jpg" ? typeof(Texture2D) : ext == ".ttf" || ext == ".otf" ? typeof(Font) : null;
            }
            if (type == typeof(GameObject))
            {
                return ext == ".prefab" ? PrefabReader.Read(file) : null;
            }
            if (type == typeof(TextAsset))
            {
                return isText ? new TextAsset(File.ReadAllBytes(file)) : null;
            }
            if (type == typeof(Texture))
            {
                type = typeof(Texture2D);
            }
            if (type == typeof(Material) || type == typeof(Texture2D) || type == typeof(RenderTexture) || type == typeof(Sprite) || type == typeof(Font))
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
