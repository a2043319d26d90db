/*
 * Creates and destroys display actors: every request becomes a SceneTankActorController, and
 * destruction acts only on that type.
 */
using System;
using com.bribevex.Context.UI;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 角色对象管理
    /// </summary>
    public class ActorObjectManager
    {
        public IActorController CreateUI3DActor(IConvertible model, Camera camera, TransformHelper.TransformData transformData)
        {
            return new SceneTankActorController(model, camera, transformData);
        }

        public void DestroyObjectImmediately(IActorController actorController)
        {
            // Any other IActorController, or null, fails the cast and is left untouched.
            SceneTankActorController sceneTankActorController = actorController as SceneTankActorController;
            if (null != sceneTankActorController)
            {
                sceneTankActorController.Destroy();
            }
        }
    }
}
