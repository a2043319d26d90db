// Stands in for Unity's UnityEngine.LogType (Unity's numeric order, which LogManager indexes by).
namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }
}
