// Stands in for Unity's UnityEngine.UI.Image: the sprite it shows, kept as data.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }
}
