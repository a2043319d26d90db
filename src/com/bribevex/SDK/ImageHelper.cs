using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.SDK
{
    public static class ImageHelper
    {
        /// <summary>
        /// 模糊截屏作背景: without a renderer the capture is a blank sprite.
        /// </summary>
        public static void SetBlurScreenShot(Image image, RectTransform rectTransform)
        {
            if (null == image)
            {
                return;
            }
            image.sprite = new Sprite();
        }
    }
}
