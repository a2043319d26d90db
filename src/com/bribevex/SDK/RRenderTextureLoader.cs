namespace com.bribevex.SDK
{
    /// <summary>
    /// 渲染纹理加载器
    /// </summary>
    public class RRenderTextureLoader : AbstractResourceLoader
    {
    }
}
