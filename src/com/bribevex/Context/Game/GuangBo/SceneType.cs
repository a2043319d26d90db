/*
 * Game is the first member, so default(SceneType) is Game.
 */
namespace com.bribevex.Context.Game.GuangBo
{
    /// <summary>
    /// 场景类型，登录场景不播广播
    /// </summary>
    public enum SceneType
    {
        Game,
        Login,
    }
}
