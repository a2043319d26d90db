/*
 * Appends addDataCount elements with one AddElement call each. Zero or a negative count adds
 * nothing.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 可追加元素的列表内容
    /// </summary>
    public class UISmartScrollViewContent : UIScrollViewContent
    {
        public void AddElements(int addDataCount)
        {
            for (int i = 0; i < addDataCount; i++)
            {
                AddElement();
            }
        }
    }
}
