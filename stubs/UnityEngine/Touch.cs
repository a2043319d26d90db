// Stands in for Unity's UnityEngine.Touch: one touch (Input has none: there is no touch screen).
namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId { get; }
        public TouchPhase phase { get; }
    }
}
