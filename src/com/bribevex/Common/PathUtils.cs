/*
 * Collects the game's disk locations and Unity Resources-relative asset paths in one place, along
 * with helpers that create, copy, move, list and delete folders. It also converts between full
 * disk paths, "Assets/..." paths, Resources-relative paths, download-archive paths and
 * patch-bundle keys. Root folders come from UnityEngine.Application and are fixed once when the
 * type initializes; most asset paths are constants or getters that rebuild their string through
 * CombinePath on every read, and CombinePath always emits forward slashes. CombinePath and
 * MakeRelativePath underpin nearly every other member: the copy routine and the full-path
 * conversions are built on them. Static fields are initialized in textual order before the static
 * constructor creates the archive folder, so a field may only refer to fields declared above it;
 * reading one declared below yields null, and CombinePath then throws during type initialization.
 */
namespace com.bribevex.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using UnityEngine;

    /// <summary>
    /// 路径工具类
    /// </summary>
    public static class PathUtils
    {
        #region rootPaths

        /// <summary>
        /// 持久化路径
        /// </summary>
        public static readonly string PersistentDataPath = Application.persistentDataPath;
        /// <summary>
        /// 临时文件夹路径
        /// </summary>
        public static readonly string TempPath = CombinePath(PersistentDataPath, "temp");
        /// <summary>
        /// 游戏存档路径
        /// </summary>
        public static readonly string GameRecordPath = CombinePath(PersistentDataPath, "GameRecord");
        /// <summary>
        /// 工程根目录
        /// </summary>
        public static string RootPath
        {
            // Rebuilt on every read from AssetsPath. The ".." segments are appended as text and
            // not resolved, so the returned value only points at the parent folder once the file
            // system interprets it.
            get
            {
                // Any occurrence of "Shell" anywhere in the Assets path (case-sensitive) selects
                // two levels up instead of one. Example: "/w/Game/Assets" gives
                // "/w/Game/Assets/../", which resolves to "/w/Game". "/w/Shell/Client/Assets"
                // gives "/w/Shell/Client/Assets/../../", which resolves to "/w/Shell".
                if (!AssetsPath.Contains("Shell"))
                    return CombinePath(AssetsPath, "../");
                else
                    return CombinePath(AssetsPath, "../../");
            }
        }

        /// <summary>
        /// 工程Assets文件夹路径
        /// </summary>
        public const string AssetsName = "Assets";
        /// <summary>
        /// Folder name that GetFullPathFromResourcePath and GetResourcePathFromFullPath join under
        /// AssetsPath to reach the on-disk Resources folder, e.g. AssetsPath + "/Resources".
        /// </summary>
        private const string ResourcesName = "Resources";
        /// <summary>
        /// Folder name GetStreamingAssetsBundlePath uses to rebuild an "Assets/StreamingAssets/..."
        /// path before mapping it into the download archive.
        /// </summary>
        private const string StreamingAssetsName = "StreamingAssets";
        /// <summary>
        /// 工程Assets文件夹路径
        /// </summary>
        public static readonly string AssetsPath = Application.dataPath;
        /// <summary>
        /// StreamingAssets路径
        /// </summary>
        public static readonly string StreamingAssetsPath = Application.dataPath + "!assets";
        /// <summary>
        /// 外置的StreamingAssets路径斜杆必须小写streaming_assets
        /// </summary>
        public static readonly string StreamingAssetsWWWPath = Application.streamingAssetsPath + Path.DirectorySeparatorChar;
        /// <summary>
        /// 共享目录
        /// </summary>
        public static readonly string SharePath = CombinePath(PersistentDataPath, "Share");
        #endregion
        #region resourcePaths

        /// <summary>
        /// 磁盘资源路径
        /// </summary>
        public const string ResourcesAssetPath = "Assets/Resources";
        /// <summary>
        /// 场景资源路径
        /// </summary>
        public const string ScenesAssetPath = "Assets/Scenes";
        /// <summary>
        /// 字节资源磁盘路径
        /// </summary>
        public const string BytesResourcePath = "Bytes";
        /// <summary>
        /// 配置资源磁盘路径
        /// </summary>
        public const string ConfigsResourcePath = "Configs";
        /// <summary>
        /// 音频资源磁盘路径
        /// </summary>
        public const string AudiosResourcePath = "Audios";
        /// <summary>
        /// 数据库资源磁盘路径
        /// </summary>
        public const string DatabasesResourcePath = "Databases";
        /// <summary>
        /// 预设磁盘路径
        /// </summary>
        public const string PrefabsResourcePath = "Prefabs";
        /// <summary>
        /// 灯光预设磁盘路径
        /// </summary>
        public const string PrefabsLightsResourcePath = "Prefabs/Lights";
        /// <summary>
        /// 相机预设磁盘路径
        /// </summary>
        public const string PrefabsCamerasResourcePath = "Prefabs/Cameras";
        /// <summary>
        /// 3D特效预设磁盘路径
        /// </summary>
        public const string PrefabsEffectsResourcePath = "Prefabs/Effects";
        /// <summary>
        /// UI特效预设磁盘路径
        /// </summary>
        public const string PrefabsUIEffectsResourcePath = "Prefabs/UIEffects";

        /// <summary>
        /// Base folder for HallBackgroundResourcePath; the constant below repeats this prefix as a
        /// literal.
        /// </summary>
        public const string PrefabsScenesResourcePath = "Prefabs/Scenes";
        /// <summary>
        /// Spelled out as one literal rather than combined from PrefabsScenesResourcePath, because
        /// a const initializer must be a compile-time constant and CombinePath is a method call; if
        /// the parent folder is renamed, this string has to be updated by hand.
        /// </summary>
        public const string PrefabsJiaoFeiResourcePath = "Prefabs/Scenes/JiaoFei";

        /// <summary>
        /// Written with forward slashes, matching the separator CombinePath produces for the
        /// getter-based paths, so the two kinds of path compare consistently.
        /// </summary>
        public const string PrefabsRolesTankResourcePath = "Prefabs/Roles/Tank";

        /// <summary>
        /// UI预设磁盘路径
        /// </summary>
        public const string PrefabsUIsResourcePath = "Prefabs/UIs";
        /// <summary>
        /// UI控件预设磁盘路径
        /// </summary>
        public const string PrefabsUIsWidgetsResourcePath = "Prefabs/UIs/Widgets";
        /// <summary>
        /// UI图集磁盘路径
        /// </summary>
        public const string UISpritesResourcePath = "UI/Atlases";
        /// <summary>
        /// UI皮肤磁盘路径
        /// </summary>
        public const string UISkinsResourcePath = "UI/Skins";
        /// <summary>
        /// UI材质磁盘路径
        /// </summary>
        public const string UIMaterialsResourcePath = "UI/Materials";
        /// <summary>
        /// UI贴图磁盘路径
        /// </summary>
        public const string UITexturesResourcePath = "UI/Textures";
        /// <summary>
        /// UI特效动画(无引用)磁盘路径
        /// </summary>
        public const string EffectUIAnimationsNonReferencesPath = "EffectsUI/Animations/NonReferences";
        /// <summary>
        /// 模型磁盘路径
        /// </summary>
        public const string ModelsResourcePath = "Models";
        /// <summary>
        /// 特效贴图磁盘路径
        /// </summary>
        public const string EffectsTexturesResourcePath = "Effects/Textures";
        /// <summary>
        /// UI特效贴图磁盘路径
        /// </summary>
        public const string EffectsUIsTexturesResourcePath = "EffectsUI/Textures";
        /// <summary>
        /// 坦克贴图磁盘路径
        /// </summary>
        public const string TankTextureResourcePath = "Models/Roles/Tanks/Textures/Base";
        /// <summary>
        /// 坦克低配贴图磁盘路径
        /// </summary>
        public const string TankLowTextureResourcePath = "Models/Roles/Tanks/Textures/Base_Low";
        /// <summary>
        /// 坦克混合贴图磁盘路径
        /// </summary>
        public const string TankBlendTextureResourcePath = "Models/Roles/Tanks/Textures/Blend";
        /// <summary>
        /// 坦克遮罩贴图磁盘路径
        /// </summary>
        public const string TankMaskTextureResourcePath = "Models/Roles/Tanks/Textures/Mask";

        /// <summary>
        /// 场景配置资源磁盘路径
        /// </summary>
        public static string SceneConfigsResourcePath
        {
            get
            {
                // Computed properties like this one call CombinePath on each read and return a new
                // string every time. CombinePath("Configs", "Scenes") yields "Configs/Scenes",
                // with no trailing separator because the last part is appended as given.
                return CombinePath(ConfigsResourcePath,"Scenes");
            }
        }

        /// <summary>
        /// 界面配置资源磁盘路径
        /// </summary>
        public static string UIConfigsResourcePath
        {
            get
            {
                // Yields "Configs/UIs". UIConfigResourcePath and UIDynamicEffectConfigResourcePath
                // are built on this value, so renaming the folder here moves both of them.
                return CombinePath(ConfigsResourcePath, "UIs");
            }
        }
        /// <summary>
        /// 副本配置资源磁盘路径
        /// </summary>
        public static string FuBenConfigsResourcePath
        {
            get
            {
                // Resolves to the folder "Configs/FuBen" under ConfigsResourcePath, not to a file.
                return CombinePath(ConfigsResourcePath, "FuBen");
            }
        }
        /// <summary>
        /// 初级引导战报资源磁盘路径
        /// </summary>
        public static string BeginnerGuideFirstBattleRecordResourcePath
        {
            get
            {
                // Resolves to "Bytes/BeginnerGuideFirstBattleRecord.bytes"; the .bytes extension
                // stays in the returned path.
                return CombinePath(BytesResourcePath, "BeginnerGuideFirstBattleRecord.bytes");
            }
        }
        /// <summary>
        /// 中级引导战报资源磁盘路径
        /// </summary>
        public static string BeginnerGuideBattleSecondRecordResourcePath
        {
            get
            {
                // Resolves to "Bytes/BeginnerGuideSecondBattleRecord.bytes", a sibling of the
                // first guide record under BytesResourcePath.
                return CombinePath(BytesResourcePath, "BeginnerGuideSecondBattleRecord.bytes");
            }
        }
        /// <summary>
        /// 初级庄家怪引导战报资源磁盘路径
        /// </summary>
        public static string ZJMonsterBattleRecordResourcePath
        {
            get
            {
                // Resolves to "Bytes/ZJMonsterBattleRecord.bytes", extension included.
                return CombinePath(BytesResourcePath, "ZJMonsterBattleRecord.bytes");
            }
        }
        /// <summary>
        /// 征讨军屯引导战报资源磁盘路径
        /// </summary>
        public static string ZhenYingJunTunBattleRecordResourcePath
        {
            get
            {
                // Resolves to "Bytes/ZhenYingJunTunBattleRecord.bytes", extension included like
                // the other battle records.
                return CombinePath(BytesResourcePath, "ZhenYingJunTunBattleRecord.bytes");
            }
        } 

        /// <summary>
        /// 界面配置资源磁盘路径
        /// </summary>
        public static string UIConfigResourcePath
        {
            get
            {
                // Two-level build. UIConfigsResourcePath gives "Configs/UIs", and this getter
                // appends the file to give "Configs/UIs/UIConfig.json".
                return CombinePath(UIConfigsResourcePath, "UIConfig.json");
            }
        }
        /// <summary>
        /// 界面动态特效配置资源磁盘路径
        /// </summary>
        public static string UIDynamicEffectConfigResourcePath
        {
            get
            {
                // The second argument already contains a slash. CombinePath leaves inner
                // separators alone, so the result is
                // "Configs/UIs/UIEffect/UIDynamicEffectConfig.json".
                return CombinePath(UIConfigsResourcePath, "UIEffect/UIDynamicEffectConfig.json");
            }
        }

        /// <summary>
        /// 全局的场景配置资源磁盘路径
        /// </summary>
        public static string GlobalSceneConfigResourcePath
        {
            get
            {
                // Builds on SceneConfigsResourcePath, giving "Configs/Scenes/GlobalScene.json".
                return CombinePath(SceneConfigsResourcePath, "GlobalScene.json");
            }
        }
        /// <summary>
        /// 分享内容资源磁盘路径
        /// </summary>
        public static string ShareResourcePath
        {
            get
            {
                // Resources-relative source "Bytes/ShareImage.bytes". ShareDocumentPath below is
                // by contrast an absolute file under the persistent data folder.
                return CombinePath(BytesResourcePath, "ShareImage.bytes");
            }
        }
        /// <summary>
        /// 分享内容文件磁盘路径
        /// </summary>
        public static string ShareDocumentPath
        {
            get
            {
                // Absolute on-device path: PersistentDataPath followed by "/ShareImage.jpg". Any
                // backslashes in the persistent root are turned into forward slashes by
                // CombinePath.
                return CombinePath(PersistentDataPath, "ShareImage.jpg");
            }
        }
        /// <summary>
        /// 全屏UIView的资源磁盘路径
        /// </summary>
        public static string FullScreenUIViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/UIView/FullScreenUIView.prefab", keeping the
                // .prefab extension.
                return CombinePath(PrefabsUIsWidgetsResourcePath, "UIView/FullScreenUIView.prefab");
            }
        }
        /// <summary>
        /// 弹出框UIView的资源磁盘路径
        /// </summary>
        public static string PopUpUIViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/UIView/PopUpUIView.prefab", a sibling of the
                // full-screen view prefab.
                return CombinePath(PrefabsUIsWidgetsResourcePath, "UIView/PopUpUIView.prefab");
            }
        }
        /// <summary>
        /// 超链接文本的资源磁盘路径
        /// </summary>
        public static string LinkImageTextResourcePath
        {
            get
            {
                // BuiltIn widget path "Prefabs/UIs/Widgets/BuiltIn/LinkImageText.prefab",
                // extension kept.
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/LinkImageText.prefab");
            }
        }
        /// <summary>
        /// BMP字体文本的资源磁盘路径
        /// </summary>
        public static string BmpFontTextResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/BmpFontText.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/BmpFontText.prefab");
            }
        }
        /// <summary>
        /// 渐变色文本的资源磁盘路径
        /// </summary>
        public static string GradientTextResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/GradientText.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/GradientText.prefab");
            }
        }
        /// <summary>
        /// 单项滚动视图的资源磁盘路径
        /// </summary>
        public static string ScrollViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/ScrollView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/ScrollView.prefab");
            }
        }
        /// <summary>
        /// 智能单项滚动视图的资源磁盘路径
        /// </summary>
        public static string SmartScrollViewResourcePath 
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/SmartScrollView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/SmartScrollView.prefab");
            }
        }
        /// <summary>
        /// 智能多项滚动视图的资源磁盘路径
        /// </summary>
        public static string MultiSmartScrollViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/MultiSmartScrollView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/MultiSmartScrollView.prefab");
            }
        }
        /// <summary>
        /// 文本滑动选择器的资源磁盘路径
        /// </summary>
        public static string TextSliderResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/TextSlider.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/TextSlider.prefab");
            }
        }

        /// <summary>
        /// 战斗界面合体文字的资源磁盘路径
        /// </summary>
        public static string EffectUIAnimationsCombetTextsPath
        {
            get
            {
                // A folder rather than a file: "EffectsUI/Animations/NonReferences/CombetTexts".
                return CombinePath(EffectUIAnimationsNonReferencesPath, "CombetTexts");
            }
        }
        /// <summary>
        /// 抽卡界面坦克招募的动画控制器资源磁盘路径
        /// </summary>
        public static string EffectUITankChouKaAnimationsResourcePath
        {
            get
            {
                // Animator controller path
                // "EffectsUI/Animations/NonReferences/UITank_ChouKa_XiYou_Move.controller", with
                // the .controller extension included.
                return CombinePath(EffectUIAnimationsNonReferencesPath, "UITank_ChouKa_XiYou_Move.controller");
            }
        }
        /// <summary>
        /// 抽卡界面坦克展示的动画控制器资源磁盘路径
        /// </summary>
        public static string EffectUITankDrawShowAnimationsResourcePath
        {
            get
            {
                // Resolves to
                // "EffectsUI/Animations/NonReferences/TankDrawShowUIView_1.controller", extension
                // included.
                return CombinePath(EffectUIAnimationsNonReferencesPath, "TankDrawShowUIView_1.controller");
            }
        }
        /// <summary>
        /// 多项文本滑动选择器的资源磁盘路径
        /// </summary>
        public static string MultiTextSliderResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/MultiTextSlider.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/MultiTextSlider.prefab");
            }
        }

        /// <summary>
        /// 单项选择组的资源磁盘路径
        /// </summary>
        public static string ToggleGroupResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/ToggleGroup.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/ToggleGroup.prefab");
            }
        }
        /// <summary>
        /// 单项选择滚动视图的资源磁盘路径
        /// </summary>
        public static string ToggleSmartScrollViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/ToggleSmartScrollView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/ToggleSmartScrollView.prefab");
            }
        }
        /// <summary>
        /// UI通用表格组件的资源磁盘路径
        /// </summary>
        public static string UIContentResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/BuiltIn/UIContent.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "BuiltIn/UIContent.prefab");
            }
        }
        /// <summary>
        /// 计数选择器的资源磁盘路径
        /// </summary>
        public static string CountSelectorResourcePath
        {
            get
            {
                // Switches to the Function sub-folder:
                // "Prefabs/UIs/Widgets/Function/CountSelector.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/CountSelector.prefab");
            }
        }
        /// <summary>
        /// 箱体进度器的资源磁盘路径
        /// </summary>
        public static string BoxProgressResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/Function/BoxProgress.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/BoxProgress.prefab");
            }
        }
        /// <summary>
        /// 概要物品图标视图的资源磁盘路径
        /// </summary>
        public static string MatterIconViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/Function/MatterIconView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/MatterIconView.prefab");
            }
        }
        /// <summary>
        /// 概要物品图标视图的资源磁盘路径
        /// </summary>
        public static string MaxOverLapMatterIconViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/Function/MaxOverLapMatterIconView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/MaxOverLapMatterIconView.prefab");
            }
        }
        /// <summary>
        /// 菜单的资源磁盘路径
        /// </summary>
        public static string MenuResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/Function/Menu.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/Menu.prefab");
            }
        }
        /// <summary>
        /// 头像的资源磁盘路径
        /// </summary>
        public static string PlayerHeadResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/Function/PlayerHeadView.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/PlayerHeadView.prefab");
            }
        }
        /// <summary>
        /// 气泡的资源磁盘路径
        /// </summary>
        public static string QiPaoResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Widgets/Function/QiPao.prefab".
                return CombinePath(PrefabsUIsWidgetsResourcePath, "Function/QiPao.prefab");
            }
        }
        /// <summary>
        /// 遮罩的资源磁盘路径
        /// </summary>
        public static string CameraMaskResourcePath
        {
            get
            {
                // Lives under the cameras prefab folder:
                // "Prefabs/Cameras/Other/CameraMask_Skill.prefab".
                return CombinePath(PrefabsCamerasResourcePath, "Other/CameraMask_Skill.prefab");
            }
        }
        /// <summary>
        /// UI3D灯光资源磁盘路径
        /// </summary>
        public static string UI3DLightResourcePath
        {
            get
            {
                // Resolves to "Prefabs/Lights/UI3DLight", with no extension.
                return CombinePath(PrefabsLightsResourcePath, "UI3DLight");
            }
        }
        /// <summary>
        /// UI置灰材质资源磁盘路径
        /// </summary>
        public static string UIGreyMaterialResourcePath
        {
            get
            {
                // Material asset path "UI/Materials/UIGrey.mat", extension included.
                return CombinePath(UIMaterialsResourcePath, "UIGrey.mat");
            }
        }
        /// <summary>
        /// UI3D角色2D图像资源磁盘路径
        /// </summary>
        public static string UI3DActorRenderTextureResourcePath
        {
            get
            {
                // Resolves to "UI/Textures/UI3DActor.renderTexture", extension included.
                return CombinePath(UITexturesResourcePath, "UI3DActor.renderTexture");
            }
        }
        /// <summary>
        /// UI视频的2D图像资源磁盘路径
        /// </summary>
        public static string UIMovieRenderTextureResourcePath
        {
            get
            {
                // Resolves to "UI/Textures/Movie.renderTexture", next to the 3D actor render
                // texture.
                return CombinePath(UITexturesResourcePath, "Movie.renderTexture");
            }
        }
        /// <summary>
        /// 主城大厅背景图资源磁盘路径
        /// </summary>
        public static string HallBackgroundResourcePath
        {
            get
            {
                // Built from PrefabsScenesResourcePath: "Prefabs/Scenes/ZhuCheng/HallRender_Back",
                // with no extension.
                return CombinePath(PrefabsScenesResourcePath, "ZhuCheng/HallRender_Back");
            }
        }

        /// <summary>
        /// Null or empty input returns false before Contains runs, which would otherwise throw on
        /// null. Any other path counts if it contains "Prefabs/UIs" or "Prefabs/UIEffects"
        /// anywhere, using an ordinal, case-sensitive match. So "Prefabs/UIs/Login/LoginView" and
        /// "Assets/Resources/Prefabs/UIEffects/X" are true, while "prefabs/uis/x",
        /// "Prefabs/Effects/X" and backslash-separated paths are false. Every getter below that
        /// starts from PrefabsUIsResourcePath passes this test.
        /// </summary>
        public static bool IsUIPrefabPath(string resourcePath)
        {
            return !string.IsNullOrEmpty(resourcePath) && (resourcePath.Contains(PrefabsUIsResourcePath) || resourcePath.Contains(PrefabsUIEffectsResourcePath));
        }

        /// <summary>
        /// 活动等级礼包列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityDengJiLiBaoElementViewResourcePath
        {
            get
            {
                // Joins PrefabsUIsResourcePath with the sub-path, giving
                // "Prefabs/UIs/Activity/ActivityDengJiLiBaoElementView". Like most entries from
                // here on, it carries no extension.
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityDengJiLiBaoElementView");
            }
        }
        /// <summary>
        /// 活动分享有礼列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityFenXiangYouLiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityFenXiangYouLiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityFenXiangYouLiElementView");
            }
        }
        /// <summary>
        /// 活动单充好礼列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityDanChongElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityDanChongElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityDanChongElementView");
            }
        }
        /// <summary>
        /// 活动登录充值列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityLoginChongZhiElementViewResourcePath
        {
            get
            {
                // One folder deeper than its neighbours:
                // "Prefabs/UIs/Activity/LoginChongZhi/ActivityLoginChongZhiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/LoginChongZhi/ActivityLoginChongZhiElementView");
            }
        }

        /// <summary>
        /// 活动转盘排行榜视图的资源磁盘路径
        /// </summary>
        public static string ActivityLunPanRankElementViewResourcePath
        {
            get
            {
                // Sits in the TuanGouTuanXiao sub-folder:
                // "Prefabs/UIs/Activity/TuanGouTuanXiao/ActivityLunPanRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/TuanGouTuanXiao/ActivityLunPanRankElementView");
            }
        }
        /// <summary>
        /// 团购大佬列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityTuanGouDaLaoElementViewResourcePath
        {
            get
            {
                // Shares the TuanGouTuanXiao folder with the entry above:
                // "Prefabs/UIs/Activity/TuanGouTuanXiao/ActivityTuanGouDaLaoElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/TuanGouTuanXiao/ActivityTuanGouDaLaoElementView");
            }
        }

        /// <summary>
        /// 中秋购买列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityZhongQiuBuyElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityZhongQiuBuyElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityZhongQiuBuyElementView");
            }
        }
        /// <summary>
        /// 中秋兑换列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityZhongQiuElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityZhongQiuElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityZhongQiuElementView");
            }
        }

        /// <summary>
        /// 积分兑换列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityJiFenDuiHuanViewResourcePath
        {
            get
            {
                // The file name adds "Element", which the property name leaves out:
                // "Prefabs/UIs/Activity/ActivityJiFenDuiHuanElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityJiFenDuiHuanElementView");
            }
        }

        /// <summary>
        /// 限时折扣列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityXianShiZheKouViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityXianShiZheKouElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityXianShiZheKouElementView");
            }
        }

        /// <summary>
        /// 连充好礼列表视图项的资源磁盘路径
        /// </summary>
        public static string ActivityLianChongElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityLianChongHaoLiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityLianChongHaoLiElementView");
            }
        }

        /// <summary>
        /// 空投任务列表视图项的资源磁盘路径
        /// </summary>
        public static string AirdropWarElementViewResourcePath
        {
            get
            {
                // Leaves the Activity folder:
                // "Prefabs/UIs/AirdropWar/AirdropWarMissionElementView".
                return CombinePath(PrefabsUIsResourcePath, "AirdropWar/AirdropWarMissionElementView");
            }
        }

        /// <summary>
        /// 空投任务列表宝箱视图项的资源磁盘路径
        /// </summary>
        public static string AirdropWarBoxElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/AirdropWar/AirdropWarBoxMissionElementView".
                return CombinePath(PrefabsUIsResourcePath, "AirdropWar/AirdropWarBoxMissionElementView");
            }
        }

        /// <summary>
        /// 幸运女神列表视图项的资源磁盘路径
        /// </summary>
        public static string XingYuNvShenElementViewResourcePath
        {
            get
            {
                // The file name differs from the property name:
                // "Prefabs/UIs/Activity/XingYunNvShenPopItemElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/XingYunNvShenPopItemElementView");
            }
        }

        /// <summary>
        /// 首充列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityShouChongElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityShouChongElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityShouChongElementView");
            }
        }
        /// <summary>
        /// 显示排行视图
        /// </summary>
        public static string ActivityShenZhuangRankElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Activity/XianShiShenZhuang/ShenZhuangJiFenRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/XianShiShenZhuang/ShenZhuangJiFenRankElementView");
            }
        }
        /// <summary>
        /// 显示排行奖励视图的资源磁盘路径
        /// </summary>
        public static string ActivityShenZhuangRankRewardElementViewResourcePath
        {
            get
            {
                // Same folder as the rank view above:
                // "Prefabs/UIs/Activity/XianShiShenZhuang/ShenZhuangRankRewardElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/XianShiShenZhuang/ShenZhuangRankRewardElementView");
            }
        }
        /// <summary>
        /// 积分奖励视图的资源磁盘路径
        /// </summary>
        public static string JiFenRewardElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/JiFenRewardElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/JiFenRewardElementView");
            }
        }
        /// <summary>
        /// 显示排行奖励视图的资源磁盘路径
        /// </summary>
        public static string FuLiFangSongElemenViewResourcePath
        {
            get
            {
                // One of the few activity entries that keeps the extension:
                // "Prefabs/UIs/Activity/FuLiFangSongElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Activity/FuLiFangSongElementView.prefab");
            }
        }
        /// <summary>
        /// 显示限时豪礼视图的资源磁盘路径
        /// </summary>
        public static string ActivitySuperFiveGoldElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivitySuperFiveGoldElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivitySuperFiveGoldElementView");
            }
        }
        /// <summary>
        /// 抢购坦克列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityZhaoMuTankeElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityZhaoMuTankeElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityZhaoMuTankeElementView");
            }
        }
        /// <summary>
        /// 抢购全民福利列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityQuanMingFuLiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/QuanMingFuLiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/QuanMingFuLiElementView");
            }
        }

        /// <summary>
        /// 抢购成长计划列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityChengZhangJiJinElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ChengZhangJiJiniElementView", spelled exactly
                // as the file is named here.
                return CombinePath(PrefabsUIsResourcePath, "Activity/ChengZhangJiJiniElementView");
            }
        }
        /// <summary>
        /// 等级礼包的资源磁盘路径
        /// </summary>
        public static string ActivityKaiFuJingSaiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/KaiFuJingSai/ActivityKaiFuJingSaiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/KaiFuJingSai/ActivityKaiFuJingSaiElementView");
            }
        }

        /// <summary>
        /// 开服竞赛勇者榜的资源磁盘路径
        /// </summary>
        public static string ActivityKaiFuJingSaiRankingListElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Activity/KaiFuJingSai/ActivityKaiFuJingSaiRankingListElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/KaiFuJingSai/ActivityKaiFuJingSaiRankingListElementView");
            }
        }

        /// <summary>
        /// 活动限时兑换列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityXianShiZhuanHuanElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/XianShiZhuanHuanElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/XianShiZhuanHuanElementView");
            }
        }

        /// <summary>
        /// VIP文本视图列表视图的资源磁盘路径
        /// </summary>
        public static string VIPTextElementViewResourcePath
        {
            get
            {
                // Lives under Human rather than Activity: "Prefabs/UIs/Human/VIPTextElementView".
                return CombinePath(PrefabsUIsResourcePath, "Human/VIPTextElementView");
            }
        }

        /// <summary>
        /// VIP每日福利列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityVIPFuLiEveryDayElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/VipFuLiEveryDayElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/VipFuLiEveryDayElementView");
            }
        }
        /// <summary>
        /// VIP每周福利列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityVIPFuLiWeeklyElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/VipFuLiWeeklyElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/VipFuLiWeeklyElementView");
            }
        }
        /// <summary>
        /// 活动签到列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityQianDaoElementPanelElementViewSingleResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityQianDaoElementPanelElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityQianDaoElementPanelElementView");
            }
        }
        /// <summary>
        /// 豪华签到列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityHaoHuaQianDaoElementPanelElementViewSingleResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityHaoHuaQianDaoElementPanelElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityHaoHuaQianDaoElementPanelElementView");
            }
        }

        /// <summary>
        /// 开放竞赛列表视图的资源磁盘路径(资源库里面没有这个东西)
        /// </summary>
        public static string ActivityJunBeiJingSaiElementViewSingleResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/AtvciityJunBeiJingSaiElementView", with the
                // sub-path used exactly as written.
                return CombinePath(PrefabsUIsResourcePath, "Activity/AtvciityJunBeiJingSaiElementView");
            }
        }


        /// <summary>
        /// 滚动Toggle的资源磁盘路径
        /// </summary>
        public static string ActivityToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ActivityToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityToggleElementView");
            }
        }
        /// <summary>
        /// 聊天表情列表视图的资源磁盘路径
        /// </summary>
        public static string ChatEmojiContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Chat/ChatEmoji/EmojiImage".
                return CombinePath(PrefabsUIsResourcePath, "Chat/ChatEmoji/EmojiImage");
            }
        }

        /// <summary>
        /// 聊天聊天表情视图的资源磁盘路径
        /// </summary>
        public static string ChatContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Chat/ChatElementView".
                return CombinePath(PrefabsUIsResourcePath, "Chat/ChatElementView");
            }
        }

        /// <summary>
        /// 成员技能信息的资源磁盘路径
        /// </summary>
        public static string ChengYuanSkillIconResourcePath
        {
            get
            {
                // Extension kept: "Prefabs/UIs/ChengYuan/ChengYuanSkillIcon.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ChengYuan/ChengYuanSkillIcon.prefab");
            }
        }

        /// <summary>
        /// 城市布防列表视图的资源磁盘路径
        /// </summary>
        public static string ChengYuanZhaoMuBagViewResourcePath
        {
            get
            {
                // Extension kept:
                // "Prefabs/UIs/ChengYuanZhaoMu/ChengYuanInZhaoMuBagElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ChengYuanZhaoMu/ChengYuanInZhaoMuBagElementView.prefab");
            }
        }

        /// <summary>
        /// 战斗金色技能立绘的资源磁盘路径
        /// </summary>
        public static string CombatSkillLiHuiPath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Combat/Battle/CombatSkillLiHui".
                return CombinePath(PrefabsUIsResourcePath, "Combat/Battle/CombatSkillLiHui");
            }
        }
        /// <summary>
        /// 项触发型货币列表视图的资源磁盘路径
        /// </summary>
        public static string UICurrencyTiaoViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/CurrencyTiao/UICurrencyTiaoElementView".
                return CombinePath(PrefabsUIsResourcePath, "CurrencyTiao/UICurrencyTiaoElementView");
            }
        }

        /// <summary>
        /// 触发项货币列表视图的资源磁盘路径
        /// </summary>
        public static string CurrencyItemViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/CurrencyTiao/CurrencyItemElementView".
                return CombinePath(PrefabsUIsResourcePath, "CurrencyTiao/CurrencyItemElementView");
            }
        }
        /// <summary>
        /// 日常任务列表视图的资源磁盘路径
        /// </summary>
        public static string DailyMissionElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Daily/DailyMisssionElementView", with the file
                // name spelled as given.
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Daily/DailyMisssionElementView");
            }
        }

        /// <summary>
        /// 群英副本关卡列表视图的资源磁盘路径
        /// </summary>
        public static string QunYingLevelElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Daily/QunYingLevelElementView".
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Daily/QunYingLevelElementView");
            }
        }

        /// <summary>
        /// 群英战场的资源磁盘路径
        /// </summary>
        public static string DailyStageElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Daily/DailyStageElementView".
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Daily/DailyStageElementView");
            }
        }
        /// <summary>
        /// 热血无限制的资源磁盘路径
        /// </summary>
        public static string HotRedDragCardBoxElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/DrawCard/HotRedDrawCardBoxElementView.prefab",
                // extension kept.
                return CombinePath(PrefabsUIsResourcePath, "DrawCard/HotRedDrawCardBoxElementView.prefab");
            }
        }

        /// <summary>
        /// 中秋活动箱体的资源磁盘路径
        /// </summary>
        public static string ZhongQiuBoxElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/ZhongQiuBoxElementView.prefab", extension
                // kept.
                return CombinePath(PrefabsUIsResourcePath, "Activity/ZhongQiuBoxElementView.prefab");
            }
        }

        /// <summary>
        /// 积分转盘箱子的资源磁盘路径
        /// </summary>
        public static string JiFenZhuanPanBoxElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Activity/JiFenZhuanPanBoxElementView.prefab", extension
                // kept.
                return CombinePath(PrefabsUIsResourcePath, "Activity/JiFenZhuanPanBoxElementView.prefab");
            }
        }
        /// <summary>
        /// 专属装备属性的资源磁盘路径
        /// </summary>
        public static string EquipCurrentAndPrePropResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Equip/EquipCurrentAndPrePropElementView".
                return CombinePath(PrefabsUIsResourcePath, "Equip/EquipCurrentAndPrePropElementView");
            }
        }
        /// <summary>
        /// 成员属性的资源磁盘路径
        /// </summary>
        public static string ChengYuanCurrentAndPrePropResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ChengYuan/ChengYuanCurrentAndPrePropElementView".
                return CombinePath(PrefabsUIsResourcePath, "ChengYuan/ChengYuanCurrentAndPrePropElementView");
            }
        }
        /// <summary>
        /// 特技属性的资源磁盘路径
        /// </summary>
        public static string TeJiCurrentAndPrePropResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TeJi/TeJiCurrentAndPrePropElementView".
                return CombinePath(PrefabsUIsResourcePath, "TeJi/TeJiCurrentAndPrePropElementView");
            }
        }
        /// <summary>
        /// 专属装备属性的资源磁盘路径
        /// </summary>
        public static string EquipCurrentPropResourcePath
        {
            get 
            { 
                // Current-only variant of the Equip entry above:
                // "Prefabs/UIs/Equip/EquipCurrentPropElementView".
                return CombinePath(PrefabsUIsResourcePath, "Equip/EquipCurrentPropElementView"); 
            }
        }
        /// <summary>
        /// 特技属性当前属性描述的资源磁盘路径
        /// </summary>
        public static string TeJiCurrentPropElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TeJi/TeJiCurrentPropElementView".
                return CombinePath(PrefabsUIsResourcePath, "TeJi/TeJiCurrentPropElementView");
            }
        }

        /// <summary>
        /// 特技当前属性描述的简介视图的资源磁盘路径
        /// </summary>
        public static string TeJiCurrentDescViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/TeJi/TeJiCurrentDescView".
                return CombinePath(PrefabsUIsResourcePath, "TeJi/TeJiCurrentDescView");
            }
        }
        /// <summary>
        /// 箱体视图的资源磁盘路径
        /// </summary>
        public static string FuBenMissionBoxElementView
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Mission/FuBenMissionBoxElementView"; the property
                // name has no ResourcePath suffix, but the value is built the same way.
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Mission/FuBenMissionBoxElementView");
            }
        }
        /// <summary>
        /// 副本勇者试炼列表视图的资源磁盘路径
        /// </summary>
        public static string FuBenMissionContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Mission/FuBenMissionElementView".
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Mission/FuBenMissionElementView");
            }
        }
        /// <summary>
        /// 副本勇者试炼每日背景列表视图的资源磁盘路径
        /// </summary>
        public static string FuBenMissionPerBackgroundElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Mission/FuBenMissionPerBackgroundElementView".
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Mission/FuBenMissionPerBackgroundElementView");
            }
        }
        /// <summary>
        /// 副本扫荡列表视图的资源磁盘路径
        /// </summary>
        public static string FuBenSaoDangElementVeiwResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/SaoDang/FuBenSaoDangElementVeiw", with the file
                // name spelled as given.
                return CombinePath(PrefabsUIsResourcePath, "FuBen/SaoDang/FuBenSaoDangElementVeiw");
            }
        }
        /// <summary>
        /// 副本扫荡奖励列表视图的资源磁盘路径
        /// </summary>
        public static string FuBenSaoDangDropElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/SaoDang/FuBenSaoDangDropElementView".
                return CombinePath(PrefabsUIsResourcePath, "FuBen/SaoDang/FuBenSaoDangDropElementView");
            }
        }
        /// <summary>
        /// 副本界面列表视图的资源磁盘路径
        /// </summary>
        public static string FuBenStageContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/FuBen/Stage/FuBenStageElementView".
                return CombinePath(PrefabsUIsResourcePath, "FuBen/Stage/FuBenStageElementView");
            }
        }
        /// <summary>
        /// 好友列表视图的资源磁盘路径
        /// </summary>
        public static string FriendElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Chat/FriendElementView".
                return CombinePath(PrefabsUIsResourcePath, "Chat/FriendElementView");
            }
        }

        public static string LoadingViewResourcePath
        {
            get
            {
                // Sits directly in the UI prefab folder: "Prefabs/UIs/LoadingView".
                return CombinePath(PrefabsUIsResourcePath, "LoadingView");
            }
        }
        /// <summary>
        /// 聊天室中好友列表视图的资源磁盘路径
        /// </summary>
        public static string HaoYouItemResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/HaoYou/HaoYouElementView".
                return CombinePath(PrefabsUIsResourcePath, "HaoYou/HaoYouElementView");
            }
        }
        /// <summary>
        /// 回收项列表视图的资源磁盘路径
        /// </summary>
        public static string HuiShouLargeToggleElementViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/HuiShou/HuiShouLargeToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "HuiShou/HuiShouLargeToggleElementView");
            }
        }
        /// <summary>
        /// 人物头像列表视图的资源磁盘路径
        /// </summary>
        public static string HumanIconToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Login/HumanIconToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Login/HumanIconToggleElementView");
            }
        }
        /// <summary>
        /// 选择角色列表视图的资源磁盘路径
        /// </summary>
        public static string RoleSelectionElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Login/RoleSelectionElementView".
                return CombinePath(PrefabsUIsResourcePath, "Login/RoleSelectionElementView");
            }
        }

        /// <summary>
        /// 护送邀请列表视图的资源磁盘路径
        /// </summary>
        public static string HuSongAcceptInviteElementVeiwResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/HuSong/HuSongAcceptInviteElementVeiw", with the file
                // name spelled as given.
                return CombinePath(PrefabsUIsResourcePath, "HuSong/HuSongAcceptInviteElementVeiw");
            }
        }

        /// <summary>
        /// 运输车列表视图的资源磁盘路径
        /// </summary>
        public static string HuSongYunShuCheElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/HuSong/YunShuCheElementView".
                return CombinePath(PrefabsUIsResourcePath, "HuSong/YunShuCheElementView");
            }
        }

        /// <summary>
        /// 运输车选择标签列表视图的资源磁盘路径
        /// </summary>
        public static string HuSongYunShuCheSlectToggleElementViewResourcePath
        {
            get 
            { 
                // Resolves to "Prefabs/UIs/HuSong/HuSongYunShuCheSlectToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "HuSong/HuSongYunShuCheSlectToggleElementView"); 
            }
        }

        /// <summary>
        /// 护送战报视图的资源磁盘路径
        /// </summary>
        public static string HuSongWholeServiceBattleReportElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/HuSong/HuSongWholeServiceBattleReportElementView".
                return CombinePath(PrefabsUIsResourcePath, "HuSong/HuSongWholeServiceBattleReportElementView");
            }
        }
        /// <summary>
        /// 军团成员邀请列表视图的资源磁盘路径
        /// </summary>
        public static string HuSongInviteJunTuanMemberElementVeiwResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/HuSong/HuSongInviteJunTuanMemberElementVeiw".
                return CombinePath(PrefabsUIsResourcePath, "HuSong/HuSongInviteJunTuanMemberElementVeiw");
            }
        }
        /// <summary>
        /// 军七宁战场阵营列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleZhenYingElementViewResourcePath
        {
            get
            {
                // The returned string still contains the composite-format slot "{0}", giving
                // "Prefabs/UIs/JiaLiNingBattle/ZhenYingElement/ZhenYing{0}". It is a template with
                // one argument, e.g. string.Format with 2 gives ".../ZhenYing2".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/ZhenYingElement/ZhenYing{0}");
            }
        }
        /// <summary>
        /// 军七宁战场演练列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattlegroundBianDuiElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattlegroundBianDuiElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattlegroundBianDuiElementView");
            }
        }
        /// <summary>
        /// 军七宁战场进攻列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattlegroundAttackElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattlegroundAttackElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattlegroundAttackElementView");
            }
        }

        /// <summary>
        /// 军七宁战场驻守列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattlegroundLookElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattlegroundLookElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattlegroundLookElementView");
            }
        }

        /// <summary>
        /// 军七宁战场卡槽列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleSlotElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaLiNingBattle/SlotElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/SlotElementView");
            }
        }

        /// <summary>
        /// 军七宁战场坦克列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleTankElementViewResourcePath
        {
            get
            {
                // Lives in the New sub-folder: "Prefabs/UIs/JiaLiNingBattle/New/TankElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/New/TankElementView");
            }
        }
        /// <summary>
        /// 军七宁战场助手列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleZhuShouElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaLiNingBattle/New/ZhuShouElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/New/ZhuShouElementView");
            }
        }

        /// <summary>
        /// 军七宁战场战报的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleZhanBaoElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaLiNingBattle/New/JiaLiNingBattleZhanBaoElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/New/JiaLiNingBattleZhanBaoElementView");
            }
        }
        /// <summary>
        /// 军七宁战场编队列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleBianDuiElementViewResourcePath
        {
            get
            {
                // Back in the parent folder:
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattleBianDuiElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattleBianDuiElementView");
            }
        }
        /// <summary>
        /// 军七宁战场战况视图的资源磁盘路径
        /// </summary>
        public static string JiLiNingBattlegroundInfoElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaLiNingBattle/JiLiNingBattlegroundInfoElementView";
                // the file prefix is "JiLiNing", matching the property name.
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiLiNingBattlegroundInfoElementView");
            }
        }
        /// <summary>
        /// 军七宁战场主战坦克列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleBianDuiMainTankElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattleBianDuiMainTankElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattleBianDuiMainTankElementView");
            }
        }
        /// <summary>
        /// 副本历练列表视图的资源磁盘路径
        /// </summary>
        public static string JiaoFeiMissionContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaoFei/JiaoFeiMissionElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaoFei/JiaoFeiMissionElementView");
            }
        }
        /// <summary>
        /// 副本历练演练toggle滑动标签列表视图的资源磁盘路径
        /// </summary>
        public static string JiaoFeiQiYuContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaoFei/JiaoFeiQiYuToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaoFei/JiaoFeiQiYuToggleElementView");
            }
        }
        /// <summary>
        /// 副本历练演练一键挂机列表视图的资源磁盘路径
        /// </summary>
        public static string OneKeyJiaoFeiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaoFei/OneKeyJiaoFeiElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaoFei/OneKeyJiaoFeiElementView");
            }
        }

        /// <summary>
        /// 军七宁战场顶峰列表视图的资源磁盘路径
        /// </summary>
        public static string JingJiChangDianFengElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JingJiChang/JingJiChangDianFengElementView".
                return CombinePath(PrefabsUIsResourcePath, "JingJiChang/JingJiChangDianFengElementView");
            }
        }

        /// <summary>
        /// 副本军七宁战场奖励视图的资源磁盘路径
        /// </summary>
        public static string JingJiChangAttackAwardGetElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JingJiChang/JingJiChangAttackAwardGetElementView".
                return CombinePath(PrefabsUIsResourcePath, "JingJiChang/JingJiChangAttackAwardGetElementView");
            }
        }

        /// <summary>
        /// 军七宁战场战报视图的资源磁盘路径
        /// </summary>
        public static string JingJiChangBattleReportElementVeiwResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JingJiChang/JingJiChangBattleReportElementVeiw".
                return CombinePath(PrefabsUIsResourcePath, "JingJiChang/JingJiChangBattleReportElementVeiw");
            }
        }

        /// <summary>
        /// 军七宁战场勇士排名视图的资源磁盘路径
        /// </summary>
        public static string JingJiChangPlayerRankElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JingJiChang/JingJiChangPlayerRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "JingJiChang/JingJiChangPlayerRankElementView");
            }
        }
        /// <summary>
        /// 军团创建视图的资源磁盘路径
        /// </summary>
        public static string JunTuanCreateElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanCreateElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanCreateElementView");
            }
        }
        /// <summary>
        /// 科技任务视图的资源磁盘路径
        /// </summary>
        public static string KeJiPropElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/KeJi/KeJiPropElementView".
                return CombinePath(PrefabsUIsResourcePath, "KeJi/KeJiPropElementView");
            }
        }

        /// <summary>
        /// 概要物品列表视图的资源磁盘路径
        /// </summary>
        public static string MatterBagElementViewResourcePath
        {
            get
            {
                // Lives under Bag, not Matter: "Prefabs/UIs/Bag/MatterBagElementView".
                return CombinePath(PrefabsUIsResourcePath, "Bag/MatterBagElementView");
            }
        }
        /// <summary>
        /// 一键回收视图的资源磁盘路径
        /// </summary>
        public static string MatterHuiShouElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterHuiShouElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterHuiShouElementView");
            }
        }
        /// <summary>
        /// 不计战部队弹窗视图的资源磁盘路径
        /// </summary>
        public static string BuJiZhanElementViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/Matter/BuJiZhanElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/BuJiZhanElementView");
            }
        }
        /// <summary>
        /// 专属装备列表视图的资源磁盘路径
        /// </summary>
        public static string MatterEquipChooseElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterEquipChooseElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterEquipChooseElementView");
            }
        }
        /// <summary>
        /// 成员概要列表视图的资源磁盘路径
        /// </summary>
        public static string MatterChengYuanChooseElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterChengYuanChooseElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterChengYuanChooseElementView");
            }
        }
        /// <summary>
        /// 概要强化视图的资源磁盘路径
        /// </summary>
        public static string MatterEquipQiangHuaElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterEquipQiangHuaElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterEquipQiangHuaElementView");
            }
        }
        /// <summary>
        /// 概要强化界面战车的资源磁盘路径
        /// </summary>
        public static string MatterQiangHuaTankResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterQiangHuaTank".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterQiangHuaTank");
            }
        }
        /// <summary>
        /// 坦克预览的资源磁盘路径
        /// </summary>
        public static string MatterTankPreviewResourcePath
        {
            get
            {
                // The folder differs from the property name:
                // "Prefabs/UIs/DrawCard/DrawCardPreviewElementView".
                return CombinePath(PrefabsUIsResourcePath, "DrawCard/DrawCardPreviewElementView");
            }
        }
        /// <summary>
        /// 专属装备列表视图的资源磁盘路径
        /// </summary>
        public static string MatterTeJiChooseElementViewResourcePath
        {
            get
            {
                // Lives under TeJi: "Prefabs/UIs/TeJi/MatterTeJiChooseElementView".
                return CombinePath(PrefabsUIsResourcePath, "TeJi/MatterTeJiChooseElementView");
            }
        }
        /// <summary>
        /// 名将列表视图的资源磁盘路径
        /// </summary>
        public static string MatterMingJiangChooseElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterMingJiangChooseElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterMingJiangChooseElementView");
            }
        }
        /// <summary>
        /// 大概要列表视图的资源磁盘路径
        /// </summary>
        public static string MatterLargeToggleElementViewResourcePath
        {
            get
            {
                // First of the Matter/Toggle group:
                // "Prefabs/UIs/Matter/Toggle/MatterLargeToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/Toggle/MatterLargeToggleElementView");
            }
        }
        /// <summary>
        /// 回收概要列表视图的资源磁盘路径
        /// </summary>
        public static string MatterHuiShouToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/Toggle/MatterHuiShouToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/Toggle/MatterHuiShouToggleElementView");
            }
        }
        /// <summary>
        /// 成员概要列表视图的资源磁盘路径
        /// </summary>
        public static string MatterChengYuanToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/Toggle/MatterChengYuanToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/Toggle/MatterChengYuanToggleElementView");
            }
        }
        /// <summary>
        /// 小概要列表视图的资源磁盘路径
        /// </summary>
        public static string MatterSmallToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/Toggle/MatterSmallToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/Toggle/MatterSmallToggleElementView");
            }
        }
        /// <summary>
        /// 小概要2列表视图的资源磁盘路径
        /// </summary>
        public static string MatterSmallToggle2ElementViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/Matter/Toggle/MatterSmallToggle2ElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/Toggle/MatterSmallToggle2ElementView");
            }
        }
        /// <summary>
        /// 【置换】概要列表视图的资源磁盘路径
        /// </summary>
        public static string MatterZhiHuanToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/Toggle/MatterZhiHuanToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/Toggle/MatterZhiHuanToggleElementView");
            }
        }
        /// <summary>
        /// 编队选择视图的资源磁盘路径
        /// </summary>
        public static string TankArrayChooseElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayChooseElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayChooseElementView");
            }
        }
        /// <summary>
        /// 羁绊列表视图的资源磁盘路径
        /// </summary>
        public static string TankArrayJiBanElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayJiBanElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayJiBanElementView");
            }
        }
        /// <summary>
        /// 成员列表视图的资源磁盘路径
        /// </summary>
        public static string TankArrayChengYuanElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayChengYuanElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayChengYuanElementView");
            }
        }
        /// <summary>
        /// 编队特技列表视图的资源磁盘路径
        /// </summary>
        public static string TankArrayTeJiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayTeJiElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayTeJiElementView");
            }
        }
        /// <summary>
        /// 编队成员技能列表视图的资源磁盘路径
        /// </summary>
        public static string TankArrayChengyuanSkillElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayChengyuanSkillElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayChengyuanSkillElementView");
            }
        }
        /// <summary>
        /// 专精选择列表视图的资源磁盘路径
        /// </summary>
        public static string ZhuanJingChooseElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/ZhuanJingChooseElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/ZhuanJingChooseElementView");
            }
        }

        /// <summary>
        /// 布阵战车属性列表视图的资源磁盘路径
        /// </summary>
        public static string TankArrayPropExplainElementViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayPropExplainElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayPropExplainElementView");
            }
        }
        /// <summary>
        /// 羁绊列表视图的资源磁盘路径
        /// </summary>
        public static string TankJiBanElementViewResourcePath
        {
            get
            {
                // A different file from TankArrayJiBanElementView in the same folder:
                // "Prefabs/UIs/TankArray/TankJiBanElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankJiBanElementView");
            }
        }
        /// <summary>
        /// 战车属性列表视图的资源磁盘路径
        /// </summary>
        public static string TankArrayTankPropElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayTankPropElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayTankPropElementView");
            }
        }

        /// <summary>
        /// 编队战车地板的资源磁盘路径
        /// </summary>
        public static string TankArrayUI3DActorFloorResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/TankArray/TankArrayUI3DActorFloor".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankArrayUI3DActorFloor");
            }
        }
        /// <summary>
        /// 坦克界面战车强化视图的资源磁盘路径
        /// </summary>
        public static string TankQiangHuaElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Tank/TankQiangHuaElementView".
                return CombinePath(PrefabsUIsResourcePath, "Tank/TankQiangHuaElementView");
            }
        }
        /// <summary>
        /// 爆装备视图的资源磁盘路径
        /// </summary>
        public static string TiaoZhanElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TiaoZhan/TiaoZhanElementView".
                return CombinePath(PrefabsUIsResourcePath, "TiaoZhan/TiaoZhanElementView");
            }
        }
        /// <summary>
        /// 军团战军团列表视图的资源磁盘路径
        /// </summary>
        public static string LegionWarListElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/LegionWarListElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/LegionWarListElementView");
            }
        }
        /// <summary>
        /// 抽卡界面预览战车的资源磁盘路径
        /// </summary>
        public static string DrawCardUI3DActorFloorResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/DrawCard/DrawCardUI3DActorFloor".
                return CombinePath(PrefabsUIsResourcePath, "DrawCard/DrawCardUI3DActorFloor");
            }
        }

        /// <summary>
        /// 热血无限制战车的资源磁盘路径
        /// </summary>
        public static string DrawCardHotTankUI3DActorFloorResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/DrawCard/DrawCardHotTankUI3DActorFloor".
                return CombinePath(PrefabsUIsResourcePath, "DrawCard/DrawCardHotTankUI3DActorFloor");
            }
        }
        /// <summary>
        /// 集装箱的资源磁盘路径
        /// </summary>
        public static string JiZhuangXiangResourcePath
        {
            get
            {
                // Starts from PrefabsResourcePath, not the UI folder, yet the result
                // "Prefabs/UIEffects/ChouKa/UIFX_JiZhuangXiang" lands under
                // PrefabsUIEffectsResourcePath, so IsUIPrefabPath reports true for it.
                return CombinePath(PrefabsResourcePath, "UIEffects/ChouKa/UIFX_JiZhuangXiang");
            }
        }
        /// <summary>
        /// 高级集装箱的资源磁盘路径
        /// </summary>
        public static string GaoJiJiZhuangXiangResourcePath
        {
            get
            {
                // Same folder as the entry above, giving
                // "Prefabs/UIEffects/ChouKa/UIFX_JiZhuangXiang_GaoJi".
                return CombinePath(PrefabsResourcePath, "UIEffects/ChouKa/UIFX_JiZhuangXiang_GaoJi");
            }
        }

        /// <summary>
        /// 试炼副本步骑的宝箱的资源磁盘路径
        /// </summary>
        public static string BuJiBoxElementViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/TiaoZhan/ShiLian/BuJiBoxElementView".
                return CombinePath(PrefabsUIsResourcePath, "TiaoZhan/ShiLian/BuJiBoxElementView");
            }
        }

        /// <summary>
        /// 试炼副本扫荡步骑的宝箱的资源磁盘路径
        /// </summary>
        public static string ShiLianBuJiBoxIconViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TiaoZhan/ShiLian/ShiLianBuJiBoxIconView".
                return CombinePath(PrefabsUIsResourcePath, "TiaoZhan/ShiLian/ShiLianBuJiBoxIconView");
            }
        }

        /// <summary>
        /// 抢滴来袭信号弹列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiQiangDiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiQiangDiElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiQiangDiElementView");
            }
        }
        /// <summary>
        /// 抢滴来袭排行榜单次列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiRankingListSingleDamageElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiRankingListSingleDamageElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiRankingListSingleDamageElementView");
            }
        }

        /// <summary>
        /// 抢滴来袭排行榜总伤列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiRankingListTotalDamageElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiRankingListTotalDamageElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiRankingListTotalDamageElementView");
            }
        }

        /// <summary>
        /// 抢滴来袭排行榜伤害排名列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiRankingListDamageRankElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiRankingListDamageRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiRankingListDamageRankElementView");
            }
        }

        /// <summary>
        /// 抢滴来袭总伤排行列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiGainAwardElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiGainAwardElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiGainAwardElementView");
            }
        }

        /// <summary>
        /// 抢滴来袭一键击杀列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiYiJianJiShaElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiYiJianJiShaElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiYiJianJiShaElementView");
            }
        }

        /// <summary>
        /// 抢滴来袭总伤排行列表视图的资源磁盘路径
        /// </summary>
        public static string QiangDiLaiXiTotalDamageAwardElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/QiangDiLaiXi/QiangDiLaiXiTotalDamageAwardElementView".
                return CombinePath(PrefabsUIsResourcePath, "QiangDiLaiXi/QiangDiLaiXiTotalDamageAwardElementView");
            }
        }

        /// <summary>
        /// 试炼副本遇见列表视图的资源磁盘路径
        /// </summary>
        public static string QiYuElementViewResourcePath
        {
            get
            {
                // The file name carries "Box", unlike the property name:
                // "Prefabs/UIs/TiaoZhan/ShiLian/QiYuBoxElementView".
                return CombinePath(PrefabsUIsResourcePath, "TiaoZhan/ShiLian/QiYuBoxElementView");
            }
        }

        /// <summary>
        /// 四国争霸开战盛典-军团荣耀列表战视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyHistoryOfGloryRankLegionElementViewResourcePath
        {
            get
            {
                // Every QuartetForHegemony entry shares the
                // "Prefabs/UIs/QuartetForHegemony/ElementViews/" prefix; this one ends in
                // "QuartetForHegemonyHistoryOfGloryRankLegionElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyHistoryOfGloryRankLegionElementView");
            }
        }

        /// <summary>
        /// 四国争霸个人荣耀排行列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyHistoryOfGloryRankPersonalElementViewResourcePath
        {
            get
            {
                // Personal counterpart of the legion history view, ending in
                // "QuartetForHegemonyHistoryOfGloryRankPersonalElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyHistoryOfGloryRankPersonalElementView");
            }
        }
        /// <summary>
        /// 国力排行榜军团列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyCountryMilitaryIndustryRankListElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyCountryMilitaryIndustryRankListElementView" under the
                // shared ElementViews folder.
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyCountryMilitaryIndustryRankListElementView");
            }
        }
        /// <summary>
        /// 四国争霸进度列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyScheduleElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyScheduleElementView"; the sub-item view below sits
                // beside it.
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyScheduleElementView");
            }
        }
        /// <summary>
        /// 四国争霸战法指令列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyCombatInstructionlElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyCombatInstructionlElementView", spelled as given.
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyCombatInstructionlElementView");
            }
        }
        /// <summary>
        /// 四国争霸进度子项列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyScheduleSubElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyScheduleSubElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyScheduleSubElementView");
            }
        }
        /// <summary>
        /// 四国争霸结算界面列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonySettlementElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonySettlementElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonySettlementElementView");
            }
        }
        /// <summary>
        /// 四国争霸我的城池列表表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyListOfCityElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyListOfCityElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyListOfCityElementView");
            }
        }
        /// <summary>
        /// 四国争霸城池属性列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyCityAttributionElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyCityAttributionElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyCityAttributionElementView");
            }
        }
        /// <summary>
        /// 四国争霸奖励预览列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyRewardPreviewElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyRewardPreviewElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyRewardPreviewElementView");
            }
        }
        /// <summary>
        /// 四国争霸进攻目标列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyAttackTargetElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyAttackTargetElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyAttackTargetElementView");
            }
        }
        /// <summary>
        /// 四国争霸箭头的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyLineResourcePath
        {
            get
            {
                // Not an element view, though it shares the folder:
                // "Prefabs/UIs/QuartetForHegemony/ElementViews/QuartetForHegemonyLine".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyLine");
            }
        }
        /// <summary>
        /// 四国争霸排行榜军团列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyRankListLegionElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyRankListLegionElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyRankListLegionElementView");
            }
        }
        /// <summary>
        /// 四国争霸排行榜个人列表视图的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyRankListPersonalElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyRankListPersonalElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyRankListPersonalElementView");
            }
        }
        /// <summary>
        /// 四国争霸排行榜的资源磁盘路径
        /// </summary>
        public static string QuartetForHegemonyRankListIndexElementViewResourcePath
        {
            get
            {
                // Ends in "QuartetForHegemonyRankListIndexElementView".
                return CombinePath(PrefabsUIsResourcePath, "QuartetForHegemony/ElementViews/QuartetForHegemonyRankListIndexElementView");
            }
        }

        /// <summary>
        /// 荣耀赛对战信息列表视图的资源磁盘路径
        /// </summary>
        public static string RongYaoBeiSaiDuiZhanInfoElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/RongYaoSai/RongYaoBeiSaiDuiZhanInfoElementView".
                return CombinePath(PrefabsUIsResourcePath, "RongYaoSai/RongYaoBeiSaiDuiZhanInfoElementView");
            }
        }
        /// <summary>
        /// 荣耀赛备赛积分榜列表视图的资源磁盘路径
        /// </summary>
        public static string RongYaoBeiSaiJiFenRankingListElementViewResourcePath
        {
            // Same one-line getter shape, giving
            // "Prefabs/UIs/RongYaoSai/RongYaoBeiSaiJiFenRankingListElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "RongYaoSai/RongYaoBeiSaiJiFenRankingListElementView"); }
        }

        /// <summary>
        /// 荣耀赛对战信息列表视图的资源磁盘路径
        /// </summary>
        public static string RongYaoDuiZhanDetailInfoElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/RongYaoSai/RongYaoDuiZhanDetailInfoElementView", a
            // different file from the BeiSai info view above.
            get { return CombinePath(PrefabsUIsResourcePath, "RongYaoSai/RongYaoDuiZhanDetailInfoElementView"); }
        }

        /// <summary>
        /// 荣耀赛可参加的服务器列表视图的资源磁盘路径
        /// </summary>
        public static string RongYaoJoinServerListElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/RongYaoSai/RongYaoJoinServerListElementView".
                return CombinePath(PrefabsUIsResourcePath, "RongYaoSai/RongYaoJoinServerListElementView");
            }
        }

        /// <summary>
        /// 荣耀赛奖励预览列表视图的资源磁盘路径
        /// </summary>
        public static string RongYaoRankRewardPreViewElementViewResourcePath
        {
            get 
            { 
                // Resolves to "Prefabs/UIs/RongYaoSai/RongYaoRankRewardPreViewElementView".
                return CombinePath(PrefabsUIsResourcePath, "RongYaoSai/RongYaoRankRewardPreViewElementView"); 
            }
        }

        /// <summary>
        /// 荣耀赛跨服赛排行榜的资源磁盘路径
        /// </summary>
        public static string RongYaoKuaFuSaiRankingListElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/RongYaoSai/RongYaoKuaFuSaiRankingListElementView".
                return CombinePath(PrefabsUIsResourcePath, "RongYaoSai/RongYaoKuaFuSaiRankingListElementView");
            }
        }
        /// <summary>
        /// 试炼副本获得遇见箱体列表视图的资源磁盘路径
        /// </summary>
        public static string GainQiYuElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TiaoZhan/ShiLian/GainQiYuBoxElementView".
                return CombinePath(PrefabsUIsResourcePath, "TiaoZhan/ShiLian/GainQiYuBoxElementView");
            }
        }

        /// <summary>
        /// 试炼副本扫荡关卡列表视图的资源磁盘路径
        /// </summary>
        public static string ShiLianSaoDaongLevelElementViewResourcePath
        {
            get
            {
                // The property name has "SaoDaong" but the file segment is
                // "ShiLianSaoDangLevelElementView", under "Prefabs/UIs/TiaoZhan/ShiLian".
                return CombinePath(PrefabsUIsResourcePath, "TiaoZhan/ShiLian/ShiLianSaoDangLevelElementView");
            }
        }
        /// <summary>
        /// 获取元宝界面列表视图项的资源磁盘路径
        /// </summary>
        public static string GetGoldPointElemtViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/GoldPoint/GetGoldPointElemtView".
                return CombinePath(PrefabsUIsResourcePath, "GoldPoint/GetGoldPointElemtView");
            }
        }

        /// <summary>
        /// 充值列表视图项的资源磁盘路径
        /// </summary>
        public static string ChongZhiElemtViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Human/ChongZhiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Human/ChongZhiElementView");
            }
        }

        /// <summary>
        /// 战车羁绊列表视图进度条的资源磁盘路径
        /// </summary>
        public static string TankJiBanElementResourcePath
        {
            get
            {
                // Extension kept: "Prefabs/UIs/Tank/TankJiBanElement.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Tank/TankJiBanElement.prefab");
            }
        }

        /// <summary>
        /// 战车战斗视图的资源磁盘路径
        /// </summary>
        public static string TuanWarTankElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Combat/TuanWar/TuanWarTankElementView".
                return CombinePath(PrefabsUIsResourcePath, "Combat/TuanWar/TuanWarTankElementView");
            }
        }

        /// <summary>
        /// 极限挑战战斗战车列表视图的资源磁盘路径
        /// </summary>
        public static string JiXianTiaoZhanTankElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Combat/JiXianTiaoZhan/JiXianTiaoZhanTankElementView".
                return CombinePath(PrefabsUIsResourcePath, "Combat/JiXianTiaoZhan/JiXianTiaoZhanTankElementView");
            }
        }
        /// <summary>
        /// 战车进度条的资源磁盘路径（msdk分享）
        /// </summary>
        public static string TankZhuanJingKongElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankArray/TankZhuanJingKongElementView".
                return CombinePath(PrefabsUIsResourcePath, "TankArray/TankZhuanJingKongElementView");
            }
        }
        /// <summary>
        /// 材料获取路线列表视图的资源磁盘路径
        /// </summary>
        public static string MatterPathElementViewResourcePath
        {
            get
            {
                // The file adds "Gain" to the property name:
                // "Prefabs/UIs/Matter/MatterGainPathElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterGainPathElementView");
            }
        }
        /// <summary>
        /// 材料获取路线快捷路线列表视图的资源磁盘路径
        /// </summary>
        public static string MatterGainPathPopElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterGainPathPopElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterGainPathPopElementView");
            }
        }
        /// <summary>
        /// 前往功能视图的资源磁盘路径
        /// </summary>
        public static string HelpStrongerWillOpenElementViewResourcePath
        {
            get
            {
                // No extension here, while the other Help/Stronger entries below keep ".prefab":
                // "Prefabs/UIs/Help/Stronger/HelpStrongerWillOpenElementView".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerWillOpenElementView");
            }
        }
        /// <summary>
        /// 变强 推荐羁绊的资源磁盘路径
        /// </summary>
        public static string HelpStrongerRecommendSquadsJiBanElementResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Help/Stronger/HelpStrongerRecommendSquadsJiBanElement.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerRecommendSquadsJiBanElement.prefab");
            }
        }
        /// <summary>
        /// 变强 技能类客户端类型列表视图项的资源磁盘路径
        /// </summary>
        public static string HelpStrongerSkillTypeElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Help/Stronger/HelpStrongerSkillTypeElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerSkillTypeElementView.prefab");
            }
        }
        /// <summary>
        /// 变强 战车状态列表视图项的资源磁盘路径
        /// </summary>
        public static string HelpStrongerTankStatuslementViewResourcePath
        {
            get
            {
                // The file segment is "HelpStrongerTankStatusElementView.prefab", with a fuller
                // spelling than the property name, under "Prefabs/UIs/Help/Stronger".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerTankStatusElementView.prefab");
            }
        }
        /// <summary>
        /// 变强 推荐羁绊的资源磁盘路径
        /// </summary>
        public static string HelpStrongerTypeIntroductionElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Help/Stronger/HelpStrongerTypeIntroductionElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerTypeIntroductionElementView.prefab");
            }
        }
        /// <summary>
        /// 变强 战车状态列表视图项的资源磁盘路径
        /// </summary>
        public static string HelpStrongerWantStrongerIconToggleElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Help/Stronger/HelpStrongerWantStrongerIconToggleElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerWantStrongerIconToggleElementView.prefab");
            }
        }
        /// <summary>
        /// 变强 展示面板列表视图项的资源磁盘路径
        /// </summary>
        public static string HelpStrongerWantStrongerShowPanelPromotelElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Help/Stronger/HelpStrongerWantStrongerShowPanelPromotelElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Help/Stronger/HelpStrongerWantStrongerShowPanelPromotelElementView.prefab");
            }
        }
        /// <summary>
        /// 战车改造属性列表的资源磁盘路径
        /// </summary>
        public static string TankGaiZaoPropElementResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TankGaiZao/TankGaiZaoPropElement".
                return CombinePath(PrefabsUIsResourcePath, "TankGaiZao/TankGaiZaoPropElement");
            }
        }
        /// <summary>
        /// 军七宁战场列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleListInfoElementResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattleListInfoElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattleListInfoElementView");
            }
        }
        /// <summary>
        /// 军七宁战场个人排行列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleGeRenPaiHangElementResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattleGeRenPaiHangElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattleGeRenPaiHangElementView");
            }
        }
        /// <summary>
        /// 军七宁战场实力排行列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleShiLiPaiHangElementResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattleShiLiPaiHangElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattleShiLiPaiHangElementView");
            }
        }
        /// <summary>
        /// 军七宁战场奖励排行列表视图的资源磁盘路径
        /// </summary>
        public static string JiaLiNingBattleJiangLiPaiHangElementResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/JiaLiNingBattle/JiaLiNingBattleJiangLiPaiHangElementView".
                return CombinePath(PrefabsUIsResourcePath, "JiaLiNingBattle/JiaLiNingBattleJiangLiPaiHangElementView");
            }
        }
        /// <summary>
        /// 军团任命列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanAddElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanAddElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanAddElementView");
            }
        }
        /// <summary>
        /// 军团排序列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanRankItemElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanRankItemElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanRankItemElementView");
            }
        }
        public static string JunTuanRankAwardItemElementViewResourcePath
        {
            get
            {
                // Award companion of the rank item view:
                // "Prefabs/UIs/JunTuan/JunTuanRankAwardItemElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanRankAwardItemElementView");
            }
        }
        /// <summary>
        /// 军团动态列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanDynamicInfoElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanDynamicInfoElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanDynamicInfoElementView");
            }
        }
        /// <summary>
        /// 军团项的资源磁盘路径
        /// </summary>
        public static string JunTuanIconToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanIconToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanIconToggleElementView");
            }
        }
        /// <summary>
        /// 军团成员的资源磁盘路径
        /// </summary>
        public static string JunTuanMemberItemElementViewPath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanMemberItemElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanMemberItemElementView");
            }
        }
        /// <summary>
        /// 申请军团成员的资源磁盘路径
        /// </summary>
        public static string JunTuanApplyItemElementViewPath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JunTuanApplyItemElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JunTuanApplyItemElementView");
            }
        }
        /// <summary>
        /// 副本的资源磁盘路径
        /// </summary>
        public static string JunTuanFuBenMissionContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/FuBen/JunTuanFuBenMissionElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/FuBen/JunTuanFuBenMissionElementView");
            }
        }
        /// <summary>
        /// 军团副本重置视图的资源磁盘路径
        /// </summary>
        public static string JunTuanFuBenResetElementViewViewPath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/FuBen/JunTuanFuBenResetElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/FuBen/JunTuanFuBenResetElementView");
            }
        }
        /// <summary>
        /// 徽章选择列表视图的资源磁盘路径
        /// </summary>
        public static string TuZhuangContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TuZhuang/TuZhuangToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "TuZhuang/TuZhuangToggleElementView");
            }
        }
        /// <summary>
        /// 徽章类型选择列表视图的资源磁盘路径
        /// </summary>
        public static string TuZhuangTypeContentElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TuZhuang/TuZhuangTypeToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "TuZhuang/TuZhuangTypeToggleElementView");
            }
        }
        /// <summary>
        /// 徽章列表视图的资源磁盘路径
        /// </summary>
        public static string TuZhuangTypeElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/TuZhuang/TuZhuangElementView".
                return CombinePath(PrefabsUIsResourcePath, "TuZhuang/TuZhuangElementView");
            }
        }

        /// <summary>
        /// 公告按钮视图的资源磁盘路径
        /// </summary>
        public static string GameNoticeToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Login/GameNoticeToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Login/GameNoticeToggleElementView");
            }
        }
        /// <summary>
        /// 战功toggle列表视图的资源磁盘路径
        /// </summary>
        public static string ZhanGongToggleElementViewResourcePath
        {
            // Extension kept: "Prefabs/UIs/ZhanGong/ZhanGongToggleElementView.prefab".
            get { return CombinePath(PrefabsUIsResourcePath, "ZhanGong/ZhanGongToggleElementView.prefab"); }
        }
        /// <summary>
        /// 战功详情列表视图的资源磁盘路径
        /// </summary>
        public static string ZhanGongPropDescElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhanGong/ZhanGongPropDescElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhanGong/ZhanGongPropDescElementView.prefab");
            }
        }

        /// <summary>
        /// 战功title的资源磁盘路径
        /// </summary>
        public static string ZhanGongTotalPropElemenResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhanGong/ZhanGongTotalPropElemen.prefab", spelled as
                // given.
                return CombinePath(PrefabsUIsResourcePath, "ZhanGong/ZhanGongTotalPropElemen.prefab");
            }
        }
        /// <summary>
        /// 阵营军团列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanItemElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhenYing/JunTuanItemElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/JunTuanItemElementView.prefab");
            }
        }
        /// <summary>
        /// 军团赛列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanJingSaiItemElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/JingSai/JunTuanJingSaiElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/JingSai/JunTuanJingSaiElementView.prefab");
            }
        }
        /// <summary>
        /// 阵营报名列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanCandidateItemElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhenYing/JunTuanCandidateElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/JunTuanCandidateElementView.prefab");
            }
        }
        /// <summary>
        /// 阵营世界地图大地图列表视图的资源磁盘路径
        /// </summary>
        public static string WorldMapBigMapElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/ZhenYing/WorldMap/ElementView/MapElementView", with no
            // extension.
            get { return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/MapElementView"); }
        }
        /// <summary>
        /// 阵营战报名列表视图的资源磁盘路径
        /// </summary>
        public static string ZhenYingWarItemElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/ZhenYing/ZhenYingWar/ZhenYingWarBaoMingItemElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/ZhenYingWar/ZhenYingWarBaoMingItemElementView.prefab");
            }
        }
        /// <summary>
        /// 军团战场次列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanWarChangCiElementViewResourcePath
        {
            get
            {
                // Four folders deep:
                // "Prefabs/UIs/ZhenYing/JunTuanWar/ZhenYingJunTuanInfoView/JunTuanWarChangCiElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/JunTuanWar/ZhenYingJunTuanInfoView/JunTuanWarChangCiElementView.prefab");
            }
        }
        /// <summary>
        /// 阵营战报名兴趣点列表视图的资源磁盘路径
        /// </summary>
        public static string ZhenYingWarXingQingItemElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/ZhenYing/ZhenYingWar/ZhenYingWarXingQingItemElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/ZhenYingWar/ZhenYingWarXingQingItemElementView.prefab");
            }
        }
        /// <summary>
        /// 群英争霸关卡列表视图项的资源磁盘路径
        /// </summary>
        public static string QunYingZhengBaLevelItemResourcePath
        {
            // Resolves to
            // "Prefabs/UIs/QunYingZhengBa/QunYingZhengBaElementView/QunYingZhengBaLevelItem.prefab".
            get { return CombinePath(PrefabsUIsResourcePath, "QunYingZhengBa/QunYingZhengBaElementView/QunYingZhengBaLevelItem.prefab"); }
        }
        /// <summary>
        /// 群英争霸关卡列表视图项的资源磁盘路径
        /// </summary>
        public static string QunYingHomeElementViewResourcePath
        {
            // Same folder as the level item:
            // ".../QunYingZhengBaElementView/QunYingHomeElementView.prefab".
            get { return CombinePath(PrefabsUIsResourcePath, "QunYingZhengBa/QunYingZhengBaElementView/QunYingHomeElementView.prefab"); }
        }
        /// <summary>
        /// 群英争霸关卡好友列表视图项的资源磁盘路径
        /// </summary>
        public static string QunYingHaoYouElementViewResourcePath
        {
            // Resolves to ".../QunYingZhengBaElementView/QunYingHaoYouElementView.prefab" under
            // PrefabsUIsResourcePath.
            get { return CombinePath(PrefabsUIsResourcePath, "QunYingZhengBa/QunYingZhengBaElementView/QunYingHaoYouElementView.prefab"); }
        }
        /// <summary>
        /// 群英争霸关卡副本备邀请项的资源磁盘路径
        /// </summary>
        public static string QunYingBeiYaoQingElementViewResourcePath
        {
            // Resolves to ".../QunYingZhengBaElementView/QunYingBeiYaoQingElementView.prefab"
            // under PrefabsUIsResourcePath.
            get { return CombinePath(PrefabsUIsResourcePath, "QunYingZhengBa/QunYingZhengBaElementView/QunYingBeiYaoQingElementView.prefab"); }
        }
        /// <summary>
        /// 阵营战玩家列表视图的资源磁盘路径
        /// </summary>
        public static string ZhenYingWarPlayerElementViewViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/ZhenYing/ZhenYingWar/ZhenYingWarPlayerElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/ZhenYingWar/ZhenYingWarPlayerElementView.prefab");
            }
        }
        /// <summary>
        /// 军团战场报名信息视图的资源磁盘路径
        /// </summary>
        public static string JunTuanWarBaoMingInfoElementViewResourcePath
        {
            get 
            { 
                // Same folder as the ChangCi view:
                // ".../ZhenYingJunTuanInfoView/JunTuanWarBaoMingInfoElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/JunTuanWar/ZhenYingJunTuanInfoView/JunTuanWarBaoMingInfoElementView.prefab"); 
            }
        }
        /// <summary>
        /// 剿匪斩百波列表视图项的资源磁盘路径（msdk分享）
        /// </summary>
        public static string JiaoFeiHeadElementResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Combat/JiaoFei/JiaoFeiHeadElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Combat/JiaoFei/JiaoFeiHeadElementView.prefab");
            }
        }
        /// <summary>
        /// 礼包领取列表视图的资源磁盘路径
        /// </summary>
        public static string RewardCentersElementResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/RewardCenters/RewardCentersElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "RewardCenters/RewardCentersElementView.prefab");
            }
        }
        /// <summary>
        /// 勋章领悟视图的资源磁盘路径
        /// </summary>
        public static string XunZhangJingLianCurrentAndPrePropElementView
        {
            get
            {
                // Resolves to "Prefabs/UIs/XunZhang/XunZhangJingLianCurrentAndPrePropElementView".
                return CombinePath(PrefabsUIsResourcePath, "XunZhang/XunZhangJingLianCurrentAndPrePropElementView");
            }
        }
        /// <summary>
        /// 荒野征服的宝箱的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterBoxElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/ZhuangJiaMonster/ZhuangJiaMonsterBoxElementView".
            get 
            { return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterBoxElementView");}
        }

        public static string BossMaginotBoxElementViewResourcePath
        {
            // BossMaginot counterpart of the box view above:
            // "Prefabs/UIs/BossMaginot/BossMaginotBoxElementView".
            get
            { return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotBoxElementView"); }
        }

        /// <summary>
        /// 征讨奇谈的宝箱的资源磁盘路径
        /// </summary>
        public static string ZhaoHuiElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/ZhaoHui/ZhaoHuiElementView".
            get
            { return CombinePath(PrefabsUIsResourcePath, "ZhaoHui/ZhaoHuiElementView"); }
        }

        /// <summary>
        /// 荒野征服 击杀排行榜总伤害排行列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterTotalDamageOrShouQiRankElementViewResourcePath
        {
            get
            {
                // The ZhuangJiaMonster views from here on share the
                // "Prefabs/UIs/ZhuangJiaMonster/" prefix; this one ends in
                // "ZhuangJiaMonsterTotalDamageOrShouQiRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterTotalDamageOrShouQiRankElementView");
            }
        }

        /// <summary>
        /// 荒野征服 击杀排行榜其他玩家领取红包榜列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterOtherPlayerRedPacketElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterOtherPlayerRedPacketElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterOtherPlayerRedPacketElementView");
            }
        }

        /// <summary>
        /// 荒野征服 击杀排行榜自己领取红包榜列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterSelfRedPacketElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterSelfRedPacketElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterSelfRedPacketElementView");
            }
        }

        /// <summary>
        /// 荒野征服 击杀排行榜待领取红包榜列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterCanGainRedPacketElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterCanGainRedPacketElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterCanGainRedPacketElementView");
            }
        }

        /// <summary>
        /// 荒野征服 击杀排行榜持枪队抢红包记录列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterRobRedPacketJiLuElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterRobRedPacketJiLuElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterRobRedPacketJiLuElementView");
            }
        }

        /// <summary>
        /// 荒野征服 击杀排行榜总伤排行列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterRankingListTotalDamageAwardPreElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterRankingListTotalDamageAwardPreElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterRankingListTotalDamageAwardPreElementView");
            }
        }
        /// <summary>
        /// 荒野征服 击杀排行榜一击击杀排行列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterRankingListSingleDamageAwardPreElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterRankingListSingleDamageAwardPreElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterRankingListSingleDamageAwardPreElementView");
            }
        }

        /// <summary>
        /// 荒野征服 排行榜伤害排名列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterDamageRankElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterDamageRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterDamageRankElementView");
            }
        }

        /// <summary>
        /// 荒野征服 排行榜累计伤害排名列表视图项的资源磁盘路径
        /// </summary>
        public static string ZhuangJiaMonsterRankingListDamageRankElementViewResourcePath
        {
            get
            {
                // Ends in "ZhuangJiaMonsterRankingListDamageRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhuangJiaMonster/ZhuangJiaMonsterRankingListDamageRankElementView");
            }
        }


        /// <summary>
        /// 征讨奇谈 击杀排行榜总伤害排行列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotTotalDamageOrShouQiRankElementViewResourcePath
        {
            get
            {
                // Mirrors the ZhuangJiaMonster set under "Prefabs/UIs/BossMaginot/"; this one ends
                // in "BossMaginotTotalDamageOrShouQiRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotTotalDamageOrShouQiRankElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 击杀排行榜其他玩家领取红包榜列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotOtherPlayerRedPacketElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotOtherPlayerRedPacketElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotOtherPlayerRedPacketElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 击杀排行榜自己领取红包榜列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotSelfRedPacketElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotSelfRedPacketElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotSelfRedPacketElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 击杀排行榜待领取红包榜列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotCanGainRedPacketElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotCanGainRedPacketElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotCanGainRedPacketElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 击杀排行榜持枪队抢红包记录列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotRobRedPacketJiLuElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotRobRedPacketJiLuElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotRobRedPacketJiLuElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 击杀排行榜总伤排行列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotRankingListTotalDamageAwardPreElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotRankingListTotalDamageAwardPreElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotRankingListTotalDamageAwardPreElementView");
            }
        }
        /// <summary>
        /// 征讨奇谈 击杀排行榜一击击杀排行列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotRankingListSingleDamageAwardPreElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotRankingListSingleDamageAwardPreElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotRankingListSingleDamageAwardPreElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 排行榜伤害排名列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotDamageRankElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotDamageRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotDamageRankElementView");
            }
        }

        /// <summary>
        /// 征讨奇谈 排行榜累计伤害排名列表视图项的资源磁盘路径
        /// </summary>
        public static string BossMaginotRankingListDamageRankElementViewResourcePath
        {
            get
            {
                // Ends in "BossMaginotRankingListDamageRankElementView".
                return CombinePath(PrefabsUIsResourcePath, "BossMaginot/BossMaginotRankingListDamageRankElementView");
            }
        }
        /// <summary>
        /// 邮件追击 术语转背景的资源磁盘路径
        /// </summary>
        public static string ZhuiJiBackgroundUIViewResourcePath
        {
            get 
            {
                // Resolves to "Prefabs/UIs/JiaoFei/ZhuiJiBackgroundUIView".
                return CombinePath(PrefabsUIsResourcePath, "JiaoFei/ZhuiJiBackgroundUIView");
            }
        }
        /// <summary>
        /// 邮件追击 术语转背景的资源磁盘路径
        /// </summary>
        public static string ZhuiJiBackgroundUIViewResource2Path
        {
            get 
            {
                // Second variant, with "2" on the file name:
                // "Prefabs/UIs/JiaoFei/ZhuiJiBackgroundUIView2".
                return CombinePath(PrefabsUIsResourcePath, "JiaoFei/ZhuiJiBackgroundUIView2");
            }
        }

        /// <summary>
        /// 排行榜实战演习单个列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListShiZhanYanXiElementViewSingleResourcePath
        {
            get
            {
                // The RankingList entries share the "Prefabs/UIs/RankingList/" prefix and end in
                // "Single"; this one is "RankingListShiZhanYanXiElementViewSingle".
                return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListShiZhanYanXiElementViewSingle");
            }
        }

        /// <summary>
        /// 排行榜等级列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListLevelElementViewSingleResourcePath
        {
            get
            {
                // Ends in "RankingListLevelElementViewSingle".
                return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListLevelElementViewSingle");
            }
        }

        /// <summary>
        /// 排行榜战力列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListZhanLiElementViewSingleResourcePath
        {
            get
            {
                // Ends in "RankingListZhanLiElementViewSingle".
                return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListZhanLiElementViewSingle");
            }
        }

        /// <summary>
        /// 排行榜竞技场列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListJingJiChangElementViewSingleResourcePath
        {
            get
            {
                // Ends in "RankingListJingJiChangElementViewSingle".
                return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListJingJiChangElementViewSingle");
            }
        }

        /// <summary>
        /// 排行榜副本列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListFuBenElementViewSingleResourcePath
        {
            get
            {
                // Ends in "RankingListFuBenElementViewSingle".
                return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListFuBenElementViewSingle");
            }
        }

        /// <summary>
        /// 排行榜军团列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListJunTuanElementViewSingleResourcePath
        {
            // Ends in "RankingListJunTuanElementViewSingle".
            get 
            { return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListJunTuanElementViewSingle"); }
        }

        /// <summary>
        /// 排行榜试炼副本列表视图的资源磁盘路径
        /// </summary>
        public static string RankingListTankShiLianElementViewSingleResourcePath
        {
            get
            {
                // Ends in "RankingListTankShiLianElementViewSingle".
                return CombinePath(PrefabsUIsResourcePath, "RankingList/RankingListTankShiLianElementViewSingle");
            }
        }

        /// <summary>
        /// 邮件列表视图的资源磁盘路径
        /// </summary>
        public static string MailMainElementResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Mail/MailMainElementView.prefab".
                return CombinePath(PrefabsUIsResourcePath, "Mail/MailMainElementView.prefab");
            }
        }

        /// <summary>
        /// Chat私聊列表视图的资源磁盘路径
        /// </summary>
        public static string ChatPrivateElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Chat/ChatPrivateElementView".
                return CombinePath(PrefabsUIsResourcePath, "Chat/ChatPrivateElementView");
            }
        }

        /// <summary>
        /// 商城详情视图的资源磁盘路径
        /// </summary>
        public static string ShopDetailsElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Shop/ShopDetailsElementView".
                return CombinePath(PrefabsUIsResourcePath, "Shop/ShopDetailsElementView");
            }
        }
        /// <summary>
        /// 战场顾问商店详情视图的资源磁盘路径
        /// </summary>
        public static string BattleFieldAdviserShopDetailsElementViewResourcePath
        {
            get
            {
                // The file segment is a toggle view:
                // "Prefabs/UIs/BattlefieldAdviser/BattlefieldAdviserShopToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "BattlefieldAdviser/BattlefieldAdviserShopToggleElementView");
            }
        }

        /// <summary>
        /// 商城详情视图的资源磁盘路径
        /// </summary>
        public static string ShopMainElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Shop/ShopMainElementView".
                return CombinePath(PrefabsUIsResourcePath, "Shop/ShopMainElementView");
            }
        }
        /// <summary>
        /// 试炼演习扫荡列表视图的资源磁盘路径
        /// </summary>
        public static string ShiZhanYanXiSaoDangElementVeiwResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ShiZhanYanXi/ShiZhanYanXiSaoDangElementVeiw".
                return CombinePath(PrefabsUIsResourcePath, "ShiZhanYanXi/ShiZhanYanXiSaoDangElementVeiw");
            }
        }
        /// <summary>
        /// 试炼演习掉落列表视图的资源磁盘路径
        /// </summary>
        public static string ShiZhanYanXiDropElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ShiZhanYanXi/ShiZhanYanXiDropElementView".
                return CombinePath(PrefabsUIsResourcePath, "ShiZhanYanXi/ShiZhanYanXiDropElementView");
            }
        }

        /// <summary>
        /// 试炼副本判定的资源磁盘路径
        /// </summary>
        public static string ShiZhanYanXiStageBGResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ShiZhanYanXi/ShiZhanYanXiStageBG".
                return CombinePath(PrefabsUIsResourcePath, "ShiZhanYanXi/ShiZhanYanXiStageBG");
            }
        }

        /// <summary>
        /// 任务或者成就成就列表视图项的资源磁盘路径
        /// </summary>
        public static string RenWuChengJiuChengJiuElementViewSingleResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/RenWuChengJiu/RenWuChengJiuChengJiuElementView".
                return CombinePath(PrefabsUIsResourcePath, "RenWuChengJiu/RenWuChengJiuChengJiuElementView");
            }
        }
        /// <summary>
        /// 任务或者成就任务列表视图项的资源磁盘路径
        /// </summary>
        public static string RenWuChengJiuRenWuElementViewSingleResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/RenWuChengJiu/RenWuChengJiuRenWuElementView".
                return CombinePath(PrefabsUIsResourcePath, "RenWuChengJiu/RenWuChengJiuRenWuElementView");
            }
        }
        /// <summary>
        /// 争霸杂烩列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanZengYiElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhenYing/Kuang/JunTuanZengYiElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/Kuang/JunTuanZengYiElementView");
            }
        }
        /// <summary>
        /// 争霸矿石列表视图的资源磁盘路径
        /// </summary>
        public static string KuangShuElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhenYing/Kuang/KuangShuElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/Kuang/KuangShuElementView");
            }
        }
        /// <summary>
        /// 争霸敌军列表视图的资源磁盘路径
        /// </summary>
        public static string EnemyElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhenYing/Kuang/EnemyElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/Kuang/EnemyElementView");
            }
        }
        /// <summary>
        /// 争霸战报列表视图的资源磁盘路径
        /// </summary>
        public static string QuanFuZhanBaoElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/ZhenYing/Kuang/QuanFuZhanBaoElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/Kuang/QuanFuZhanBaoElementView");
            }
        }

        /// <summary>
        /// 七天任务签到列表视图的资源磁盘路径
        /// </summary>
        public static string SevenDaysMainTaskElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/SevenDays/SevenDaysMainTaskElementView".
                return CombinePath(PrefabsUIsResourcePath, "SevenDays/SevenDaysMainTaskElementView");
            }
        }
        /// <summary>
        /// 七天任务奖励预览列表视图的资源磁盘路径
        /// </summary>
        public static string SevenDaysRewardPreviewElementResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/SevenDays/SevenDaysRewardPreviewElementView".
                return CombinePath(PrefabsUIsResourcePath, "SevenDays/SevenDaysRewardPreviewElementView");
            }
        }
        /// <summary>
        /// 七天任务购买特价简单礼包窗口的视图的资源磁盘路径
        /// </summary>
        public static string SevenDaysMainBuyElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/SevenDays/SevenDaysMainBuyElementView".
                return CombinePath(PrefabsUIsResourcePath, "SevenDays/SevenDaysMainBuyElementView");
            }
        }
        /// <summary>
        /// 排行榜列表视图的资源磁盘路径
        /// </summary>
        public static string RankRewardPreviewElementViewResourcePath
        {
            get
            {
                // Lives under Matter despite its general name:
                // "Prefabs/UIs/Matter/RankRewardPreviewElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/RankRewardPreviewElementView");
            }
        }

        /// <summary>
        /// 概要来源列表视图的资源磁盘路径
        /// </summary>
        public static string MatterGainInfoElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Matter/MatterGainInfoElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterGainInfoElementView");
            }
        }

        /// <summary>
        /// 军团排行的资源磁盘路径
        /// </summary>
        public static string JunTuanRankChengYuanElementViewResourcePath
        {
            get
            {
                // The four JunTuan rank views share "Prefabs/UIs/JunTuan/Rank/"; this one ends in
                // "JunTuanRankChengYuanElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/Rank/JunTuanRankChengYuanElementView");
            }
        }

        /// <summary>
        /// 军团排行的资源磁盘路径
        /// </summary>
        public static string JunTuanRankQuanFuElementViewResourcePath
        {
            get
            {
                // Ends in "JunTuanRankQuanFuElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/Rank/JunTuanRankQuanFuElementView");
            }
        }

        /// <summary>
        /// 军团排行的资源磁盘路径
        /// </summary>
        public static string JunTuanRankShangHaiElementViewResourcePath
        {
            get
            {
                // Ends in "JunTuanRankShangHaiElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/Rank/JunTuanRankShangHaiElementView");
            }
        }

        /// <summary>
        /// 军团排行的资源磁盘路径
        /// </summary>
        public static string JunTuanRankJiangLiElementViewResourcePath
        {
            get
            {
                // Ends in "JunTuanRankJiangLiElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/Rank/JunTuanRankJiangLiElementView");
            }
        }

        /// <summary>
        /// 副本军需奖励数据项的资源磁盘路径
        /// </summary>
        public static string JunTuanSupplyAwardElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/FuBen/JunTuanSupplyAwardElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/FuBen/JunTuanSupplyAwardElementView");
            }
        }

        /// <summary>
        /// 副本军需奖励预览列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanSupplyAwardPreviewElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/JunTuan/FuBen/JunTuanSupplyAwardPreviewElementView".
                return CombinePath(PrefabsUIsResourcePath, "JunTuan/FuBen/JunTuanSupplyAwardPreviewElementView");
            }
        }

        /// <summary>
        /// 概要来源小界面视图的资源磁盘路径
        /// </summary>
        public static string MatterGainInfoSmallElementViewResourcePath
        {
            get
            {
                // Smaller sibling of MatterGainInfoElementView:
                // "Prefabs/UIs/Matter/MatterGainInfoSmallElementView".
                return CombinePath(PrefabsUIsResourcePath, "Matter/MatterGainInfoSmallElementView");
            }
        }
        /// <summary>
        /// 阵营世界地图建筑列表视图的资源磁盘路径
        /// </summary>
        public static string WorldMapBuildingElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/ZhenYing/WorldMap/ElementView/WorldMapBuildingElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/WorldMapBuildingElementView");
            }
        }
        /// <summary>
        /// 阵营世界地图小界面列表视图的资源磁盘路径
        /// </summary>
        public static string SmallWorldMapElementViewResourcePath
        {
            get
            {
                // Sits one level above the ElementView folder:
                // "Prefabs/UIs/ZhenYing/WorldMap/SmallWorldMap".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/SmallWorldMap");
            }
        }

        /// <summary>
        /// 阵营世界地图小界面列表视图的资源磁盘路径
        /// </summary>
        public static string TopNoticeResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Chat/TopNotice".
                return CombinePath(PrefabsUIsResourcePath, "Chat/TopNotice");
            }
        }
        /// <summary>
        /// 选择服务器列表视图的资源磁盘路径
        /// </summary>
        public static string LoginChooseServerElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Login/LoginChooseServerElementView".
                return CombinePath(PrefabsUIsResourcePath, "Login/LoginChooseServerElementView");
            }
        }

        /// <summary>
        /// 选择服务器列表视图的资源磁盘路径
        /// </summary>
        public static string LoginChooseToggleElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Login/LoginChooseToggleElementView".
                return CombinePath(PrefabsUIsResourcePath, "Login/LoginChooseToggleElementView");
            }
        }

        /// <summary>
        /// 玩法-更改战长头像的资源磁盘路径
        /// </summary>
        public static string HumanChangeTouXiangElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Human/HumanChangeTouXiangElementView".
                return CombinePath(PrefabsUIsResourcePath, "Human/HumanChangeTouXiangElementView");
            }
        }

        /// <summary>
        /// 玩法-更改战长相框的资源磁盘路径
        /// </summary>
        public static string HumanChangeTouXiangKuangElementViewResourcePath
        {
            get
            {
                // Frame variant of the entry above:
                // "Prefabs/UIs/Human/HumanChangeTouXiangKuangElementView".
                return CombinePath(PrefabsUIsResourcePath, "Human/HumanChangeTouXiangKuangElementView");
            }
        }
        /// <summary>
        /// 选择服务器列表视图的资源磁盘路径
        /// </summary>
        public static string JuDianListElementViewResourcePath
        {
            get
            {
                // The world-map list views share "Prefabs/UIs/ZhenYing/WorldMap/ElementView/";
                // this one ends in "JuDianListElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/JuDianListElementView");
            }
        }

        /// <summary>
        /// 选择矿赛列表视图的资源磁盘路径
        /// </summary>
        public static string YaoSaiListElementViewResourcePath
        {
            get
            {
                // Ends in "YaoSaiListElementView" in the same ElementView folder.
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/YaoSaiListElementView");
            }
        }
        /// <summary>
        /// 选择矿赛列表视图的资源磁盘路径
        /// </summary>
        public static string YouTianListElementViewResourcePath
        {
            get
            {
                // Ends in "YouTianListElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/YouTianListElementView");
            }
        }

        /// <summary>
        /// 战令矿列表视图的资源磁盘路径
        /// </summary>
        public static string ZhanLingKuangListElementViewResourcePath
        {
            get
            {
                // Ends in "ZhanLingKuangListElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/ZhanLingKuangListElementView");
            }
        }
        /// <summary>
        /// 军团列表视图的资源磁盘路径
        /// </summary>
        public static string JunTuanKuangListElementViewResourcePath
        {
            get
            {
                // Ends in "JunTuanKuangListElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/JunTuanKuangListElementView");
            }
        }
        /// <summary>
        /// 掠夺矿列表视图的资源磁盘路径
        /// </summary>
        public static string LueDuoKuangListElementViewResourcePath
        {
            get
            {
                // Ends in "LueDuoKuangListElementView".
                return CombinePath(PrefabsUIsResourcePath, "ZhenYing/WorldMap/ElementView/LueDuoKuangListElementView");
            }
        }
        /// <summary>
        /// 连续充值列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityLianXuChongZhiElementViewResourcePath
        {
            get
            {
                // Resolves to
                // "Prefabs/UIs/Activity/LianXuChongZhi/ActivityLianXuChongZhiElementView".
                return CombinePath(PrefabsUIsResourcePath, "Activity/LianXuChongZhi/ActivityLianXuChongZhiElementView");
            }
        }
        /// <summary>
        /// 连续充值活动奖励预览列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityLianXuChongZhiJiangLiYuLanElementViewResourcePath
        {
            // Same LianXuChongZhi folder: ".../ActivityLianXuChongZhiJiangLiYuLanElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "Activity/LianXuChongZhi/ActivityLianXuChongZhiJiangLiYuLanElementView"); }
        }

        /// <summary>
        /// 运营商任奖励列表列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityYunYouShangRenElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/Activity/ActivityYunYouShangRenElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityYunYouShangRenElementView"); }
        }

        /// <summary>
        /// 限时折扣列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityLimitTimeZheKouViewResourcePath
        {
            // Resolves to "Prefabs/UIs/Activity/LimitTimeZheKouElementView", a different file from
            // ActivityXianShiZheKouElementView.
            get { return CombinePath(PrefabsUIsResourcePath, "Activity/LimitTimeZheKouElementView"); }
        }
        /// <summary>
        /// 运营商任奖励列表列表视图的资源磁盘路径
        /// </summary>
        public static string ActivityYunYouShangRenRewardElementViewResourcePath
        {
            // Reward companion of the YunYouShangRen view:
            // "Prefabs/UIs/Activity/ActivityYunYouShangRenRewardElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "Activity/ActivityYunYouShangRenRewardElementView"); }
        }

        /// <summary>
        /// 反击战任务列表视图的资源磁盘路径
        /// </summary>
        public static string FanJiZhanMissionElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/FanJiZhan/FanJiZhanMissionElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "FanJiZhan/FanJiZhanMissionElementView"); }
        }

        /// <summary>
        /// 占领之路列表视图的资源磁盘路径
        /// </summary>
        public static string ZhanDiRankingElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/Activity/ZhanDiRankingElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "Activity/ZhanDiRankingElementView"); }
        }
        /// <summary>
        /// 王者争霸列表视图的资源磁盘路径
        /// </summary>
        public static string WangZheZhengBaAwardPreviewElementViewResourcePath
        {
            // Resolves to "Prefabs/UIs/WangZheZhengBa/WangZheZhengBaAwardPreviewElementView".
            get { return CombinePath(PrefabsUIsResourcePath, "WangZheZhengBa/WangZheZhengBaAwardPreviewElementView"); }
        }

        /// <summary>
        /// 新年活动玩家匹配结果视图的资源磁盘路径
        /// </summary>
        public static string IdiomRedEnvelopeElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Ball/RedEnvelope1", with a numbered file name and no
                // extension.
                return CombinePath(PrefabsUIsResourcePath, "Ball/RedEnvelope1");
            }
        }
        /// <summary>
        /// 红绿蓝拿星星视图的资源磁盘路径
        /// </summary>
        public static string IdiomBallGeXingHuaElementViewResourcePath
        {
            get
            {
                // Resolves to "Prefabs/UIs/Ball/BallGeXingHuaElementView".
                return CombinePath(PrefabsUIsResourcePath, "Ball/BallGeXingHuaElementView");
            }
        }
        #endregion
        #region appPaths

        /// <summary>
        /// appinfo描述文件名称
        /// </summary>
        public const string AppInfoName = "appinfo.json";

        /// <summary>
        /// 补丁版本描述文件名称
        /// </summary>
        public const string PatchVersionName = "patchversion.json";

        /// <summary>
        /// Not readonly. AfficheFilePath is computed from this name once, during type
        /// initialization, so assigning a new name later leaves AfficheFilePath pointing at the old
        /// file.
        /// </summary>
        public static string AfficheFileName = "affiche.json";
        /// <summary>
        /// Changed at run time through SetServerList, which also rebuilds ServerListFilePath;
        /// assigning this field directly would leave the name and the path out of step.
        /// </summary>
        public static string ServerListFileName = "serverlist.json";
        // 登录后的公告是 Archive 目录下 afficheAfterLogin.json

        public static string UpdateTableDataName = "updatetable.bytes";
        /// <summary>
        /// Read once when UpdateConfigPath is initialized. That path sits one folder below
        /// ArchivePath, in the sub-folder named by the value Version.GetAndroidAppVersion()
        /// returns.
        /// </summary>
        public static string UpdateConfigName = "updateconfig.bytes";
        /// <summary>
        /// 热更代码名称
        /// </summary>
        public static string InjectFixCodeName = "assembly-csharp.patch.bytes";
        /// <summary>
        /// 成语路径
        /// </summary>
        public static string IdiomFolderName = "idioms";
        /// <summary>
        /// 成语解释路径
        /// </summary>
        public static string IdiomExplainFolderName = "idiomsExplain";
        /// <summary>
        /// 成语词典解释路径
        /// </summary>
        public static string IdiomDictionariesName = "idiomDictionaries";
        /// <summary>
        /// 成语词典解释路径
        /// </summary>
        public static string IdiomXiuLianDictionariesName = "xiulian";
        /// <summary>
        /// 成语挑战路径
        /// </summary>
        public static string IdiomXiuLianName = "idiomsXiuLian";
        /// <summary>
        /// 诗词补全
        /// </summary>
        public static string IdiomPoemName = "poem";
        /// <summary>
        /// 持久化路径
        /// </summary>
        public static readonly string ArchivePath = CombinePath(PersistentDataPath, "archive");
        /// <summary>
        /// 持久化路径
        /// </summary>
        public static readonly string AppInfoFilePath = CombinePath(ArchivePath, AppInfoName);
        /// <summary>
        /// 下载解压路径
        /// </summary>
        public static readonly string DownloadArchivePath = CombinePath(ArchivePath, Version.GetAndroidAppVersion());

        /// <summary>
        /// 补丁版本文件路径
        /// </summary>
        public static string PatchVersionPath = CombinePath(ArchivePath, PatchVersionName);
        /// <summary>
        /// 公告文件
        /// </summary>
        public static string AfficheFilePath = CombinePath(ArchivePath, AfficheFileName);

        /// <summary>
        /// 登录后的公告
        /// </summary>
        public const string AfficheAfterLoginFileName = "afficheAfterLogin.json";
        /// <summary>
        /// 登录后的公告文件
        /// </summary>
        public static readonly string AfficheAfterLoginFilePath = CombinePath(ArchivePath, AfficheAfterLoginFileName);


        /// <summary>
        /// 服务器列表文件
        /// </summary>
        public static string ServerListFilePath = CombinePath(ArchivePath, ServerListFileName);

        /// <summary>
        /// 更新表数据
        /// </summary>
        public static string UpdateTableDataPath = CombinePath(ArchivePath, Version.GetAndroidAppVersion(), UpdateTableDataName);
        /// <summary>
        /// 更新配置
        /// </summary>
        public static string UpdateConfigPath = CombinePath(ArchivePath, Version.GetAndroidAppVersion(), UpdateConfigName);
        /// <summary>
        /// 代码热更新路径
        /// </summary>
        public static string InjectFixCodePath = CombinePath(ArchivePath, Version.GetAndroidAppVersion(), InjectFixCodeName);
        /// <summary>
        /// 成语路径
        /// </summary>
        public static string IdiomFolderPath = CombinePath(ArchivePath, IdiomFolderName);
        /// <summary>
        /// 成语路径
        /// </summary>
        public static string IdiomExplainFolderPath = CombinePath(ArchivePath, IdiomExplainFolderName);
        /// <summary>
        /// 词典解释路径
        /// </summary>
        public static string IdiomDictionariesFolderPath = CombinePath(ArchivePath, IdiomDictionariesName);
        /// <summary>
        /// 修炼词典解释
        /// </summary>
        public static string IdiomXiuLianDictionariesFolderPath = CombinePath(ArchivePath, IdiomXiuLianDictionariesName);
        /// <summary>
        /// 成语挑战路径
        /// </summary>
        public static string IdiomXiuLianFolderPath = CombinePath(ArchivePath, IdiomXiuLianName);
        /// <summary>
        /// 诗词补全
        /// </summary>
        public static string IdiomPoemFolderPath = CombinePath(ArchivePath, IdiomPoemName);

        /// <summary>
        /// 成语词典的文件路径
        /// </summary>
        public static string IdiomCDNFilePath = "https://cdn.example/smallgame/question/mission/chengyu{0}.json";
        /// <summary>
        /// 成语解释的文件路径
        /// </summary>
        public static string IdiomExplainCDNFilePath = "https://cdn.example/smallgame/question/idiomsExplain/idiomExplain{0}.json";

        /// <summary>
        /// 成语挑战的文件路径
        /// </summary>
        public static string IdiomTiaoZhanCDNFilePath = "https://cdn.example/smallgame/chengyu/idiomsTiaoZhan/chengyu{0}.json";
        /// <summary>
        /// 成语挑战解释的文件路径
        /// </summary>
        public static string IdiomTiaoZhanExplainCDNFilePath = "https://cdn.example/smallgame/chengyu/idiomsTiaoZhanExplain/idiomExplain{0}.json";
        /// <summary>
        /// 成语挑战的文件路径
        /// </summary>
        public static string IdiomXiuLianCDNFilePath = "https://cdn.example/smallgame/chengyu/idiomsXiuLian/idiomXiuLian{0}.json";

        /// <summary>
        /// Explicit static constructor. All static field initializers in the class run first, in
        /// textual order, so ArchivePath and AppInfoFilePath are already set here. It runs once,
        /// before the first access to any static field, property or method; constants are inlined
        /// at compile time and do not trigger it.
        /// </summary>
        static PathUtils()
        {
            // Creates the archive folder, with any missing parents, before other code reads or
            // writes files under ArchivePath through this class. It does nothing if the folder
            // already exists.
            DirectoryCreate(ArchivePath, true);
            // Logs the resolved app-info location once per type initialization, which makes the
            // platform's persistent folder visible in the log.
            LogManager.Log("AppInfoFilePath:" + AppInfoFilePath);
        }

        /// <summary>
        /// 持久化路径
        /// </summary>
        public static string BuildPackageDataFilePath
        {
            get
            {
                // Starts from RootPath, so the ".." stays in the text. With AssetsPath
                // "/proj/Assets" the result is
                // "/proj/Assets/../BuildTools/Tools/BuildPackageData.json", which resolves to
                // "/proj/BuildTools/Tools/BuildPackageData.json".
                return CombinePath(RootPath, "BuildTools/Tools/BuildPackageData.json");
            }
        }
        #endregion

        #region icon路径
        /// <summary>
        /// icon主菜单资源磁盘路径
        /// </summary>
        public const string UICanvasResourcePath = "Prefabs/UIs/UICanvas.prefab";
        #endregion

        #region 文件和目录方法
        /// <summary>
        /// 创建路径下所指定的文件夹
        /// </summary>
        /// <param name="dirName">文件夹名称</param>
        /// <param name="recursive">是否递归创建父文件夹</param>
        public static void DirectoryCreate(string dirName, bool recursive = true)
        {
            // Quick exit on the string form: an existing folder returns at once, without
            // allocating a DirectoryInfo.
            if (Directory.Exists(dirName))
            {
                // 存在则不重建
                return;
            }

            // Hands off to the DirectoryInfo overload, which walks up to the first existing
            // ancestor.
            DirectoryCreate(new DirectoryInfo(dirName), recursive);
        }
        /// <summary>
        /// 创建路径下所指定的文件夹
        /// </summary>
        /// <param name="dirInfo">文件夹信息</param>
        /// <param name="recursive">是否递归创建父文件夹</param>
        public static void DirectoryCreate(DirectoryInfo dirInfo, bool recursive = true)
        {
            // Also the base case of the recursion below: once an ancestor that exists is reached,
            // the calls start to unwind.
            if (dirInfo.Exists)
            {
                // 存在则不重建
                return;
            }
            // Parents are created before the child, top-down as the recursion unwinds. Example:
            // with only "/a" present, creating "/a/b/c" recurses to "/a/b", which sees "/a" exists
            // and creates "/a/b"; control then returns and "/a/b/c" is created. With recursive
            // false this block is skipped and Create is called straight away.
            if (recursive && dirInfo.Parent != null && !dirInfo.Parent.Exists)
            {
                // 直接递归到上级目录结构创建必要的子目录
                DirectoryCreate(dirInfo.Parent, true);
            }
            dirInfo.Create();
        }
        /// <summary>
        /// 剪切文件夹
        /// </summary>
        public static void DirectoryMove(string sourceDirName, string destDirName)
        {
            // A missing source makes the move a silent no-op; no error is logged and the
            // destination is left untouched.
            if (!Directory.Exists(sourceDirName))
            {
                return;
            }

            // The move is done as a copy followed by a delete. If the copy throws, the delete is
            // never reached and the source stays in place.
            DirectoryCopy(sourceDirName, destDirName);
            // Removes the whole source tree, including empty sub-folders that DirectoryCopy does
            // not reproduce at the destination.
            DirectoryDelete(sourceDirName);
        }
        /// <summary>
        /// 复制文件夹
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName)
        {
            // With a missing source nothing is copied, and the destination is not created either.
            if (!Directory.Exists(sourceDirName))
            {
                return;
            }

            // Only the destination root is created here, so even a source with no files leaves an
            // empty destination folder behind.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Walks every file in the source tree, using pattern "*" recursively. Only files are
            // visited, so empty sub-folders are not recreated at the destination.
            foreach (var filePath in GetFilesInDirectory(sourceDirName))
            {
                // Keeps the sub-folder layout. Example: for source "/s", the file "/s/a/b.txt"
                // gives relative path "a/b.txt", and a file lying directly in "/s" gives just its
                // name.
                var relativePath = MakeRelativePath(sourceDirName, filePath);
                // With destination "/d", the example above lands at "/d/a/b.txt"; CombinePath
                // keeps forward slashes throughout.
                var destPath = CombinePath(destDirName, relativePath);
                FileUtils.FileCopy(filePath, destPath);
            }
        }
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dirName">文件夹名称</param>
        /// <param name="recursive">是否递归删除文件及子文件夹</param>
        public static void DirectoryDelete(string dirName, bool recursive = true)
        {
            // A folder that is not there needs no deletion, so the call returns without logging.
            if (!Directory.Exists(dirName))
            {
                // 文件夹不存在则不用删除
                return;
            }

            if (recursive)
            {
                // Depth-first: each sub-folder is emptied and removed before this folder's own
                // files, so the closing Directory.Delete finds this folder empty.
                var directories = Directory.GetDirectories(dirName);
                foreach (var directory in directories)
                {
                    DirectoryDelete(directory, recursive);
                }
            }

            // With recursive false, sub-folders are left in place, and the closing
            // Directory.Delete, which only removes empty folders, throws an IOException for a
            // folder that still has them.
            var files = Directory.GetFiles(dirName);
            foreach (var file in files)
            {
                var attributes = File.GetAttributes(file);
                // Tests the ReadOnly bit, because File.Delete refuses read-only files. Inside the
                // branch the bit is known to be set, so the XOR clears it and leaves the other
                // attributes as they were.
                if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // 去掉readonly只读属性才能删除
                    File.SetAttributes(file, attributes ^ FileAttributes.ReadOnly);
                }
                File.Delete(file);
            }

            // Deleted only after its contents are gone, which is why the order of the two loops
            // above matters.
            Directory.Delete(dirName);
        }
        /// <summary>
        /// 删除文件夹下的子文件，不包括子文件夹
        /// </summary>
        /// <param name="dirName"></param>
        /// <param name="pattern"></param>
        public static void DirectoryDeleteOnlyFiles(string dirName, string pattern="*")
        {
            // Unlike DirectoryDelete, this leaves the folder and every sub-folder in place. It
            // only removes top-level files matching the pattern (default "*", e.g. "*.tmp" for
            // temporary files).
            if (!Directory.Exists(dirName))
            {
                return;
            }

            var files = Directory.GetFiles(dirName, pattern);
            foreach (var file in files)
            {
                // Same read-only handling as DirectoryDelete: the XOR clears a bit that is known
                // to be set in this branch.
                var attributes = File.GetAttributes(file);
                if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // 去掉readonly只读属性才能删除
                    File.SetAttributes(file, attributes ^ FileAttributes.ReadOnly);
                }
                File.Delete(file);
            }
        }
        /// <summary>
        /// 获取指定文件夹下的所有文件路径
        /// </summary>
        /// <param name="dirName">文件夹名称</param>
        /// <param name="pattern">搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        /// <returns>文件全名称列表（包括目录）</returns>
        public static List<string> GetFilesInDirectory(string dirName, string pattern = "*", bool recursive = true)
        {
            // The check logs an error even when the folder simply does not exist, then returns a
            // new empty list rather than null, so callers can iterate the result without a null
            // check.
            if (!IsDirectory(dirName))
            {
                LogManager.LogError("GetFilesInDirectory path is not directory : ", dirName);
                return new List<string>();
            }

            // Delegates to the DirectoryInfo overload, which repeats the check because that
            // overload is public and is also the target of the recursion.
            return GetFilesInDirectory(new DirectoryInfo(dirName), pattern, recursive);
        }
        /// <summary>
        /// 获取指定文件夹下的所有文件路径
        /// </summary>
        /// <param name="dirNames">文件夹名称</param>
        /// <param name="pattern">搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        /// <returns>文件全名称列表（包括目录）</returns>
        public static List<string> GetFilesInDirectories(string[] dirNames, string pattern = "*", bool recursive = true)
        {
            // Null or empty input returns an empty list without logging.
            if (dirNames == null || dirNames.Length == 0)
            {
                return new List<string>();
            }

            DirectoryInfo[] dirInfos = new DirectoryInfo[dirNames.Length];
            // Every entry is checked before any is scanned. One entry that is not an existing
            // folder logs an error and makes the whole call return an empty list, even if other
            // entries were valid.
            for (int i = 0, count = dirNames.Length; i < count; i++)
            {
                if (!IsDirectory(dirNames[i]))
                {
                    LogManager.LogError("GetFilesInDirectory path is not directory : ", dirNames[i]);
                    return new List<string>();
                }
                dirInfos[i] = new DirectoryInfo(dirNames[i]);
            }

            // Every entry is a confirmed folder by now; the DirectoryInfo overload does the
            // scanning.
            return GetFilesInDirectories(dirInfos, pattern, recursive);
        }
        /// <summary>
        /// 获取指定文件夹下的所有文件路径
        /// </summary>
        /// <param name="directoryInfo">文件夹信息</param>
        /// <param name="pattern">搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        /// <returns>文件全名称列表（包括目录）</returns>
        public static List<string> GetFilesInDirectory(DirectoryInfo directoryInfo, string pattern, bool recursive = true)
        {
            if (!IsDirectory(directoryInfo.FullName))
            {
                LogManager.LogError("GetFilesInDirectory path is not directory : ", directoryInfo.FullName);
                return new List<string>();
            }

            var list = new List<string>();
            if (!directoryInfo.Exists && pattern.Trim() == string.Empty)
            {
                return list;
            }

            try
            {
                // GetFiles applies the wildcard to this folder only, e.g. "*.json". If it throws,
                // for instance on access denial, the exception is logged, this folder adds no
                // files, and the sub-folder walk below still runs.
                foreach (var file in directoryInfo.GetFiles(pattern))
                {
                    list.Add(file.FullName);
                }
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex);
            }

            // Result order: this folder's files first, then each child subtree in the order
            // GetDirectories returns them.
            if (recursive)
            {
                // GetDirectories sits outside the try, so an exception while listing sub-folders
                // goes to the caller instead of being logged.
                foreach (var childDirectory in directoryInfo.GetDirectories())
                {
                    // The recursive call leaves out the third argument, so its default of true
                    // keeps the recursion going through every deeper level.
                    list.AddRange(GetFilesInDirectory(childDirectory, pattern));
                }
            }

            return list;
        }
        /// <summary>
        /// 获取指定文件夹下的所有文件路径
        /// </summary>
        /// <param name="directoryInfos">文件夹信息</param>
        ///  <param name="pattern">搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        /// <returns>文件全名称列表（包括目录）</returns>
        public static List<string> GetFilesInDirectories(DirectoryInfo[] directoryInfos, string pattern, bool recursive = true)
        {
            // Files from all folders are appended into one list. A file shows up twice when two
            // entries overlap, e.g. a folder and one of its own sub-folders.
            var list = new List<string>();
            foreach (var directoryInfo in directoryInfos)
            {
                if (!IsDirectory(directoryInfo.FullName))
                {
                    LogManager.LogError("GetFilesInDirectory path is not directory : ", directoryInfo.FullName);
                    // Unlike the string overload, a bad entry stops the loop with break. Files
                    // gathered from earlier entries are still returned; later entries are skipped.
                    break;
                }

                if (!directoryInfo.Exists && pattern.Trim() == string.Empty)
                {
                    continue;
                }

                try
                {
                    // Per-folder errors are logged and scanning moves on, the same as in the
                    // single-folder overload.
                    foreach (var file in directoryInfo.GetFiles(pattern))
                    {
                        list.Add(file.FullName);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogException(ex);
                }

                if (recursive)
                {
                    foreach (var childDirectory in directoryInfo.GetDirectories())
                    {
                        // Sub-folders are handed to the single-folder overload, which recurses
                        // fully.
                        list.AddRange(GetFilesInDirectory(childDirectory, pattern));
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// 获取指定文件夹下匹配多种模式的所有文件路径
        /// </summary>
        /// <param name="dirName">文件夹名称</param>
        /// <param name="patterns">一组搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        /// <returns>文件全名称列表（包括目录）</returns>
        public static List<string> GetMultiFilesInDirectory(string dirName, string[] patterns, bool recursive = true)
        {
            if (!IsDirectory(dirName))
            {
                // Same contract as GetFilesInDirectory: an error is logged and an empty list is
                // returned for a missing or non-folder path.
                LogManager.LogError("GetMultiFilesInDirectory path is not directory : ", dirName);
                return new List<string>();
            }

            return GetMultiFilesInDirectory(new DirectoryInfo(dirName), patterns, recursive);
        }
        /// <summary>
        /// 获取指定文件夹下匹配多种模式的所有文件路径
        /// </summary>
        /// <param name="directoryInfo">文件夹信息</param>
        /// <param name="patterns">一组搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        /// <returns>文件全名称列表（包括目录）</returns>
        public static List<string> GetMultiFilesInDirectory(DirectoryInfo directoryInfo, string[] patterns, bool recursive = true)
        {
            // Repeated here because this overload is public and can be called directly with any
            // DirectoryInfo.
            if (!IsDirectory(directoryInfo.FullName))
            {
                LogManager.LogError("GetMultiFilesInDirectory path is not directory : ", directoryInfo.FullName);
                return new List<string>();
            }

            var list = new List<string>();
            // One full scan per pattern, with the results concatenated in the order the patterns
            // are given. Nothing is de-duplicated, so a file matching both "*.png" and "icon*" is
            // listed twice.
            foreach (var pattern in patterns)
            {
                list.AddRange(GetFilesInDirectory(directoryInfo, pattern, recursive));
            }

            return list;
        }
        /// <summary>
        /// 删除指定文件夹下以指定模式名称的文件
        /// </summary>
        /// <param name="dirName">文件夹名称</param>
        /// <param name="pattern">搜索的名称过滤器（可以使用* ?）</param>
        /// <param name="recursive">是否包括子文件夹</param>
        public static void DeleteFilesInDirectory(string dirName, string pattern, bool recursive = true)
        {
            if (!IsDirectory(dirName))
            {
                // A missing or non-folder path is logged and nothing is deleted.
                LogManager.LogError("DeleteFilesInDirectory path is not directory : ", dirName);
                return;
            }

            DeleteFilesInDirectory(new DirectoryInfo(dirName), pattern, recursive);
        }
        /// <summary>
        /// 删除指定文件夹下以指定模式名称的文件
        /// </summary>
        /// <param name="directoryInfo">文件夹信息</param>
        /// <param name="pattern">名称过滤器（可以使用*?）</param>
        /// <param name="isRecursion">是否包括子文件夹</param>
        public static void DeleteFilesInDirectory(DirectoryInfo directoryInfo, string pattern, bool isRecursion = true)
        {
            // Checked again because this overload is public and is also reached through recursion.
            if (!IsDirectory(directoryInfo.FullName))
            {
                LogManager.LogError("DeleteFilesInDirectory path is not directory : ", directoryInfo.FullName);
                return;
            }

            // A blank or whitespace-only pattern deletes nothing and returns, so an empty pattern
            // never matches everything.
            if (!directoryInfo.Exists || pattern.Trim() == string.Empty)
            {
                return;
            }
            try
            {
                // Deletes the matching files in this folder. The first failure is logged and ends
                // deletion in this folder, so any remaining matches stay, but the recursion below
                // still visits the sub-folders.
                foreach (var file in directoryInfo.GetFiles(pattern))
                {
                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex);
            }

            // With isRecursion false only this folder's own files are affected.
            if (!isRecursion)
            {
                return;
            }
            foreach (var childDirectory in directoryInfo.GetDirectories())
            {
                // The recursive call uses the default isRecursion of true, so the whole subtree
                // below is covered.
                DeleteFilesInDirectory(childDirectory, pattern);
            }
        }
        /// <summary>
        /// 判断指定路径是否是一个文件夹
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>路径是否是一个文件夹</returns>
        public static bool IsDirectory(string path)
        {
            // Directory.Exists is tested first so that File.GetAttributes, which throws for a
            // missing path, only runs on existing entries. Null or empty paths give false.
            return Directory.Exists(path) && ((File.GetAttributes(path) & FileAttributes.Directory) == FileAttributes.Directory);
        }
        /// <summary>
        /// 是否是空文件夹
        /// </summary>
        public static bool IsEmptyDirectory(string path)
        {
            // A path that is missing or is not a folder counts as empty, so callers get true
            // rather than an error.
            if (!IsDirectory(path))
            {
                return true;
            }

            // Counts files in the whole subtree with pattern "*". A folder that holds only empty
            // sub-folders is therefore reported as empty.
            return GetFilesInDirectory(path).Count <= 0;
        }
        /// <summary>
        /// 创建从起始路径到目标路径的相对路径
        /// </summary>
        /// <param name="fromPath">起始路径（可以是文件名，会只取目录路径）</param>
        /// <param name="toPath">目标路径</param>
        public static string MakeRelativePath(string fromPath, string toPath)
        {
            // Either end null or empty gives an empty string rather than an exception.
            if (string.IsNullOrEmpty(fromPath) || string.IsNullOrEmpty(toPath))
            {
                return string.Empty;
            }

            var fromFullPath = Path.GetFullPath(fromPath);
            // Both ends are reduced to folders. Anything that is not an existing folder, including
            // a path that does not exist yet, is treated as a file and replaced by its parent
            // folder.
            if (!IsDirectory(fromFullPath))
            {
                fromFullPath = Path.GetDirectoryName(fromFullPath);
            }
            var toFullPath = Path.GetFullPath(toPath);
            if (!IsDirectory(toFullPath))
            {
                toFullPath = Path.GetDirectoryName(toFullPath);
            }

            // Path.GetDirectoryName returns null for a root such as "/", so that case ends here
            // with an empty result.
            if (fromFullPath == null || toFullPath == null)
            {
                return string.Empty;
            }

            string relativePath;
            // Same folder on both ends: from "/a/b" to "/a/b/x.txt" the result is just "x.txt".
            if (new Uri(fromFullPath) == new Uri(toFullPath))
            {
                // 自身目录的情况下直接取目标文件路径名称
                relativePath = Path.GetFileName(toPath);
            }
            else
            {
                // Appending "." makes the base URI end in a slash once its dot segment is
                // normalised, so MakeRelativeUri treats the base as a folder. Without it, the last
                // folder name would be taken as a file and dropped from the base.
                fromFullPath = CombinePath(fromFullPath, ".");
                Uri uriFromPath = new Uri(fromFullPath);
                Uri uriToPath = new Uri(toFullPath);
                // MakeRelativeUri percent-encodes characters such as spaces, and unescaping turns
                // "my%20dir" back into "my dir". Example: from "/a/b" to "/a/x/f.txt", the value
                // at this point is "../x".
                relativePath = Uri.UnescapeDataString(uriFromPath.MakeRelativeUri(uriToPath).ToString());
                // Converts the URI's forward slashes to the platform separator. On Windows that
                // gives backslashes; CombinePath below turns them back to forward slashes when a
                // file name is appended.
                relativePath = relativePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                // Tests the original toPath: for a folder target the relative folder path is
                // returned as it stands.
                if (!IsDirectory(toPath))
                {
                    // Puts back the file name dropped when toPath was reduced to its folder:
                    // "../x" becomes "../x/f.txt".
                    relativePath = CombinePath(relativePath, Path.GetFileName(toPath));
                }
            }

            return relativePath;
        }
        /// <summary>
        /// 合并连接路径
        /// </summary>
        public static string CombinePath(params string[] paths)
        {
            // Called with no arguments, it logs an error and returns an empty string instead of
            // throwing.
            if (paths.Length == 0)
            {
                LogManager.LogError("CombinePath paths is empty");
                return string.Empty;
            }

            // Every part has its backslashes converted, so the result always uses forward slashes.
            // The first part always gets a trailing separator, which means a one-argument call
            // returns e.g. "Configs/" rather than "Configs".
            string firstPath = paths[0].Replace("\\", "/");
            var builder = new StringBuilder();
            string separator = "/";
            if (!firstPath.EndsWith(separator))
            {
                firstPath += separator;
            }
            builder.Append(firstPath);
            for (int i = 1; i < paths.Length; i++)
            {
                string nextPath = paths[i].Replace("\\", "/");
                // Strips only one leading slash per part. Trace: ("C:\\Data\\", "/sub/",
                // "file.txt") appends "C:/Data/", then "sub/", then "file.txt", giving
                // "C:/Data/sub/file.txt".
                if (nextPath.StartsWith("/"))
                {
                    nextPath = nextPath.Substring(1);
                }

                // Middle parts get exactly one trailing separator added if they lack one. The last
                // part is appended as given, so its own trailing slash is kept: (AssetsPath,
                // "../") ends with "../".
                if (i != paths.Length - 1)
                {
                    // 不是最后一个添加路径分隔符
                    if (nextPath.EndsWith("/"))
                    {
                        nextPath = nextPath.Substring(0, nextPath.Length - 1) + separator;
                    }
                    else
                    {
                        nextPath = nextPath + separator;
                    }
                }
                builder.Append(nextPath);
            }

            return builder.ToString();
        }
        /// <summary>
        /// 获取路径斜杠命名不带扩展名的字符串
        /// </summary>
        public static string GetPathWithoutExtension(string path)
        {
            // Null or empty input is passed back unchanged.
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }

            // Cuts at the last dot in the whole string: "UI/Atlases/Icon.png" gives
            // "UI/Atlases/Icon", and "a.b/c.d" gives "a.b/c". A path with no dot comes back
            // unchanged.
            var index = path.LastIndexOf('.');
            if (index < 0 || index >= path.Length)
            {
                return path;
            }

            return path.Substring(0, index);
        }

        /// <summary>
        /// 获取扩展名不带点
        /// </summary>
        public static string GetExtensionWithoutPoint(string name)
        {
            // Path.GetExtension takes the part after the last dot of the file name, so
            // "pack.tar.gz" gives "gz". A name without an extension gives an empty string.
            var extension = Path.GetExtension(name);
            if (string.IsNullOrEmpty(extension))
            {
                return extension;
            }

            // Skips the first character only when it is a dot, then returns the remainder.
            if (extension[0] != '.')
            {
                return extension;
            }

            return extension.Substring(1);
        }
        /// <summary>
        /// 获取扩展名带点
        /// </summary>
        public static string GetExtensionWithPoint(string name)
        {
            // Null or empty input is returned as is.
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }

            // Path.GetExtension already includes the leading dot: "Configs/UIs/UIConfig.json"
            // returns ".json", and a name without an extension returns an empty string.
            string extension = Path.GetExtension(name);
            if (!string.IsNullOrEmpty(extension) && !extension.StartsWith("."))
            {
                return StringUtils.LinkText(".", extension);
            }

            return extension;
        }
        /// <summary>
        /// 路径字符串改成资源名称
        /// </summary>
        public static string PathToNameString(string pathString)
        {
            // Separators become underscores, outer whitespace is trimmed and everything is
            // lowercased. Example: "Prefabs/UIs\\Login " becomes "prefabs_uis_login". This is the
            // same transform as GetPatchBundleKeyFromAssetPath.
            return pathString.Replace("/", "_").Replace("\\", "_").Trim().ToLower();
        }
        /// <summary>
        /// 删除编辑器的文件夹
        /// </summary>
        public static void DeleteUnityDirectory(string path)
        {
            // Removes the folder tree first, then the sibling meta file the Unity editor keeps for
            // each asset folder.
            DirectoryDelete(path);
            // Path.ChangeExtension maps "Assets/Foo" to "Assets/Foo.meta", the folder's meta file.
            FileUtils.FileDelete(Path.ChangeExtension(path, "meta"));
        }
        /// <summary>
        /// 获取目录的子目录
        /// </summary>
        public static DirectoryInfo[] GetChildDirectorys(string path)
        {
            // Lists only immediate children. There is no existence check, so
            // DirectoryInfo.GetDirectories throws DirectoryNotFoundException for a missing path.
            return new DirectoryInfo(path).GetDirectories();
        }

        public static void SetServerList(string serverList)
        {
            // The name is assigned before the path because the path is rebuilt from it.
            ServerListFileName = serverList;
            // Afterwards ServerListFilePath is ArchivePath plus the new name, e.g.
            // "serverlist_test.json" gives ArchivePath + "/serverlist_test.json".
            ServerListFilePath = CombinePath(ArchivePath, ServerListFileName);
        }
        #endregion
        #region 路径和md5转换
        /// <summary>
        /// 取得全AssetPath的文件完整路径
        /// GetFullPathFromAssetPath("Assets/Resources/Configs/UIs/UIConfig.json")
        ///-->E:/MyProject/SeveNDay/Unity/Assets/Resources/Configs/UIs/UIConfig.json
        /// </summary>
        public static string GetFullPathFromAssetPathWithExtension(string assetPath)
        {
            // Chains two conversions. "Assets/Resources/Configs/UIs/UIConfig.json" becomes
            // "Configs/UIs/UIConfig.json", and then AssetsPath + "/Resources/" + that. An asset
            // path outside Assets/Resources becomes an empty resource path, and the result is then
            // just the Resources folder with a trailing slash.
            return GetFullPathFromResourcePath(GetResourcePathFromAssetPathWithExtension(assetPath));
        }
        /// <summary>
        /// 取得全AssetPath的文件完整路径
        /// GetFullPathFromAssetPath("Assets/Resources/Configs/UIs/UIConfig.json")
        ///-->E:/MyProject/SeveNDay/Unity/Assets/Resources/Configs/UIs/UIConfig
        /// </summary>
        public static string GetFullPathFromAssetPath(string assetPath)
        {
            // Same chain with the extension removed first: the example gives AssetsPath +
            // "/Resources/Configs/UIs/UIConfig". No extension is added back.
            return GetFullPathFromResourcePath(GetResourcePathFromAssetPath(assetPath));
        }
        /// <summary>
        /// GetFullPathFromResourcePath("Configs/UIs/UIConfig.json")
        /// -->E:/MyProject/SeveNDay/Unity/Assets/Resources/Configs/UIs/UIConfig.json
        /// </summary>
        public static string GetFullPathFromResourcePath(string resourcePath)
        {
            // Three-part combine: "Configs/UIs/UIConfig.json" gives AssetsPath +
            // "/Resources/Configs/UIs/UIConfig.json". An empty resource path gives the Resources
            // folder with a trailing slash.
            return CombinePath(AssetsPath, ResourcesName, resourcePath);
        }
        /// <summary>
        /// 得到文件的路径，去除Resources部分
        /// E:/MyProject/SeveNDay/Unity/Assets/Resources/Configs/UIs/UIConfig.json-->("Configs/UIs/UIConfig.json")
        /// </summary>
        public static string GetResourcePathFromFullPath(string fileFullPath)
        {
            // Takes the path relative to the Resources folder through MakeRelativePath, keeping
            // the extension. AssetsPath + "/Resources/Configs/UIs/UIConfig.json" gives
            // "Configs/UIs/UIConfig.json"; a file lying directly in Resources gives just its name.
            return MakeRelativePath(CombinePath(AssetsPath, ResourcesName), fileFullPath);
        }
        /// <summary>
        /// asset路径，有extension
        /// </summary>
        public static string GetAssetPathFromFullPath(string fileFullPath)
        {
            // Prefixes "Assets" to the path relative to AssetsPath: AssetsPath +
            // "/Scenes/Main.unity" gives "Assets/Scenes/Main.unity", with forward slashes.
            return CombinePath(AssetsName, MakeRelativePath(AssetsPath, fileFullPath));
        }
        /// <summary>
        /// 把资源路径名称改成补丁包的键值
        /// </summary>
        public static string GetPatchBundleKeyFromAssetPath(string assetPath)
        {
            // Same transform as PathToNameString: "Assets/UI/Main_Atlas.png" becomes
            // "assets_ui_main_atlas.png".
            return assetPath.Replace("/", "_").Replace("\\", "_").Trim().ToLower();
        }
        /// <summary>
        /// 把补丁包的键值改成资源路径名称
        /// </summary>
        public static string GetAssetPathFromPatchBundleKey(string patchBundleKey)
        {
            // Every underscore becomes a slash, including underscores that were part of the
            // original names, and the original case is not restored. So "assets_ui_main_atlas.png"
            // comes back as "assets/ui/main/atlas.png".
            return patchBundleKey.Replace("_", "/");
        }
        /// <summary>
        /// 把asset路径改成下载解压目录下的小写路径
        /// </summary>
        public static string GetArchivePathFromAssetPath(string assetPath)
        {
            // The whole result is lowercased, including the DownloadArchivePath prefix:
            // "Assets/UI/Icon.png" gives DownloadArchivePath + "/assets/ui/icon.png", all in lower
            // case.
            return CombinePath(DownloadArchivePath, assetPath).ToLower();
        }
        /// <summary>
        /// asset路径，没有extension
        /// </summary>
        public static string GetResourcePathFromAssetPath(string assetPath)
        {
            // A plain prefix test: the input must use forward slashes and the exact casing
            // "Assets/Resources", otherwise it falls through to the empty result.
            if (assetPath.StartsWith(ResourcesAssetPath))
            {
                // Trace: "Assets/Resources/UI/Atlases/Main.png" loses its extension to give
                // "Assets/Resources/UI/Atlases/Main". Cutting the 16 characters of
                // "Assets/Resources" leaves "/UI/Atlases/Main", and trimming the slash gives
                // "UI/Atlases/Main".
                return Path.ChangeExtension(assetPath, null).Substring(ResourcesAssetPath.Length).TrimStart('/');
            }

            // Paths outside Assets/Resources give an empty string rather than null.
            return string.Empty;
        }

        /// <summary>
        /// asset路径，有extension
        /// </summary>
        public static string GetResourcePathFromAssetPathWithExtension(string assetPath)
        {
            if (assetPath.StartsWith(ResourcesAssetPath))
            {
                // Same cut without touching the extension:
                // "Assets/Resources/Configs/UIs/UIConfig.json" gives "Configs/UIs/UIConfig.json".
                return assetPath.Substring(ResourcesAssetPath.Length).TrimStart('/');
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取路径的斜杆形式的ResourcePath(没有后缀名)
        /// </summary>
        public static string GetAssetPathFromResourcePath(string resourcePath)
        {
            // Reverse of the above: "Configs/UIs/UIConfig.json" gives
            // "Assets/Resources/Configs/UIs/UIConfig.json". The input is used as is, so no
            // extension is added.
            return CombinePath(ResourcesAssetPath, resourcePath);
        }
        /// <summary>
        /// 把prefab目录的资源路径改成预设名称(没有后缀名)
        /// </summary>
        public static string GetPrefabPathFromResourcePath(string assetPath)
        {
            if (assetPath.StartsWith(PrefabsResourcePath))
            {
                // Trace: the 7 characters of "Prefabs" are cut after the extension is removed, so
                // "Prefabs/UIs/Login/X.prefab" gives "UIs/Login/X".
                return Path.ChangeExtension(assetPath, null).Substring(PrefabsResourcePath.Length).TrimStart('/');
            }
            // Inputs outside the Prefabs folder give an empty string.
            return string.Empty;
        }
        /// <summary>
        /// 把预设的路径改成预设目录的资源路径
        /// </summary>
        public static string GetResourcePathFromPrefabPath(string prefabPath)
        {
            // Reverse of the above without adding an extension: "UIs/Login/X" gives
            // "Prefabs/UIs/Login/X".
            return CombinePath(PrefabsResourcePath, prefabPath);
        }
        /// <summary>
        /// 把音频的路径改成音频目录的资源路径
        /// </summary>
        public static string GetResourcePathFromAudioPath(string audioPath)
        {
            // Places an audio name under AudiosResourcePath: "Battle/Hit" gives
            // "Audios/Battle/Hit".
            return CombinePath(AudiosResourcePath, audioPath);
        }
        /// <summary>
        /// 获取Streaming本地String路径
        /// </summary>
        public static string GetStreamingAssetsBundlePath(string filePath)
        {
            // Android streaming asset bundle in package
            if (!filePath.StartsWith(StreamingAssetsWWWPath))
            {
                // Paths that do not start with the packaged streaming-assets root, including its
                // trailing separator, are returned untouched.
                return filePath;
            }
            // Trace: with the streaming root "S/", the path "S/bundles/ui.ab" becomes
            // "Assets/StreamingAssets/bundles/ui.ab". GetArchivePathFromAssetPath then maps that
            // to DownloadArchivePath + "/assets/streamingassets/bundles/ui.ab", all lowercased.
            string localFilePath = GetArchivePathFromAssetPath(CombinePath(AssetsName, StreamingAssetsName, filePath.Substring(StreamingAssetsWWWPath.Length)).TrimStart('/'));
            // A downloaded copy in the archive takes precedence. Without one, the packaged path is
            // returned unchanged.
            if (!File.Exists(localFilePath))
            {
                return filePath;
            }
            return localFilePath;
        }
        /// <summary>
        /// 通过resourcepath 获取真正的resouce path
        /// </summary>
        public static string GetFullPathFromArchivePath(string fileArchivePath)
        {
            // Places an archive-relative path under DownloadArchivePath: "assets/ui/icon.png"
            // gives DownloadArchivePath + "/assets/ui/icon.png".
            return CombinePath(DownloadArchivePath, fileArchivePath);
        }
        /// <summary>
        /// 通过resourcepath 获取真正的resouce path
        /// </summary>
        public static string GetArchivePathFromFullPath(string fileFullPath)
        {
            // A plain prefix test against DownloadArchivePath, case-sensitive. Paths outside it
            // give an empty string.
            if (fileFullPath.StartsWith(DownloadArchivePath))
            {
                // Cuts the prefix and the joining slash, reversing GetFullPathFromArchivePath:
                // DownloadArchivePath + "/assets/ui/icon.png" gives "assets/ui/icon.png".
                return fileFullPath.Substring(DownloadArchivePath.Length).TrimStart('/');
            }
            return string.Empty;
        }
        #endregion
        #region 专用文件路径

        /// <summary>
        /// 下载广播信息文件路径
        /// </summary>
        public static string GuangBoDownloadUrl { get { return "http://203.0.113.10/guangbo.json"; } }
        /// <summary>
        /// 日志上传路径
        /// </summary>
        public static string LogUploadUrl 
        {
            get 
            {
                // Evaluated on every read. The client config's Channel string goes to
                // StringUtils.ToEnum with Channel.Default as the fallback argument, and the enum's
                // integer value selects the TableTemplateChannel row. That row's LogUploadURI is
                // then joined after UploadServerBaseURL by CombinePath.
                return CombinePath(ManagerMediator.DataManager.ConfigManager.ClientConfig.UploadServerBaseURL, ManagerMediator.DataManager.GetTableData<TableTemplateChannel>((int)StringUtils.ToEnum<Channel>(ManagerMediator.DataManager.ConfigManager.ClientConfig.Channel,Channel.Default)).LogUploadURI);
            }
        }
        /// <summary>
        /// 坦克死亡遮罩资源磁盘路径
        /// </summary>
        public static string TankDeathTextureResourcePath
        {
            get
            {
                // Built on the mask texture folder:
                // "Models/Roles/Tanks/Textures/Mask/TankModel_DeathBlend", with no extension.
                return CombinePath(TankMaskTextureResourcePath, "TankModel_DeathBlend");
            }
        }
        /// <summary>
        /// Shell的所有表数据
        /// </summary>
        public const string ShellAllTableFileResourcePath = "Bytes/ShellAllTableData.bytes";
        /// <summary>
        /// Shell的所有配置数据
        /// </summary>
        public const string ShellAllConfigFileResourcePath = "Bytes/ShellAllConfigData.bytes";
        /// <summary>
        /// 公共表数据磁盘路径
        /// </summary>
        public static readonly string PublicTableFileResourcePath = CombinePath(BytesResourcePath, "PublicTableData.bytes");
        /// <summary>
        /// 客户端表数据磁盘路径
        /// </summary>
        public static readonly string ClientTableFileResourcePath = CombinePath(BytesResourcePath, "ClientTableData.bytes");
        /// <summary>
        /// 语言表数据磁盘路径
        /// </summary>
        public static readonly string LanguageTableFileResourcePath = CombinePath(BytesResourcePath, "LanguageTableData.bytes");
        /// <summary>
        /// 磁盘所有配置的数据(客户端、UI和全局场景)
        /// </summary>
        public static readonly string AllConfigFileResourcePath = CombinePath(BytesResourcePath, "AllConfigData.bytes");

#endregion
    }
}
