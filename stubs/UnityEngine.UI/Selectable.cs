// Stands in for Unity's UnityEngine.UI.Selectable.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
    }
}
