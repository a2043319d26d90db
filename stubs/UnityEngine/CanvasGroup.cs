// Stands in for Unity's UnityEngine.CanvasGroup: alpha and whether it blocks raycasts, kept as data.
namespace UnityEngine
{
    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1f;
        public bool blocksRaycasts { get; set; } = true;
    }
}
