// Stands in for Unity's engine: UnityEngine.Texture2D, a blank texture.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}
