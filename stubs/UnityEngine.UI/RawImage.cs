// Stands in for Unity's UnityEngine.UI.RawImage: the texture it shows, kept as data.
namespace UnityEngine.UI
{
    public class RawImage : MonoBehaviour
    {
        public Texture texture { get; set; }
    }
}
