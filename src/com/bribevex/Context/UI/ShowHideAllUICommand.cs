/*
 * Sets visibility and raycast blocking on the views that are active now. Views opened later are
 * not affected and keep their own settings.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 显示或隐藏所有打开的界面(透明且不接收点击)
    /// </summary>
    public class ShowHideAllUICommand : CommandBase
    {
        [Inject]
        public bool IsShow { get; set; }

        public override void Execute()
        {
            foreach (UILoadState uiLoadState in UIModel.ActiveUIViews)
            {
                uiLoadState.UIView.IsVisible = IsShow;
                uiLoadState.UIView.IsBlocksRaycasts = IsShow;
            }
        }
    }
}
