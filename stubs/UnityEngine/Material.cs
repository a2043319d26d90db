// Stands in for Unity's engine: UnityEngine.Material, plain data (nothing is drawn).
namespace UnityEngine
{
    public class Material : Object
    {
        public Color color;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;

        internal Material()
        {
        }
    }
}
