using System;
using com.bribevex.Common;
using com.bribevex.SDK;
using UnityEngine;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// UI启动: builds the UI root from its prefab under the context view and hands its parts to
    /// the model: a canvas per sorting layer (named after it), the cameras, the mask, the raycast
    /// blocker, the wait-for-server mark, the banner column, the scene background and the top notice.
    /// </summary>
    public class UIStartCommand : CommandBase
    {
        public override void Execute()
        {
            RInstancePrefabLoader loader = RInstancePrefabLoader.Load(PathUtils.UICanvasResourcePath, true, ContextView.transform);
            if (!loader.IsSuccess)
            {
                return;
            }
            Transform root = loader.InstanceAsset.transform;
            UIModel.UICanvasGo = loader.InstanceAsset;
            UIModel.RootTransform = root;
            UIModel.UIPrefabRoot = root;
            foreach (string sortingLayerName in Enum.GetNames(typeof(SortingLayerType)))
            {
                UIModel.Canvases[sortingLayerName] = root.Find(sortingLayerName).GetComponent<Canvas>();
            }
            UIModel.UI2DCamera = root.Find("UI2DCamera").GetComponent<Camera>();
            UIModel.UI2DHighlightCamera = root.Find("UI2DHighlightCamera").GetComponent<Camera>();
            UIModel.UI3DCamera = root.Find("UI3DCamera").GetComponent<Camera>();
            UIModel.UIMask = root.Find("UIMask").gameObject;
            UIModel.UIBlockRaycast = root.Find("UIBlockRaycast").gameObject;
            UIModel.WaitServerResponse = root.Find("WaitServerResponse").gameObject;
            UIModel.GuangBoColumn = root.Find("GuangBoColumn").gameObject;
            UIModel.SceneBackgroundElementView = AutoInjectUI.TouchAutoInjectUI(root.Find("SceneBackground").gameObject,
                typeof(SceneBackgroundElementView)) as SceneBackgroundElementView;
            UIModel.TopNotice = UIModel.InitUIView<TopNoticeElementView>(PathUtils.TopNoticeResourcePath,
                UIModel.GetCanvas(SortingLayerType.TopUI).transform);
        }
    }
}
