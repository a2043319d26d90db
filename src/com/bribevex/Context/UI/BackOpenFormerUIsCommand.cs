/*
 * Closes the given screen, then reads the full screen that is now last in
 * UIModel.FullScreenUINames and reopens it along with the pop-ups recorded under it in
 * PopupUINames. Unlike OpenUICommand, reopening never edits those lists and passes no show
 * parameters.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 返回: closes the screen and opens again the full screen opened before it, with the pop-ups
    /// that were open over that one.
    /// </summary>
    public class BackOpenFormerUIsCommand : CommandBase
    {
        [Inject]
        public UIDefine.Name UIName { get; set; }

        public override void Execute()
        {
            UISignalManager.CloseUISignal.Dispatch(UIName);
            // If no full screen is recorded, only the close happens.
            if (0 == UIModel.FullScreenUINames.Count)
            {
                return;
            }
            UIDefine.Name formerUIName = UIModel.FullScreenUINames[UIModel.FullScreenUINames.Count - 1];
            BackOpen(formerUIName);
            if (UIModel.PopupUINames.ContainsKey(formerUIName))
            {
                foreach (UIDefine.Name popupUIName in UIModel.PopupUINames[formerUIName])
                {
                    BackOpen(popupUIName);
                }
            }
        }

        private void BackOpen(UIDefine.Name uiName)
        {
            // Skips screens that UIView.CanBackOpenTo rejects and screens already active, so
            // nothing is opened twice.
            if (!UIView.CanBackOpenTo(uiName) || UIModel.IsUIActive(uiName))
            {
                return;
            }
            ContextView.GetComponent<UIRoot>().StartCoroutine(UIModel.CreateUIView(uiName, uiLoadState =>
            {
                UIModel.ActiveUIViews.Add(uiLoadState);
                uiLoadState.UIView.Show(true, null, true);
            }));
        }
    }
}
