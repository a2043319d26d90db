// Stands in for TextMeshPro's TMPro.TMP_Text: the text and font size, kept as data.
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
        public string text { get; set; } = string.Empty;
        public float fontSize { get; set; } = 36f;
    }
}
