// Stands in for Unity's UnityEngine.ScreenOrientation.
namespace UnityEngine
{
    public enum ScreenOrientation
    {
        Portrait = 1,
        LandscapeLeft = 3,
    }
}
