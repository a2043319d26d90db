/*
 * Actor controllers build their instance through an enumerator, run as a coroutine, with a prefab
 * pool and a priority.
 */
using System.Collections;
using com.bribevex.SDK;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 界面上展示的角色
    /// </summary>
    public interface IActorController
    {
        IEnumerator InstantiateAsync(bool isActive, PrefabPoolManager prefabPoolManager, PrefabPoolManager.PrefabPriority priority);
    }
}
