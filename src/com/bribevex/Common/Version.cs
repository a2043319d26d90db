/*
 * Turns a dotted version into a number with two digits per part.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// 客户端版本号，"1.2.3"对应数字10203
    /// </summary>
    public static class Version
    {
        /// <summary>
        /// 打包时的版本号
        /// </summary>
        public static string GetAndroidAppVersion()
        {
            return "1.0.0";
        }

        public static int GetVersionNum()
        {
            return GetVersionNum(GetAndroidAppVersion());
        }

        public static int GetVersionNum(string version)
        {
            int versionNum = 0;
            string[] parts = (version ?? string.Empty).Trim().Split('.');
            for (int i = 0; i < 3; i++)
            {
                // "1.2.3" goes 1, then 102, then 10203. "1.2" gives 10200 and "2" gives 20000,
                // since missing parts count as 0.
                versionNum = versionNum * 100 + (i < parts.Length ? parts[i].ToInt() : 0);
            }
            return versionNum;
        }
    }
}
