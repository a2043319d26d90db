/*
 * Builds one CSV row per prefab; the column order in GetFileContent must match GetFileHead.
 */
using System.Collections.Generic;

namespace com.bribevex.Common
{
    /// <summary>
    /// 单个界面预设的耗时和图集统计，输出为csv的一行
    /// </summary>
    public class StopWatchPrefabPerReport
    {
        public string GameObjectName;
        public long CreateUIviewTime;
        public long UiInjectTime;
        public long InstiateTime;
        public long InitAfterShowTime;
        public bool IsFull;
        public int AtlasCount;
        public List<string> AtliasNameList;

        public static string GetFileHead()
        {
            return "预设体名字,创建界面(毫秒),注入(毫秒),实例化(毫秒),显示后初始化(毫秒),是否完整,图集数量,图集名字";
        }

        public string GetFileContent()
        {
            // The bool is written as True or False. Atlas names are joined with '+' so they stay
            // in one cell, and a null list gives an empty cell.
            return string.Join(",", GameObjectName, CreateUIviewTime, UiInjectTime, InstiateTime, InitAfterShowTime, IsFull, AtlasCount,
                null == AtliasNameList ? string.Empty : string.Join("+", AtliasNameList));
        }
    }
}
