/*
 * Loads a display actor's prefab under a camera and places it. The constructor only stores the
 * model, camera and transform snapshot. InstantiateAsync must run as a coroutine to do the load,
 * and Destroy releases the loader.
 */
using System;
using System.Collections;
using com.bribevex.Context.UI;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 展示用的角色: the prefab of the path shown in front of its camera.
    /// </summary>
    public class SceneTankActorController : IActorController
    {
        private readonly IConvertible _model;
        private readonly Camera _camera;
        private readonly TransformHelper.TransformData _transformData;
        private RInstancePrefabLoader _loader;

        public SceneTankActorController(IConvertible model, Camera camera, TransformHelper.TransformData transformData)
        {
            _model = model;
            _camera = camera;
            _transformData = transformData;
        }

        public IEnumerator InstantiateAsync(bool isActive, PrefabPoolManager prefabPoolManager, PrefabPoolManager.PrefabPriority priority)
        {
            // 只有资源路径的角色才有模型
            if (!(_model is string) || null == _camera)
            {
                // A missing camera also ends the coroutine with nothing loaded, because the prefab
                // is loaded under the camera's transform.
                yield break;
            }
            _loader = RInstancePrefabLoader.Load((string)_model, true, _camera.transform);
            yield return _loader.WaitForCompleteAsync();
            if (!_loader.IsSuccess)
            {
                yield break;
            }
            // The snapshot's world position and rotation are applied after the prefab is parented,
            // so the camera's placement does not offset them; Scale is set as local scale.
            _loader.InstanceAsset.transform.position = _transformData.Position;
            _loader.InstanceAsset.transform.rotation = _transformData.Rotation;
            _loader.InstanceAsset.transform.localScale = _transformData.Scale;
            _loader.InstanceAsset.SetActiveSilent(isActive);
        }

        public void Destroy()
        {
            AbstractResourceLoader.Release(ref _loader);
        }
    }
}
