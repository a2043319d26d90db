/*
 * Nests a memberless enum, so its only value is the default zero.
 */
namespace com.bribevex.Context.UI
{
    public class RedPointNameDefine
    {
        /// <summary>
        /// 红点Id
        /// </summary>
        public enum RedPointNameType
        {
        }
    }
}
