/*
 * Shows a localized help or warning text chosen by a type passed as the first show parameter. The
 * type maps to a language id. That id's content is split on '|' into pieces, each filling one of
 * the injected Text slots. Slots with no piece are hidden, and the content's children are then
 * re-sorted vertically.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.bribevex.Common;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;

namespace com.bribevex.Context.UI
{
    public class MessageTextBoxUIView : UIBaseUIView
    {
        [AutoUIInject()]
        public EventTriggerListener Quit;
        [AutoUIInject("Panel/Scroll View/Viewport/Content")]
        public RectTransform Content;
        [AutoUIInject("Panel/Scroll View/Viewport/Content/WarningTipText?",0,2)]
        public Text[] WarningTipTexts;

        public enum MessageTextBoxType
        {
            CenterCity,
            Warning,
            MingJiang_Warning,
            ZhuangJiaConster_Warning,
            BossMaQiNuo_Warning,
            TankZhiHuan,
            NvShen,
            JiFenDuiHuan,
            World,
            YuanShuai,
            ZhenYing,
            TeJiZhiHuan,
            FanJiZhan,
            BeiSai,
            KuaFuSai,
            ZhanDiRanking,
            TuanXiao,
            JiaLiNingGuiZeShuoMing,
            JiaLiNingChanLiangAdd,
            BattlefieldAdviser,
            QuartetForHegemony,
        }

        /// <summary>
        /// Some types share an id: CenterCity, YuanShuai and ZhenYing all map to 44025, so they
        /// show the same text. A type absent here makes SetText log an error and leave the slots
        /// untouched.
        /// </summary>
        public static Dictionary<MessageTextBoxType, int> LanguageIds = new Dictionary<MessageTextBoxType, int>()
        {
            { MessageTextBoxType.CenterCity, 44025},
            { MessageTextBoxType.Warning, 44007},
            { MessageTextBoxType.MingJiang_Warning, 44008 },
            { MessageTextBoxType.ZhuangJiaConster_Warning, 44010},
            { MessageTextBoxType.BossMaQiNuo_Warning, 44009},
            { MessageTextBoxType.TankZhiHuan, 44011},
            { MessageTextBoxType.NvShen, 44015},
            { MessageTextBoxType.JiFenDuiHuan, 44012},
            { MessageTextBoxType.World, 44013},
            { MessageTextBoxType.YuanShuai, 44025},
            { MessageTextBoxType.ZhenYing, 44025},
            { MessageTextBoxType.TeJiZhiHuan, 44017},
            { MessageTextBoxType.FanJiZhan, 44022},
            { MessageTextBoxType.BeiSai, 44018},
            { MessageTextBoxType.KuaFuSai, 44019},
            { MessageTextBoxType.ZhanDiRanking, 44023},
            { MessageTextBoxType.TuanXiao, 44024},
            { MessageTextBoxType.JiaLiNingGuiZeShuoMing, 44026},
            { MessageTextBoxType.JiaLiNingChanLiangAdd, 44027},
            { MessageTextBoxType.BattlefieldAdviser, 44028},
            { MessageTextBoxType.QuartetForHegemony, 44033},
        };

        protected override void InitAfterShow()
        {
            base.InitAfterShow();
            // With no parameter given, the box falls back to the Warning type.
            var messageTextType = ShowParams.GetParam< MessageTextBoxType >(0, MessageTextBoxType.Warning);
            SetText(messageTextType);
        }

        public void SetText( MessageTextBoxType type)
        {
            if (!LanguageIds.ContainsKey(type))
            {
                LogManager.LogError("LanguageIds not type: ",type,"  please add!!");
                return;
            }
            // Example: content "a|b" with three slots puts "a" and "b" in slots 0 and 1 and hides
            // slot 2. Pieces beyond the slot count are never shown.
            var texts = LanguageManager.ToContent(LanguageIds[type]).Split('|');
            for(int i = 0; i < WarningTipTexts.Length; ++i)
            {
                if(i<texts.Length)
                    LanguageManager.SetText(WarningTipTexts[i], texts[i]);
                // Visibility is set for every slot, including ones that were filled on an earlier
                // show, so stale lines from a previous type disappear.
                WarningTipTexts[i].gameObject.SetActiveSilent(i < texts.Length);
            }
            // Sorting comes last, after each slot's text and visibility are set.
            Content.SortChildrenPositionVertically(true);
        }
    }
}
