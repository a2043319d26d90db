// Stands in for Unity's UnityEngine.UI.Graphic, the base of the drawn UI components.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
    }
}
