// Stands in for Unity's UnityEngine.EventSystems.UIBehaviour, the base of the UI components.
namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }
}
