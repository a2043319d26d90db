// Stands in for Unity's engine: UnityEngine.Font, a blank font.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
