/*
 * Holds client gameplay and presentation tunables filled from JSON data: stage scroll width, tank
 * speed shader rate and shadow paths, arena rank layout, report send interval, monster head UI
 * offsets, guide and hall settings, default tank IDs, hall and draw-card animation times, story
 * timings, and various IDs and VIP limits. Twelve shadow resource paths cover base and turret,
 * attack and defend, at morning, noon and dusk. HallCameraAmendFieldOfView derives the hall
 * camera's field of view from HallCameraFieldOfView and the current screen data on every read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace com.bribevex.Common
{
    /// <summary>
    /// Serializable so the list and array fields can be filled from data. Unlike the battle camera
    /// value in BattleConfig, the hall field of view adjustment has no IsOverScale check, so the
    /// screen ratio term is always added.
    /// </summary>
    [Serializable]
    public class ClientGameConfig : JsonData
    {
        // 舞台滑动Scroll的Content宽度额外追加数值
        public float StageScrollViewContentExtraWidth;

        #region 坦克速度过渡效果用的TankSpeedShader值
        // 坦克速度参数与TankSpeedShader的值配比比率
        public float TankSpeedShaderValueRate;

        // 坦克速度过渡效果用的Shader的ResourcePathMorning进攻
        public string TankBaseAttackMorningShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathMorning进攻
        public string TankTurretAttackMorningShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathNoon进攻
        public string TankBaseAttackNoonShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathNoon进攻
        public string TankTurretAttackNoonShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathDusk进攻
        public string TankBaseAttackDuskShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathDusk进攻
        public string TankTurretAttackDuskShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathMorning防守
        public string TankBaseDefendMorningShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathMorning防守
        public string TankTurretDefendMorningShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathNoon防守
        public string TankBaseDefendNoonShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathNoon防守
        public string TankTurretDefendNoonShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathDusk防守
        public string TankBaseDefendDuskShadowResourcePath;

        // 坦克速度过渡效果用的Shader的ResourcePathDusk防守
        public string TankTurretDefendDuskShadowResourcePath;
        #endregion

        #region 竞技场排名
        // 竞技场上前3名的排名位置
        public Vector2 ArenaRankPosFirst;

        // 竞技场上前3名下面的人员排名间隔宽度 
        public int ArenaRankPosWidth;
        // 竞技场上前3名下面的人员排名间隔高度
        public int ArenaRankPosHight;
        #endregion

        #region 战报相关
        // 发送战报最小间隔时间，单位:秒
        public float BattleReportMinSendIntervalTime;
        #endregion

        #region 怪物
        // 怪物头部浮动高度
        public float ModelHeadHeightOffset;

        // 怪物头部浮动UI忽略位置偏移
        public Vector2 ModelHeadUIIgnorePositionOffset;

        // 怪物头部浮动开火UI偏移
        public Vector2 ModelHeadUpCombatUIOffset;
		#endregion

        // 是否启用新手引导
        public bool EnableBeginnerGuide;
        // 登陆是否进入大厅的标志文件路径
        public string LoginAndHallFlagPath;

        // 默认大厅坦克模板Id
        public int[] DefaultHallTankTemplateIds;

        // 默认锻造中的坦克Ids
        public List<int> DefaultZhuanJingTankTemplateIds;

        // 默认锻造中的坦克单元的等级
        public int DefaultTankJinJieLevel;

        // 默认锻造中的坦克图纸id
        public int DefaultShowTuZhuangTemplateId;

        // 大厅镜头滑动的速度加成倍率
        public float HallCameraSwipeSpeedRate;

        // 大厅镜头滑动的速度时常，单位:秒
        public float HallCameraSwipeMoveTime;

        // 大厅镜头的FieldOfView
        public float HallCameraFieldOfView;

        /********** 大厅坦克上下动画部分 **********/
        // (基础速度值 = UITankMoveSpeed / FirstBattleMoveSpeed)， 2部分地图移动速度，单位:秒
        public float UITankMoveSpeed;
        // 大厅界面开始出现动画的出现时间
        public float HallTankAppearTime;

        // 大厅坦克滑动替换的动画时间
        public float HallTankMoveTime;

        // 抽卡界面坦克移动所需时间
        public float DrawCardTankMoveTime;

        // 抽卡界面坦克开火倾斜停止所需时间
        public float DrawCardTankMoveToStopPointTime;

        // 抽卡界面坦克开火等待时间
        public float DrawCardTankStayTime;

        /********** 剧情动画部分 **********/

        // 坦克剧情动画开始延时
        public float StoryOnePlayDelayTime;

        // 坦克剧情动画移动时间
        public float StoryOnePlayTime;

        // 坦克剧情动画移动后停留时间
        public float StoryOnePlayStayTime;

        // 交互界面奖励展示的时间
        public float JiaoFeiRewardShowTime;

        // 坦克动态展示界面轮换坦克的旋转速度
        public float TankArrayTankRotationSpeed;

        // 世界地图镜头缩放灵敏度
        public float WorldMapZoomSensitivity;

        // 首次对战所在的回合Id
        public int FirstBattlePlayRoundId;

        // 名将箱子Id
        public int MingJiangBoxId;

        // 金色宝箱钥匙Id
        public int GlodBoxKeyId;

        // 跳过剧情的vip限制
        public int SkipVipLimit;

        // 试炼跳战斗的vip限制
        public int ShiLianSkipVipLimit;

        // 请求服务器上下线tick时间
        public int RequestTickTime;

        // 黎明空间大厅镜头的FieldOfView 修正值
        public float HallCameraAmendFieldOfView
        {
            // Adds ten degrees of view for each unit of screen ratio difference. For example, a
            // base of 30 and a diff of 0.5 gives 35. Computed on each read.
            get { return HallCameraFieldOfView + ManagerMediator.ScreenDevice.ScreenRatioDiff * 10; }
        }
    }
}
