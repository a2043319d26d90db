
/*
 * Adds non-SPG close-up settings to the shared close-up fields: bullet-following camera path and
 * times, hit zoom, sideways camera move and curve offset.
 */
namespace com.bribevex.Common
{
    public class BattleTeXieNonSPGConfig : BattleTeXieAbstractConfig
    {
        // 精准炮击的镜头跟随子弹的AutoCamera配置ResourcePath
        public string BulletAutoCameraResourcePath;

        // 精准炮击的镜头跟随子弹的AutoCamera移动时间
        public float BulletAutoCameraMoveTime;

        // 精准炮击的镜头跟随子弹的AutoCamera移动时间
        public float BulletAutoCameraFollowTime;

        // 精准炮击的子弹命中时镜头进行拉近、视角修正效果的在坦克背部的距离——屏幕宽百分比
        public float OnHitCameraDistancePercentOnTankForward;

        // 精准炮击的镜头跟随子弹的AutoCamera横向左移速度
        public float CameraMoveLeftSpeed;

        // 精准炮击的镜头跟随子弹的AutoCamera开始左移的范围
        public float CameraStartLeftMoveDistance;

        // 精准炮击的镜头跟随子弹的AutoCamera子弹连线与视角起点连线的夹角，超过这个角度则开火镜头跟随子弹
        public float StartAutoCameraDistancePercent;

        // 实例化精准炮击的子弹时，子弹飞行的曲线开口在垂直方向上的偏移量
        public float BulletFlyCurvyBias;
    }
}
