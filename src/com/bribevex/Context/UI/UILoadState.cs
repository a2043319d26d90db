/*
 * Holds one UI's load record (its name, config entry, view and resource loader), and DoDispose
 * destroys the view when one is set.
 */
using com.bribevex.SDK;

namespace com.bribevex.Context.UI
{
    
    public class UILoadState
    {
        public UIDefine.Name UIName;
        public UIConfig.UIData UIData;

        public UIView UIView;
        public AbstractResourceLoader UIResourceLoader;
        public void DoDispose()
        {
            if(null==UIView)
            {
                return;
            }
            UIView.DestroyUI();
        }
    }
}
