/*
 * Holds the timings, speeds, stand index and camera values for the small and big tank entrance
 * animations, as plain fields filled from JSON data.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// Nothing here derives the total times from the speeds or move times; each value is used as
    /// read, so related fields must be kept consistent in the data by hand.
    /// </summary>
    public class BattleEntranceConfig : JsonData
    {
        // 出场坦克的移动速度，道路长度1/单位:秒
        public float SmallEntranceTankMoveSpeed;

        // 出场坦克的移动时长，单位:秒
        public float SmallEntranceTankMoveTime;

        // 出场移动总时长
        public float SmallEntranceTime;

        // 大出场动画时我方坦克站位
        public int BigEntranceMainTankStandIndex;

        // 大出场动画相机ResourcePath
        public string BigEntranceAutoCameraResourcePath;

        // 大出场坦克的移动速度，道路长度1/单位:秒
        public float BigEntranceTankMoveSpeed;

        // 大出场坦克的移动时长，单位:秒
        public float BigEntranceTankMoveTime;

        // 出场移动总时长
        public float BigEntranceTime;

        // 我方坦克出场到位后相机移动到背部的全景视角的时间，单位:秒
        public float CameraMoveTimeAfterTankStop;

        // 我方坦克出场到位后坦克转向的时间，单位:秒
        public float TankRotateTimeAfterEntrance;

        // 其他坦克战场出场后坦克转向的时间，单位:秒
        public float NonTankRotateTimeAfterEntrance;

        // 坦克出场时，镜头X轴离坦克的距离
        public float BigEntranceCameraDistanceOnMainTankForward;

        /// <summary>
        ///  坦克出场相机Y轴移动速度
        /// </summary>
        public float BigEntranceCameraPositionYTime;

        /// <summary>
        /// 坦克出场相机角度移动速度
        /// </summary>
        public float BigEntranceCameraEulerAngleYTime;

        /// <summary>
        /// 坦克出场相机半径移动速度
        /// </summary>
        public float BigEntranceCameraRadiusTime;

        /// <summary>
        /// 坦克出场相机角度转化速度
        /// </summary>
        public float BigEntranceCameraRotationTime;
    }
}
