/*
 * Closes the screen, then shows its enum name as the prompt text, so MessageBox1 shows
 * "MessageBox1".
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 关闭界面并提示
    /// </summary>
    public class CloseUIAndPromptCommand : CommandBase
    {
        [Inject]
        public UIDefine.Name UIName { get; set; }

        public override void Execute()
        {
            UISignalManager.CloseUISignal.Dispatch(UIName);
            UISignalManager.ShowPromptSignal.Dispatch(UIName.ToString());
        }
    }
}
