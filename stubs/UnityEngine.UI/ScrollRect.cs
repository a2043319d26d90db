// Stands in for Unity's UnityEngine.UI.ScrollRect: setting normalizedPosition raises onValueChanged.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour
    {
        private Vector2 _normalizedPosition;

        public UnityEvent<Vector2> onValueChanged { get; } = new UnityEvent<Vector2>();

        public Vector2 normalizedPosition
        {
            get { return _normalizedPosition; }
            // Fires at once, even if unchanged; Unity fires it in LateUpdate when the content
            // moved.
            set
            {
                _normalizedPosition = value;
                onValueChanged.Invoke(value);
            }
        }
    }
}
