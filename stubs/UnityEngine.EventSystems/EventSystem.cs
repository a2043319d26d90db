// Stands in for Unity's UnityEngine.EventSystems.EventSystem. The scene holds none, so `current` stays
// null as in Unity; and nothing is drawn, so no UI lies under a pointer.
namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current { get; }

        public bool IsPointerOverGameObject(int pointerId)
        {
            return false;
        }
    }
}
