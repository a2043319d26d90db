
namespace com.bribevex.Common
{
    /// <summary>
    /// Close-up values for SPG fire, read from their own JSON.
    /// </summary>
    public class BattleTeXieSPGConfig : BattleTeXieAbstractConfig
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

        // 镜头保持时间
        public float CameraKeepDurationTimeAfterSwitch;

        // 火箭炮的开火Action的飞行曲线顶部距离炮口的距离
        public float DistanceFromBulletFlyHighestPointToMuzzle;

        // 攻击时镜头向坦克的正前方的拉近距离
        public float OnHitCameraDistanceOnTankForward;
    }
}
