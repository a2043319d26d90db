namespace com.bribevex.SDK
{
    /// <summary>
    /// 预设池, handed to the actors that load from it.
    /// </summary>
    public class PrefabPoolManager
    {
        public enum PrefabPriority
        {
            High,
        }
    }
}
