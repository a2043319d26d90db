
/*
 * Adds rocket-gun close-up settings to the shared close-up fields: camera switch point and timing,
 * hit zoom and reset, and model hide and show delays.
 */
namespace com.bribevex.Common
{
    public class BattleTeXieRocketGunConfig : BattleTeXieAbstractConfig
    {
        // 火箭炮的开火后镜头转变的时间
        public float SwitchCameraTimeAfterFire;
        // 火箭炮的大特效，镜头切换定位点在坦克的背后的位置
        public PointData CameraSwitchPoint;
        // 大特效的镜头切换之后移动的时间
        public float CameraMoveTimeAfterSwitch;
        // 大特效的镜头切换之后移动的角度
        public float CameraMoveDistanceAfterSwitch;
        // 大特效的镜头切换之后视距
        public float CameraFieldOfViewAfterSwitch;

        // 特写状态中的镜头子弹命中时的拉近距离——屏幕宽百分比
        public float OnHitCameraDistanceOnTankForward;
        // 特写状态中的镜头子弹命中后恢复视角的时间
        public float ResetCameraTimeAfterHit;
        // 特写状态中的镜头子弹命中后恢复视角后的持续时间
        public float CameraKeepDurationTimeAfterOnHit;

        // 隐藏和显示动作模型的时间
        public float MeshDelayHideTime;
        /// <summary>
        /// The show delay pairs with the hide delay above; both are read as given.
        /// </summary>
        public float MeshDelayShowTime;

    }
}
