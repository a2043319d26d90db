/*
 * Loads a prefab from Resources and instantiates it under a parent, keeping the instance for later
 * release. IsSuccess means an instance exists.
 */
using System.Collections;
using com.bribevex.Common;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 加载预设并实例化到父节点下
    /// </summary>
    public class RInstancePrefabLoader : AbstractResourceLoader
    {
        public GameObject InstanceAsset { get; private set; }

        public bool IsSuccess
        {
            get { return null != InstanceAsset; }
        }

        /// <summary>
        /// Resources load at once, so a synchronous and an asynchronous load are alike; a missing
        /// prefab is logged and the loader fails.
        /// </summary>
        public static RInstancePrefabLoader Load(string resourcePath, bool isSync, Transform parent)
        {
            RInstancePrefabLoader loader = new RInstancePrefabLoader();
            // Resources.Load takes paths without a file extension.
            GameObject prefab = Resources.Load<GameObject>(PathUtils.GetPathWithoutExtension(resourcePath));
            if (null == prefab)
            {
                LogManager.LogError("无法加载预设", resourcePath);
                // This loader has no instance, so IsSuccess is false.
                return loader;
            }
            loader.InstanceAsset = Object.Instantiate(prefab, parent);
            // Renaming drops the "(Clone)" suffix Instantiate adds, so the instance carries the
            // prefab's name.
            loader.InstanceAsset.name = prefab.name;
            return loader;
        }

        public IEnumerator WaitForCompleteAsync()
        {
            yield break;
        }

        protected override void OnRelease()
        {
            if (null != InstanceAsset)
            {
                Object.Destroy(InstanceAsset);
            }
            // Cleared in every case, so IsSuccess reads false after release.
            InstanceAsset = null;
        }
    }
}
