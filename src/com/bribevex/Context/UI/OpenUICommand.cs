/*
 * An active screen is re-shown with the new parameters and keeps its place in the records.
 * Otherwise the view is created in a coroutine and, once loaded, is listed and recorded before
 * Show.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 打开界面: an open screen is shown again with the new parameters; otherwise it is built (or
    /// taken from the cache), listed active and shown.
    /// </summary>
    public class OpenUICommand : CommandBase
    {
        public class CommandParam
        {
            public UIDefine.Name UIName;
            public object[] ShowParams;

            public CommandParam(UIDefine.Name uiName, params object[] showParams)
            {
                UIName = uiName;
                ShowParams = showParams;
            }
        }

        [Inject]
        public CommandParam Param { get; set; }

        public override void Execute()
        {
            UIView activeUIView = UIModel.GetActiveUI(Param.UIName);
            if (null != activeUIView)
            {
                activeUIView.Show(true, Param.ShowParams);
                return;
            }
            // Set only on the create path, in ServerTime milliseconds, before loading starts.
            UIModel.OpenUIStartTime = ManagerMediator.SystemTimeManager.ServerTime;
            ContextView.GetComponent<UIRoot>().StartCoroutine(UIModel.CreateUIView(Param.UIName, uiLoadState =>
            {
                UIModel.ActiveUIViews.Add(uiLoadState);
                // 全屏界面记录打开顺序，弹出界面记在当前全屏界面下
                if (UIDefine.OpenType.FullScreen == uiLoadState.UIData.Type)
                {
                    // Removing then adding keeps each name once and moves it to the end, so with
                    // [Main, Shop], reopening Main gives [Shop, Main].
                    UIModel.FullScreenUINames.Remove(Param.UIName);
                    UIModel.FullScreenUINames.Add(Param.UIName);
                }
                else if (UIModel.FullScreenUINames.Count > 0)
                {
                    // Pop-ups are filed under the newest full screen, each name only once. When no
                    // full screen is recorded, they are not filed at all.
                    UIDefine.Name fullScreenUIName = UIModel.FullScreenUINames[UIModel.FullScreenUINames.Count - 1];
                    if (!UIModel.PopupUINames.ContainsKey(fullScreenUIName))
                    {
                        UIModel.PopupUINames.Add(fullScreenUIName, new System.Collections.Generic.List<UIDefine.Name>());
                    }
                    if (!UIModel.PopupUINames[fullScreenUIName].Contains(Param.UIName))
                    {
                        UIModel.PopupUINames[fullScreenUIName].Add(Param.UIName);
                    }
                }
                uiLoadState.UIView.Show(true, Param.ShowParams);
            }));
        }
    }
}
