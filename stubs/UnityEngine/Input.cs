// Stands in for Unity's UnityEngine.Input: mouse and touch state that the host sets.
// Host API:
//   Input.SetMouse(Vector3 position, bool pressed)  mouse position and left button (0) state;
//   Input.SetTouches(params Touch[] touches)        the touches (none: no touch).
// Each takes effect at the next frame (the next PlayerLoop.Tick) and stays until set again.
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

        // The state that holds from frame s_mouseFrame on, and the one before it (same for touches).
        private static Mouse s_mouse, s_prevMouse;
        private static int s_mouseFrame;
        private static Touch[] s_touches = new Touch[0], s_prevTouches = new Touch[0];
        private static int s_touchFrame;

        public static Vector3 mousePosition
        {
            get { return MouseAt(Time.frameCount).Position; }
        }

        public static int touchCount
        {
            get { return TouchesAt(Time.frameCount).Length; }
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

        public static void SetTouches(params Touch[] touches)
        {
            var frame = Time.frameCount + 1;
            if (frame != s_touchFrame)
            {
                s_prevTouches = s_touches;
                s_touchFrame = frame;
            }
            s_touches = touches ?? new Touch[0];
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
            return TouchesAt(Time.frameCount)[index];
        }

        private static Mouse MouseAt(int frame)
        {
            // A frame far before the last change means the clocks were set back (PlayerLoop.Reset).
            return frame >= s_mouseFrame || frame < s_mouseFrame - 1 ? s_mouse : s_prevMouse;
        }

        private static Touch[] TouchesAt(int frame)
        {
            return frame >= s_touchFrame || frame < s_touchFrame - 1 ? s_touches : s_prevTouches;
        }
    }
}
