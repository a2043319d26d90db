// Stands in for Unity's UnityEngine.Input: the mouse state that the host sets (there is no touch screen).
// Host API:
//   Input.SetMouse(Vector3 position, bool pressed)  mouse position and left button (0) state;
// it takes effect at the next frame (the next PlayerLoop.Tick) and stays until set again.
// GetMouseButtonDown/Up are true only during the frame in which the button state changed.
namespace UnityEngine
{
    public static class Input
    {
        private struct Mouse
        {
            public Vector3 Position;
            public bool Pressed;
        }

        // The state that holds from frame s_mouseFrame on, and the one before it.
        private static Mouse s_mouse, s_prevMouse;
        private static int s_mouseFrame;
        private static readonly Touch[] s_touches = new Touch[0];

        public static Vector3 mousePosition
        {
            get { return MouseAt(Time.frameCount).Position; }
        }

        public static int touchCount
        {
            get { return s_touches.Length; }
        }

        public static void SetMouse(Vector3 position, bool pressed)
        {
            var frame = Time.frameCount + 1;
            if (frame != s_mouseFrame)
            {
                s_prevMouse = s_mouse;
                s_mouseFrame = frame;
            }
            s_mouse = new Mouse { Position = position, Pressed = pressed };
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && MouseAt(Time.frameCount).Pressed;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && MouseAt(Time.frameCount).Pressed && !MouseAt(Time.frameCount - 1).Pressed;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && !MouseAt(Time.frameCount).Pressed && MouseAt(Time.frameCount - 1).Pressed;
        }

        public static Touch GetTouch(int index)
        {
            return s_touches[index];
        }

        private static Mouse MouseAt(int frame)
        {
            // A frame far before the last change means the clocks were set back (PlayerLoop.Reset).
            return frame >= s_mouseFrame || frame < s_mouseFrame - 1 ? s_mouse : s_prevMouse;
        }
    }
}
