namespace com.bribevex.nativecode
{
    /// <summary>
    /// 原生层信息
    /// </summary>
    public static class NativeCodeGlobalInterface
    {
        /// <summary>
        /// 安装包的包名(bundle id)
        /// </summary>
        public const string PackageName = "com.bribevex.ballgame";

        public static string GetPackageName()
        {
            return PackageName;
        }
    }
}
