/*
 * Hides and unlists every active view directly, without the close signal, working from a copy of
 * the list. It then empties both name records, so back-navigation and return-to-main start fresh
 * after the scene change.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 切换场景前关闭所有界面，并清掉切场景就回收的缓存界面
    /// </summary>
    public class CloseAllUIBeforeChangeSceneCommand : CommandBase
    {
        public override void Execute()
        {
            foreach (UILoadState uiLoadState in UIModel.ActiveUIViews.ToArray())
            {
                UIModel.ActiveUIViews.Remove(uiLoadState);
                uiLoadState.UIView.Hide(false);
            }
            UIModel.FullScreenUINames.Clear();
            UIModel.PopupUINames.Clear();
            UIModel.DestroyAllCachedUIViews();
        }
    }
}
