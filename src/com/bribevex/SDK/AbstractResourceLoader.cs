namespace com.bribevex.SDK
{
    /// <summary>
    /// 资源加载器基类
    /// </summary>
    public class AbstractResourceLoader
    {
        /// <summary>
        /// Releases what the loader holds and empties the variable.
        /// </summary>
        public static void Release<T>(ref T loader) where T : AbstractResourceLoader
        {
            if (null == loader)
            {
                return;
            }
            loader.OnRelease();
            loader = null;
        }

        protected virtual void OnRelease()
        {
        }
    }
}
