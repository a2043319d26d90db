/*
 * Holds battle presentation tunables, such as audio source settings, action and bullet timings,
 * resource paths and camera values, as fields filled from JSON data. CombatTimeScales lists the
 * selectable time scales, each with an icon stored as a string so it serializes, plus level
 * requirements. The Icon property parses that string on every read and writes it back on every
 * set, so the string stays the single source. CameraAmendFieldOfView derives the battle camera's
 * field of view from CameraBornFieldOfView and the current screen data each time it is read.
 */
using System;
using com.bribevex.SDK;
using UnityEngine;

namespace com.bribevex.Common
{
    public class BattleConfig : JsonData
    {
        /// <summary>
        /// Serializable so that entries of the CombatTimeScales array can be filled from data.
        /// </summary>
        [Serializable]
        public class CombatTimeScaleData
        {
            public float TimeScale;
            /// <summary>
            /// Holds the icon as text so it survives serialization; the Icon property parses it.
            /// </summary>
            [SerializeField]
            private string _iconString;
            /// <summary>
            /// Icon's getter replaces this from _iconString before returning, so what Icon returns
            /// depends only on the string.
            /// </summary>
            private SpriteId _icon = TypeUtils.GetEnumInvalid<SpriteId>();
            public SpriteId Icon
            {
                get
                {
                    // Parses on every read; text that names no SpriteId falls back to the invalid
                    // value passed as the second argument.
                    _icon = StringUtils.ToEnum<SpriteId>(_iconString, TypeUtils.GetEnumInvalid<SpriteId>());
                    return _icon;
                }
                set
                {
                    _icon = value;
                    // Writes the name back to the string so that the next read parses to the same
                    // value.
                    _iconString = value.ToString();
                }
            }
            public string ShowString;
            public int RequiredHumanLevel;
            public int RequiredVipLevel;
        }

        // 音源部分
        public float AudioSouceSpatialBlend;            // 声音被调整混合
        public float AudioSouceMinDistance;             // 音频源的最小距离
        public float AudioSouceMaxDistance;             // 音频源的最大距离

        // 战斗时间偏移比
        public CombatTimeScaleData[] CombatTimeScales;

        // 名将战报战斗播放的时间
        public float MingJiangCombatPlayTime;

        // 名将战报战斗播放结束后坦克回退到出场位置的时间
        public float MingJiangCombatPlayOpenBackTime;

        // 坦克头部向上环形UI的偏移量
        public Vector2 TankHeadUpCombatUIOffset;

        // 坦克头部向上环形UI的横竖间距
        public Vector2 TankHeadUpCombatUIDistance;

        // 坦克头部向右环形UI的偏移量
        public Vector2 TankHeadRightCombatUIOffset;

        // 坦克头部向右环形UI的数值横竖间距
        public Vector2 TankHeadRightCombatUIDistance;

        // 坦克头部向下环形UI的偏移量
        public Vector2 TankHeadDownCombatUIOffset;

        // 坦克头部向右环形UI属性BUFF上移之后的延迟时间，单位:秒
        public float TankHeadRightShowTimeAfterUpOfAttributeAndBuff;

        // 坦克头部Buff，受伤之后的延迟时间，单位:秒
        public float TankBuffShowTimeAfterDamageOfHit;

        // 坦克头部Buff，行动之后的延迟时间，单位:秒
        public float TankBuffShowTimeAfterAction;

        // 坦克buff效果之间切换的间隔时间上限，单位:秒
        public float DifferentTypeBuffShowIntervalTime;

        // 坦克头顶自身技能增益触发的间隔时间上限
        public float TejihpTriggerShowIntervalTime;

        // 坦克开火前转向速度
        public float TankRotateSpeedBeforeFire;
        // 非坦克开火前转向速度
        public float NonTankRotateSpeedBeforeFire;

        // 攻击或技能目标之间的间隔，单位:秒
        public float ActionIntervalTime;

        // 立绘显示延迟时间
        public float SkillLiHuiDelayTime;
        // 立绘显示时间
        public float SkillLiHuiDurationTime;

        // 爆斗动态背景显示时间
        public float BaoDouDurationTime;

        // SPG子弹开火后出现延时，单位:秒
        public float SPGBulletAppearTimeAfterFire;

        // 非SPG子弹开火后出现延时，单位:秒
        public float NonSPGBulletAppearTimeAfterFire;

        // BOSS战用SPG子弹开火后出现延时，单位:秒
        public float BossSPGBulletAppearTimeAfterFire;

        // 曲线飞行特效路径(SPG炮用)
        public string SPGBulletFlyCurvyPrefabResourcePath;

        // 曲线飞行特效路径(非SPG炮用)
        public string NonSPGBulletFlyCurvyPrefabResourcePath;

        // SPG子弹飞行动作时间，单位:秒
        public float SPGBulletFlyDurationTime;

        // 非SPG子弹飞行动作时间，单位:秒
        public float NonSPGBulletFlyDurationTime;

        // 子弹和SPG子弹命中目标之后存在的延时，单位:秒
        public float BulletKeepTimeAfterHit;
        public float SPGBulletKeepTimeAfterHit;

        // 暴击相机视角震动特效路径
        public string BaoJiCameraShakeResourcePath;

        // 暴击相机视角震动持续时间，单位:秒
        public float BaoJiCameraShakeTime;

        // 转向动画播放每帧执行的相机角度旋转的固定次数
        public int CameraMotionExcuteCountPerFrame;

        // 战斗镜头远距视角
        public float CameraBornFieldOfView;

        // 非特写状态中的攻击延迟时间
        public float NonTeXieDelayTime;

        // 非特写状态中的攻击动作执行前延时
        public float NonTeXieActionDelayTime;

        // 怪物坦克ResourceId
        public int BossTemplateId;

        // 世界Boss模板ID
        public int WorldBossTemplateId;

        // 开启后手别的各个等级火炮开火位置与爆炸点之间的距离
        public float[] DistanceFromSPGBulletFlyHighestPointToMuzzle;

        #region 属性
        // 战斗镜头远距视角修正值
        public float CameraAmendFieldOfView
        {
            get
            {
                // When IsOverScale is set, the base field of view is used unchanged.
                if (ManagerMediator.ScreenDevice.IsOverScale)
                {
                    return CameraBornFieldOfView;
                }
                else
                {
                    // Otherwise ten is added per unit of ScreenRatioDiff, e.g. a base of 40 and a
                    // diff of 0.3 give 43; the value is recomputed on each read.
                    return CameraBornFieldOfView + ManagerMediator.ScreenDevice.ScreenRatioDiff * 10;
                }
            }
        }
        #endregion

        // 战斗开始前执行的buff
        public float CombatStartPreBuffPlayTime;
    }
}
