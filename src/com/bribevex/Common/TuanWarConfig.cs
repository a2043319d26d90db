using UnityEngine;
namespace com.bribevex.Common
{
    /// <summary>
    /// 团战播放需要的配表数据
    /// </summary>
    public class TuanWarConfig : JsonData
    {
        #region 动作时间配置
        // 坦克出场动作时间，单位:秒
        public float TankEntranceTime;

        // 坦克移动部分的时间，单位:秒
        public float TankMoveTime;

        // 坦克移动后的烟雾效果的持续时间，单位:秒
        public float TankStopMoveSmokeDurationTime;

        // 坦克死亡动作持续时间，单位:秒
        public float TankDeathDurationTime;

        // SPG命中延时持续时间，单位:秒
        public float SPGHitDurationTime;

        // 连续攻击第二击的延后播放开始时间，从0开始算，单位:秒
        public float LianShengDurationTime;

        // 连续攻击动作中坦克破损特效出现时间
        public float LianShengTankDestroyTime;

        // 伤害计算动作持续时间，单位:秒
        public float ShangHaiFuZiDurationTime;

        // 子弹开火后出现延时，单位:秒
        public float BulletAppearTimeAfterFire;
        #endregion

        #region 坦克和子弹的参数设置
        // 昆仑坦克战的子弹的配置Id
        public int BulletModelId;

        // 子弹开火后半段高度，单位:秒
        public float BulletUpFlyTime;

        // 子弹飞行速度
        public float BulletFlySpeed;

        // 昆仑坦克战的子弹飞行持续时间 = BattleConstantsConfig.WorldMapBattleActionData时间 + 开火前后动作时间
        public float BulletFlyDurationTime = 1f;

        // 子弹开火前半段高度——攻击方
        public float AttackerBulletFlyAngle;

        // 子弹开火前半段高度——防守方
        public float DefenderBulletFlyAngle;

        // 昆仑坦克战的子弹飞行上界点坐标
        public Vector2 BoundaryPositionUp;

        // 昆仑坦克战的子弹飞行下界点坐标
        public Vector2 BoundaryPositionDown;

        // 伤害锚点对比的BuffDamage子弹的动作时间
        public float BulletApFlyTime;

        // 残血时的伤害计算动作的出现时间
        public float ShangHaiFuZiSartShowTime;

        #endregion
    }
}
