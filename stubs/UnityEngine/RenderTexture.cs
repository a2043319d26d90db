// Stands in for Unity's engine: UnityEngine.RenderTexture, a texture a camera renders into (blank).
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
    }
}
