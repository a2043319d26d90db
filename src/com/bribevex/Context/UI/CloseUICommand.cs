namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 关闭界面: taken off the active list and hidden, which hands it to the cache.
    /// </summary>
    public class CloseUICommand : CommandBase
    {
        [Inject]
        public UIDefine.Name UIName { get; set; }

        public override void Execute()
        {
            UILoadState uiLoadState = UIModel.GetActiveUILoadState(UIName);
            if (null == uiLoadState)
            {
                return;
            }
            UIModel.ActiveUIViews.Remove(uiLoadState);
            UIModel.FullScreenUINames.Remove(UIName);
            UIModel.PopupUINames.Remove(UIName);
            foreach (var popupUINames in UIModel.PopupUINames.Values)
            {
                popupUINames.Remove(UIName);
            }
            uiLoadState.UIView.Hide();
        }
    }
}
