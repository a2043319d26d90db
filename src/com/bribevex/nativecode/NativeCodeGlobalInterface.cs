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
        public static string GetPackageName()
        {
            return "com.bribevex.ballgame";
        }
    }
}
