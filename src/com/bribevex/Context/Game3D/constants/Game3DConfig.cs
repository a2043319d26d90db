/*
 * Keeps the 3D scene's constant resource paths and its per-value lookup tables for ball scale,
 * color and label text, plus one texture array filled at run time. Colors are picked by value %
 * 10, so value 23 takes colors[3]. The ten scales rise by 0.1 from 0.6 to 1.5. ballTextures must
 * be filled through LoadBallTextures before anything reads it.
 */
using com.bribevex.Context.Game3D.vo;
using UnityEngine;

namespace com.bribevex.Context.Game3D.constants
{
    /// <summary>
    /// 3D场景的配置: 预制体路径、球的尺寸颜色和名字
    /// </summary>
    public static class Game3DConfig
    {
        public const string arrowSpherePath = "Prefabs/Game3D/ArrowSphere";
        public const string prefabShadowPath = "Prefabs/Game3D/Shadow";
        public const string prefabRandomBallPath = "Prefabs/Game3D/ColorRandomBall";
        public const string prefabBombBallPath = "Prefabs/Game3D/BombBall";
        public const string prefabCombineEffectPath = "Prefabs/Game3D/Effect/CombineEffect";
        public const string prefabEffectRed = "Prefabs/Game3D/Effect/RedEffect";
        public const string prefabEffectStar = "Prefabs/Game3D/Effect/StarEffect";

        //右侧目标球的z
        public const float destPosZ = 6f;

        // Indexed by value - numberFrom; a level spans at most ten values (level-9 .. level).
        public static readonly float[] ballScales = { 0.6f, 0.7f, 0.8f, 0.9f, 1f, 1.1f, 1.2f, 1.3f, 1.4f, 1.5f };

        // 0~255, indexed by value % 10
        public static readonly Color[] colors =
        {
            new Color(120, 120, 120), new Color(255, 214, 64), new Color(255, 150, 40), new Color(255, 90, 70),
            new Color(240, 70, 150), new Color(160, 90, 230), new Color(70, 120, 240), new Color(60, 200, 230),
            new Color(70, 210, 120), new Color(170, 220, 60),
        };

        /// <summary>
        /// Shared and mutable. Every slot is null until LoadBallTextures runs, and each call
        /// replaces all ten entries.
        /// </summary>
        public static Texture[] ballTextures = new Texture[10];

        // Value v shows 2^v: the tail digit picks 2^(v%10) and the tens group a unit of 1024.
        public static readonly string[] numberList = { "1", "2", "4", "8", "16", "32", "64", "128", "256", "512" };
        /// <summary>
        /// Under the numbering described above, value 23 shows numberList[3] "8" with
        /// unitListBase[2] "M", since 2^23 = 8 × 1024². Index 0 stays empty for values below 10.
        /// </summary>
        public static readonly string[] unitListBase = { "", "K", "M", "G", "T" };
        public static readonly string[] unitListBaseBanshu = { "", "千", "兆", "吉", "太" };  //版署
        public static readonly string[] loopListBase = { "a", "b", "c", "d", "e" };
        public static readonly string[] loopListBaseBanshu = { "拍", "艾", "泽", "尧" };

        public static readonly BallSkinVO[] ballSkins =
        {
            new BallSkinVO(0, BallSkinVO.TYPE_DEFAULT, "Prefabs/Game3D/Ball/Ball", ""),
            new BallSkinVO(1, BallSkinVO.TYPE_MODEL, "Prefabs/Game3D/Ball/BallModel1", "Textures/Game3D/Ball1/"),
        };

        public static readonly TableModelVO[] tableModels =
        {
            new TableModelVO(0, "Prefabs/Game3D/Table/Table0"),
            new TableModelVO(1, "Prefabs/Game3D/Table/Table1"),
        };

        /// <summary>
        /// 皮肤的十张贴图: path + 0..9
        /// </summary>
        public static void LoadBallTextures(string path)
        {
            for (int i = 0; i < ballTextures.Length; i++)
            {
                // Resources.Load returns null for a missing asset, so that slot stays null without
                // an error. The path "Textures/Game3D/Ball1/" loads ".../Ball1/0" through
                // ".../Ball1/9".
                ballTextures[i] = Resources.Load<Texture>(path + i);
            }
        }

        public static string getBGMaterialPath(int id)
        {
            // For example, id 2 gives "Materials/Game3D/BG2".
            return "Materials/Game3D/BG" + id;
        }
    }
}
