/*
 * Holds the action timings, bullet settings and flight boundary points used to play extreme
 * challenge battles, as fields filled from JSON data.
 */
using UnityEngine;
namespace com.bribevex.Common
{
    /// <summary>
    /// No value is derived here; for example, the second-half bullet delay is stored alone and only
    /// becomes final once the tank's move time is added elsewhere.
    /// </summary>
    public class JiXianTiaoZhanConfig : JsonData
    {
        #region 动作时间配置
        // 坦克出场动作时间，单位:秒
        public float TankEntranceTime;

        // 坦克移动后的烟雾效果的持续时间，单位:秒
        public float TankStopMoveSmokeDurationTime;

        // 子弹开火后出现延时，单位:秒
        public float BulletAppearTimeAfterFire;

        // 子弹后半段创建时，创建延时时间必须和坦克的移动动作时间相加之后才最终确定，单位:秒
        public float BulletCreateDelayTimeOfSecondHalf;

        // 伤害计算动作持续时间，单位:秒
        public float ShangHaiFuZiDurationTime;

        // 血量变化后，大招技能图标飞入延时
        public float HpChangeDelayTime;

        // 血量变化后，大招技能图标飞入动画速度
        public float HpChangeTime;

        // SPG命中延时持续时间，单位:秒
        public float SPGHitDurationTime;

        // 坦克死亡动作持续时间，单位:秒
        public float TankDeathDurationTime;

        // 连省和捏压特殊动作持续时间，单位:秒
        public float LianShengOrNianYaDurationTime;
        #endregion

        #region 坦克和子弹的参数设置
        // 极限挑战的子弹的配置Id
        public int BulletModelId;

        // 非SPG子弹飞行速度
        public float NoSpgBulletFlySpeed;

        // SPG子弹飞行速度
        public float SpgBulletFlySpeed;

        // 子弹开火前半段高度——攻击方
        public float AttackerBulletFlyAngle;

        // 子弹开火前半段高度——防守方
        public float DefenderBulletFlyAngle;


        // 极限挑战的子弹飞行上界点坐标
        public Vector2 BoundaryPositionUp;

        // 极限挑战的子弹飞行下界点坐标
        public Vector2 BoundaryPositionDown;
        #endregion
    }
}
