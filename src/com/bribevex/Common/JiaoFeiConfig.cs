/*
 * Holds the settings for the tank attack screen, filled from JSON data: action and fire timings,
 * auto-attack level thresholds, tank and boss speeds and positions, drop counts, drop motion and
 * end points, and the rise targets for drops.
 */
using UnityEngine;
namespace com.bribevex.Common
{
    /// <summary>
    /// The positions are PointData, while the drop start and rise targets are Vector2.
    /// DropEndPositions is a float array, so each end point is a single number. The VIP and level
    /// thresholds are stored as float and are used as read.
    /// </summary>
    public class JiaoFeiConfig : JsonData
    {
        // 假飞界面坦克缀积悬停动作的时间
        public float ZhuiJiHengFuTime;
        // 一键假飞的间隔时间，单位:秒
        public float OneKeyJiaoFeiIntervalTime;

        // 气域箱子骰子效果的播放时间
        public float QiYuBoxEffectLifeTime;

        // 交互战斗界面镜头的FieldOfView
        public float CameraFieldOfView;

        // 交互战斗界面的进攻坦克速度
        public float AttackerTankSpeed;

        // 交互战斗界面的防卫坦克速度
        public float DefenderTankSpeed;

        // 交互战斗界面的BOSS怪物移动速度
        public float BossSpeed;

        // 交互战斗界面的进攻坦克的出场动作时间
        public float AttackerTankEntranceTime;

        // 交互战斗界面的BOSS怪物的出场动作时间
        public float BossEntranceTime;

        // 新坦克上场延迟
        public float TankRefreshDelayTime;

        // 坦克开火间隔
        public float TankFireIntervalTime;

        // 自动缀击需要的等级
        public float AutoZhuiJiNeedLevel;

        // 自动缀击需要的vip等级
        public float AutoZhuiJiNeedVIPLevel;

        // 自动假飞时候的开火间隔时间
        public float AutoZhuiJiFireIntervalTime;

        // 子弹飞行时间
        public float BulletFlyDurationTime;

        // BOSS出场后播放动画前的一句警告时间
        public float BossAlarmTime;

        // 缀积界面的背景飘动速度
        public float BackgroundMoveSpeed;


        // 缀积界面的默认交互坦克模板Id
        public int DefaultTankTemplateId;

        // 进攻坦克的出生位置
        public PointData AttackerBornPoint;

        // 进攻坦克停留位置
        public PointData AttackerPoint;

        // 防守坦克停留位置
        public PointData DefenderPoint;

        // BOSS和防守坦克停留位置
        public PointData BossDefenderPoint;

        // BOSS的出生位置
        public PointData BossBornPoint;

        // 掉落物品的上升动画时间
        public float DropWuPinUpMoveTime;

        // 掉落物品的左移移动速度
        public float DropWuPinLeftMoveSpeed;

        // 掉落物品的左移的最终结束点位X
        public float DropWuPinLeftMoveEndX;

        // 一次掉落的奖励物品掉落个数
        public int OnceDropCount;

        // 一次缀击物品掉落的总个数
        public int TotalDropCount;

        // 掉落物品的下落起始点
        public Vector2 DropStartPosition;

        // 掉落物品的下落结束点
        public float[] DropEndPositions;

        // exp掉落物的统一上升终点
        public Vector2 ExpUpEndPosition;

        // 潮飘物掉落物的统一上升终点
        public Vector2 ChaoPiaoUpEndPosition;
    }
}
