// Stands in for Unity's UnityEngine.UI.Button (the game only looks for it on an object).
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
    }
}
