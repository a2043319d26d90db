/*
 * SpriteId is applied only when showing. Hiding ignores SpriteId, leaves the last background
 * sprite in place and only deactivates the object.
 */
using com.bribevex.SDK;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 显示(换上背景图)或隐藏场景背景
    /// </summary>
    public class ShowOrHideSceneBackgroundCommand : CommandBase
    {
        [Inject]
        public bool IsShow { get; set; }

        [Inject]
        public SpriteId SpriteId { get; set; }

        public override void Execute()
        {
            if (IsShow)
            {
                UIModel.SceneBackgroundElementView.SetBackground(SpriteId);
            }
            UIModel.SceneBackgroundElementView.gameObject.SetActiveSilent(IsShow);
        }
    }
}
