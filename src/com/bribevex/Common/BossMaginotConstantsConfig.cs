
/*
 * Holds integer constants for the boss event, covering the scene, rewards, boss monster setup,
 * money grabbing, box opening, growth and ranking, filled from JSON data.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// The field names are upper case so they match the keys in the data; renaming a field detaches
    /// it from its value.
    /// </summary>
    public class BossMaginotConstantsConfig : JsonData
    {
        public int BATTLE_SCENE_ID; // 进入BOSS战场景ID
        public int BATTLE_REWARD_ITEM_ID; // 挑战一次获得的奖励物品id
        public int BATTLE_REWARD_ITEM_COUNT; // 挑战一次获得奖励物品的数量
        public int BATTLE_REWARD_SHENG_WANG; // 首次挑战获得的声望
        public int BOSS_MONSTER_ID; // BOSS怪物TemplateId
        public int MONSTER_POSITION; // BOSS怪物出生位置
        public int MONSTER_INIT_LEVEL; // BOSS怪物初始等级
        public int MONSTER_STAR_LEVEL; // BOSS怪物初始星级
        public int KILL_BOSS_GIVE_RANDOM_ID; // 击杀怪物赠送奖励
        public int PLAYER_REVIVE_TIME; // 玩家死亡复活时间
        public int BOSS_DIE_REWARD_DIAMOND; // BOSS死亡宝石奖励
        public int BOSS_DIE_REWARD_GIVE_RANDOM_ID; // BOSS死亡时其他线的战胜奖励
        public int ROB_MONEY_TIME; // 抢钱时间
        public int ROB_MONEY_COUNT; // 抢钱的次数
        /// <summary>
        /// The minimum and the maximum below bound one range; they are read as two independent
        /// numbers.
        /// </summary>
        public int ROB_MONEY_MIN; // 抢钱最小值
        public int ROB_MONEY_MAX; // 抢钱最大值
        public int ROB_MONEY_ITEM_ID; // 抢钱物品ID
        public int ROB_MONEY_ITEM_COUNT; // 抢钱物品数量
        /// <summary>
        /// Stored as a whole number; its scale is set by whatever reads it.
        /// </summary>
        public int ROB_MONEY_ITEM_PROBABILITY; // 抢钱物品概率
        public int OPEN_BOX_BASIC_TIME; // 开箱采集时间基础时间(默认)
        public int OPEN_BOX_GIVE_RANDOM_ID; // 开箱的奖励随机ID
        public int BOSS_WEAKEN_LEVEL; // BOSS减弱等级
        public int BOSS_GROW_MAX_LEVEL; // BOSS成长最高等级
        public int BOSS_RANK_MAX_PLAYER; // 排行榜人数
        public int OFFLINE_BATTLE_REWARD_COUNT; // 离线后战斗奖励叠加翻倍次数
        public int OPEN_BOX_REWARD_SHOW_PINJI; // 大于等于显示红点的品阶
    }
}
