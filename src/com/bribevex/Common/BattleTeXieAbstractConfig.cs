
/*
 * Holds the close-up timings shared by the SPG, non-SPG and rocket-gun close-up configs, which
 * inherit these fields and add their own camera settings.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// Abstract, so only a subclass is created from data; each one reads its own copy of these
    /// shared fields. The GoDown and GoUp groups time the Y position, Y angle, radius and rotation
    /// of a camera move separately.
    /// </summary>
    public abstract class BattleTeXieAbstractConfig : JsonData
    {
        // 开火结束点，开火动画没有获取准确结束时间的独立结束点，(单位：秒)
        public float EndTimeAfterFire;
        // 时间偏移比
        public float TimeScale;
        // 特写镜头中开火后开启特殊时间偏移触发的时间，单位:秒
        public float TimeScaleAppearTimeAfterFire;
        // SPG开火的特写镜头中开启特殊时间偏移持续时间，单位:秒
        public float TimeScaleDurationTime;
        // 非SPG子弹开火后出现延时，单位:秒
        public float BulletAppearTimeAfterFire;
        // 非SPG子弹飞行动作时间，单位:秒
        public float BulletFlyDurationTime;

        // 爆炸效果视角修正prefab的resource路径
        public string CameraAnimationOnHitPrefabResourcePath;
        // 爆炸效果视角修正延时，单位:秒
        public float CameraAnimationOnHitTime;
        // 特写镜头下降阶段，镜头Y位置改变的时间
        public float GoDownCameraPositionYTime;
        // 特写镜头下降阶段，镜头Y角度改变的时间
        public float GoDownCameraEulerAngleYTime;
        // 特写镜头下降阶段，镜头距离改变时间
        public float GoDownCameraRadiusTime;
        // 特写镜头下降阶段，整体移动时间
        public float GoDownCameraRotationTime;
        // 特写镜头返回阶段，镜头Y位置改变的时间
        public float GoUpCameraPositionYTime;
        // 特写镜头返回阶段，镜头Y角度改变的时间
        public float GoUpCameraEulerAngleYTime;
        // 特写镜头返回阶段，镜头距离改变时间
        public float GoUpCameraRadiusTime;
        // 特写镜头返回阶段，整体移动时间
        public float GoUpCameraRotationTime;

        // 特写中切换视角的时间
        public float CameraFieldOfViewChangeTime;
        // 开火时间，单位:秒
        public float FireWaitTime;

        public float LastShotEffectTimeAfterSwitch;
    }
}
