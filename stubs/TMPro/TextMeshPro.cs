// Stands in for TextMeshPro's TMPro.TextMeshPro, the 3D text component (the ball labels): the text and
// font size, kept as data.
namespace TMPro
{
    public class TextMeshPro : UnityEngine.MonoBehaviour
    {
        public string text { get; set; } = string.Empty;
        public float fontSize { get; set; } = 36f;
    }
}
