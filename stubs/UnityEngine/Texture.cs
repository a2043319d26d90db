// Stands in for Unity's engine: UnityEngine.Texture, a texture (blank; nothing is drawn).
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
