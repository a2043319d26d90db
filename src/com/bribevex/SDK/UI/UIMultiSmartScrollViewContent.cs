using com.bribevex.Context.UI;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 多种元素的可追加列表内容
    /// </summary>
    public class UIMultiSmartScrollViewContent : UISmartScrollViewContent
    {
    }
}
