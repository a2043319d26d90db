// Stands in for Unity's engine: UnityEngine.YieldInstruction, the base of what coroutines yield.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
