// Stands in for Unity's engine: UnityEngine.Sprite, a blank sprite.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
