using UnityEngine.UI;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 图文混排文本
    /// </summary>
    public class LinkImageText : Text
    {
    }
}
