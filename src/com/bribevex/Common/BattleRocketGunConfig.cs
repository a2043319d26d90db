
/*
 * Holds the rocket gun's fire, bullet rise and fall, and post-hit timings as fields filled from
 * JSON data, with no logic.
 */
namespace com.bribevex.Common
{
    public class BattleRocketGunConfig : JsonData
    {
        // 贴图火箭炮的开火后子弹出现的时间
        public float BulletAppearTimeAfterFire;

        /// <summary>
        /// A value of its own, separate from the field of the same name in the entrance config.
        /// </summary>
        public float BigEntranceCameraRotationTime;

        // 火箭炮的曲线飞行子弹的上升阶段的飞行时间
        public float BulletUpFlyTime;

        // 火箭炮的曲线飞行子弹的上升阶段飞行距离——飞行速度
        public float BulletUpFlyDistance;

        // 火箭炮的曲线飞行子弹的下降阶段的飞行时间
        public float BulletDownFlyTime;

        // 火箭炮的曲线飞行子弹的下降阶段飞行距离——飞行速度
        public float BulletDownFlyDistance;

        // 火箭炮的曲线飞行子弹的下降阶段飞行角度余弦值——当前版本固定为0.75
        public float BulletDownFlyAngleCosValue;


        // 火箭炮的子弹爆炸动作后延时
        public float BulletKeepTimeAfterHit;

        // 火箭炮的子弹与火箭炮的SPG子弹爆炸动作后延时
        public float SPGBulletKeepTimeAfterHit;

        // 火箭炮的开火动作时长
        public float RocketEndTime;
    }
}
