/*
 * Named integer values for how long a cached object is kept.
 */
namespace com.bribevex.SDK
{
    public static class CachedType
    {
        // 下个检查周期就销毁 (UIConfig.CacheType.Cache0)
        public const int NextPeriod = 0;
    }
}
