/*
 * Derives screen-shape flags from Screen.width and Screen.height on every read and caches nothing,
 * so results follow rotation or resizing. Every ratio is long side over short side, which makes it
 * independent of orientation.
 */
using UnityEngine;

namespace com.bribevex.Context
{
    /// <summary>
    /// 屏幕信息：长边比短边的比例和基准分辨率比较
    /// </summary>
    public class ScreenDevice
    {
        /// <summary>
        /// 比例达到2(如19.5:9)的屏幕按刘海屏处理
        /// </summary>
        public bool IsNotchInScreen
        {
            get { return ScreenRatio >= 2f; }
        }

        public bool IsLandscape
        {
            // Strictly wider than tall, so a square screen reads as not landscape.
            get { return Screen.width > Screen.height; }
        }

        /// <summary>
        /// 比基准分辨率更方(如平板)
        /// </summary>
        public bool IsOverScale
        {
            get { return ScreenRatioDiff < 0; }
        }

        /// <summary>
        /// 屏幕比例与基准比例的差，例如基准16:9，屏幕2:1时为0.22
        /// </summary>
        public float ScreenRatioDiff
        {
            get
            {
                Vector2 datum = ManagerMediator.ConfigManager.ClientConfig.DatumResolution;
                // The datum is also normalised long over short, so 1080×1920 and 1920×1080 both
                // give 1.778. A 2048×1536 tablet then gives 1.333 − 1.778 = −0.444.
                return ScreenRatio - Mathf.Max(datum.x, datum.y) / Mathf.Min(datum.x, datum.y);
            }
        }

        private float ScreenRatio
        {
            get { return (float)Mathf.Max(Screen.width, Screen.height) / Mathf.Min(Screen.width, Screen.height); }
        }
    }
}
