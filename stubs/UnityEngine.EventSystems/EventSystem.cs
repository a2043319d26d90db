// Stands in for Unity's UnityEngine.EventSystems.EventSystem: the last one enabled is `current`;
// the pointer is over UI only while the host sets PointerOverGameObject.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        public bool PointerOverGameObject { get; set; }

        public bool IsPointerOverGameObject(int pointerId)
        {
            return PointerOverGameObject;
        }

        private void OnEnable()
        {
            current = this;
        }
    }
}
