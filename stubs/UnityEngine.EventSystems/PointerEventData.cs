// Stands in for Unity's UnityEngine.EventSystems.PointerEventData (the game passes it on only).
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }
}
