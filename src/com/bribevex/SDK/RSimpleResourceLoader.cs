using System;
using com.bribevex.Common;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 加载单个资源, handed to the callback with whether it was found.
    /// </summary>
    public static class RSimpleResourceLoader<TLoader, TAsset> where TLoader : AbstractResourceLoader where TAsset : UnityEngine.Object
    {
        public static void Load(string resourcePath, Action<bool, TAsset> onLoaded, bool isSync)
        {
            TAsset asset = Resources.Load<TAsset>(PathUtils.GetPathWithoutExtension(resourcePath));
            onLoaded(null != asset, asset);
        }
    }
}
