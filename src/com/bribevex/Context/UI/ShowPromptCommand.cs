using com.bribevex.Common;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 飘字提示: the text in a bubble on the top canvas.
    /// </summary>
    public class ShowPromptCommand : CommandBase
    {
        [Inject]
        public string Content { get; set; }

        public override void Execute()
        {
            UISignalManager.QiPaoSignal.Dispatch(Content, UIModel.GetCanvas(SortingLayerType.TopUI).transform);
        }
    }
}
