// Stands in for Unity's UnityEngine.Touch: one touch as the host gives it to Input.SetTouches.
namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId { get; set; }
        public TouchPhase phase { get; set; }
    }
}
