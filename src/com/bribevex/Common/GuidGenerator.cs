/*
 * Combines the type shifted 40 bits with a static counter that starts at 1. The first call for
 * type 2 gives 2199023255553.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// 唯一Id生成：高位是对象类型，低位是流水号
    /// </summary>
    public static class GuidGenerator
    {
        private static long s_Sequence;

        public static long GenerateGUID(ObjectType objectType)
        {
            return ((long)objectType << 40) | ++s_Sequence;
        }
    }
}
