/*
 * Treats the oldest recorded full screen as main, sends a close for every other active view and
 * reopens main if it is not active. With nothing recorded, it does nothing.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 回到主界面: every screen but the first full screen opened is closed.
    /// </summary>
    public class ReturnToMainUICommand : CommandBase
    {
        public override void Execute()
        {
            if (0 == UIModel.FullScreenUINames.Count)
            {
                return;
            }
            UIDefine.Name mainUIName = UIModel.FullScreenUINames[0];
            // Iterates a copy, since the close signal may change ActiveUIViews.
            foreach (UILoadState uiLoadState in UIModel.ActiveUIViews.ToArray())
            {
                if (uiLoadState.UIName != mainUIName)
                {
                    UISignalManager.CloseUISignal.Dispatch(uiLoadState.UIName);
                }
            }
            if (!UIModel.IsUIActive(mainUIName))
            {
                UISignalManager.OpenUISignal.Dispatch(new OpenUICommand.CommandParam(mainUIName));
            }
        }
    }
}
