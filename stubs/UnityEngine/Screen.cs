// Stands in for Unity's UnityEngine.Screen: the screen size (1080x1920) and orientation; turning between
// portrait and landscape swaps width and height, as a device does.
namespace UnityEngine
{
    public static class Screen
    {
        private static ScreenOrientation s_orientation = ScreenOrientation.Portrait;

        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;

        public static ScreenOrientation orientation
        {
            get { return s_orientation; }
            set
            {
                s_orientation = value;
                if ((value == ScreenOrientation.Portrait) != (height >= width))
                {
                    var w = width;
                    width = height;
                    height = w;
                }
            }
        }
    }
}
