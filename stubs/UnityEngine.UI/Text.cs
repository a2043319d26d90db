// Stands in for Unity's UnityEngine.UI.Text: the label's text and font size, kept as data.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = string.Empty;
        public int fontSize { get; set; } = 14;
    }
}
