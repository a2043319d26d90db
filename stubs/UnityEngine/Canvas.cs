// Stands in for Unity's UnityEngine.Canvas: its sorting layer name, kept as data.
namespace UnityEngine
{
    public class Canvas : Component
    {
        public string sortingLayerName { get; set; } = "Default";
    }
}
