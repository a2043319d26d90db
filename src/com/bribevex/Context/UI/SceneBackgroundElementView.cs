/*
 * Loads a two-part background: the given sprite goes into the left image and the next SpriteId
 * value into the right image, each only if that value is defined in the enum.
 */
using com.bribevex.SDK;
using UnityEngine.UI;
using com.bribevex.Common;
using com.bribevex.SDK.UI;

namespace com.bribevex.Context.UI
{
    public class SceneBackgroundElementView:AutoInjectUI
    {
        [AutoUIInject]
        public Image BackgroundLeft;
        
        [AutoUIInject]
        public Image BackgroundRight;

        public void SetBackground(SpriteId spriteId)
        {
            // The right half is the enum value right after the left one, e.g. spriteId N gives
            // N+1; if N+1 is undefined, the right image is not set by this call.
            var spriteIdRight = spriteId + 1;
            if (TypeUtils.IsEnumDefined(spriteId))
            {
                RSpriteLoader.SetSprite(BackgroundLeft, spriteId, false);
            }

            if (TypeUtils.IsEnumDefined(spriteIdRight))
            {
                RSpriteLoader.SetSprite(BackgroundRight, spriteIdRight, false);
            }
        }
    }
}
