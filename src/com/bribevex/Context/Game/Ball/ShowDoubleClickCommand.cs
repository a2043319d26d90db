/*
 * Shows a prompt made of a fixed prefix and the injected ClickCount, so 3 gives "连击 x3", with no
 * range check.
 */
namespace com.bribevex.Context.Game.Ball
{
    /// <summary>
    /// 连击提示
    /// </summary>
    public class ShowDoubleClickCommand : CommandBase
    {
        [Inject]
        public int ClickCount { get; set; }

        public override void Execute()
        {
            UISignalManager.ShowPromptSignal.Dispatch("连击 x" + ClickCount);
        }
    }
}
