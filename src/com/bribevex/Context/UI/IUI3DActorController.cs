using UnityEngine;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 界面3D角色: which screen shows which prefab, placed as ActorTransform.
    /// </summary>
    public interface IUI3DActorController
    {
        UIDefine.Name UIName { get; }
        Transform ActorTransform { get; }
        string PrefabResourcePath { get; }
    }
}
