using UnityEngine;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 字体加载
    /// </summary>
    public static class RFontLoader
    {
        /// <summary>
        /// Fonts come with the prefab from Resources and are counted by no loader, so there is
        /// nothing to give back.
        /// </summary>
        public static void ReleaseAllFonts(Transform transform)
        {
        }
    }
}
