using com.bribevex.Common;
using com.bribevex.Context.Game.GuangBo;

namespace com.bribevex.Context.Game.Scene
{
    /// <summary>
    /// 场景数据: the scene the player is in.
    /// </summary>
    public class SceneModel : Singleton<SceneModel>
    {
        public SceneType CurrentSceneType { get; set; }
    }
}
