/*
 * Declares the icon, border, text and click-listener fields of a top notice element, each filled
 * through the AutoUIInject attribute of the AutoInjectUI base; InitUiInfo has an empty body and
 * sets none of them.
 */
using com.bribevex.SDK;
using UnityEngine.UI;
using com.bribevex.Common;
using com.bribevex.SDK.UI;

namespace com.bribevex.Context.UI
{
    public class TopNoticeElementView:AutoInjectUI
    {
        [AutoUIInject]
        public Image img_icon;
        [AutoUIInject]
        public Image img_border;
        [AutoUIInject]
        public Image img_zhenYing;

        [AutoUIInject]
        public Text txt_name;
        [AutoUIInject]
        public Text txt_vip;
        [AutoUIInject]
        public Text txt_content;
        [AutoUIInject]
        public EventTriggerListener JionButton;


        public void InitUiInfo(string conent)
        {
        }
    }
}
