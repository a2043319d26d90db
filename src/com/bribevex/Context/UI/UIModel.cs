/*
 * Keeps the shared UI state as one singleton: canvas templates, cameras, the ordered list of
 * active views, a cache of closed views waiting to be destroyed, and per-UI kept show parameters.
 * CreateUIView is a coroutine that either hands back a cached load state or clones the canvas for
 * the UI's sorting layer, loads the prefab into it, attaches the view component, applies notch
 * insets and component injection, then passes the finished state to the callback. Tick forwards
 * the frame delta to the scene-loading view and to each non-null active view, then runs
 * TickCached. TickCached disposes cached views whose deadline has passed, scanning at most every
 * 10 seconds, plus any names queued by DestroyAllCachedUIViews.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.bribevex.SDK;
using com.bribevex.Common;
using com.bribevex.SDK.UI;
using System;
using Wintellect.PowerCollections;

namespace com.bribevex.Context.UI
{
    public class UIModel : Singleton<UIModel>
    {
        // 展示wait动画处理
        public bool IsShowWait
        {
            get
            {
                // A value of -1 means no UI open is being timed, so the wait indicator is never
                // requested.
                if (OpenUIStartTime == -1L)
                {
                    return false;
                }

                // The 0.1 s threshold is scaled by 1000 to 100 in ServerTime units. For example, a
                // start of 5000 and a ServerTime of 5120 give 120 >= 100, so the wait is shown.
                bool isShowWait = (ManagerMediator.SystemTimeManager.ServerTime - OpenUIStartTime) >= (int)(ShowWaitTime * 1000);
                LogManager.LogError((ManagerMediator.SystemTimeManager.ServerTime - OpenUIStartTime));
                return isShowWait;
            }
        }
        public UILoadState SceneLoadingUILoadState { get; set; }
        public GameObject UICanvasGo { get; set; }
        public Camera UI2DCamera { get; set; }
        public Camera UI2DHighlightCamera { get; set; }
        public Camera UI3DCamera { get; set; }
        public Canvas SceneCanvas { get; set; }
        public Canvas BattleCanvas { get; set; }
        public SceneBackgroundElementView SceneBackgroundElementView { get; set; }
        /// <summary>
        /// These three objects can be assigned from outside but are read only through the Is...
        /// properties below. Those properties treat a missing object as hidden.
        /// </summary>
        public GameObject UIMask { private get; set; }
        public GameObject UIBlockRaycast { private get; set; }
        public GameObject WaitServerResponse { private get; set; }
        public GameObject GuangBoColumn { get; set; }
        public TopNoticeElementView TopNotice { get; set; }
        public Transform UIPrefabRoot { get; set; }
        public SceneTankActorController SceneTankActorController;
        public Transform RootTransform;
        /// <summary>
        /// Order matters: GetTopActiveUI treats the last entry as the top view.
        /// </summary>
        public readonly List<UILoadState> ActiveUIViews = new List<UILoadState>();
        public readonly List<UIDefine.Name> FullScreenUINames = new List<UIDefine.Name>();
        public readonly Dictionary<UIDefine.Name,List<UIDefine.Name>> PopupUINames = new Dictionary<UIDefine.Name,List<UIDefine.Name>>();
        /// <summary>
        /// Holds one camera per UI name. GetUI3DActorCamera creates each camera on first request,
        /// and RemoveUI3DActorCamera destroys it.
        /// </summary>
        public readonly Dictionary<UIDefine.Name, Camera> UI3DActorCameras = new Dictionary<UIDefine.Name, Camera>();
        /// <summary>
        /// Vertical spacing between per-UI actor cameras, so that each UI's 3D stage sits apart
        /// from the others.
        /// </summary>
        public const float UI3DActorCameraDistance = 20;
        public const float ShowWaitTime = 0.1f; // s 
        public long OpenUIStartTime;
        /// <summary>
        /// Clear does not empty this map, so kept parameters outlive a Clear call.
        /// </summary>
        private readonly Dictionary<UIDefine.Name, UIView.ShowParam> _stateKeepParams = new Dictionary<UIDefine.Name, UIView.ShowParam>(); 

        public bool IsUIMaskShow
        {
            // Uses activeInHierarchy, so the getter reads false when any parent is inactive, even
            // if the mask object itself is active.
            get { return null != UIMask && UIMask.activeInHierarchy; }
            set 
            {
                if (null == UIMask) return;
                GameObjectHelper.SetActiveSilent(UIMask,value);
            }
            
        }

        public bool UIBlockRaycastShow
        {
            get { return null != UIBlockRaycast && UIBlockRaycast.activeInHierarchy; }
            set 
            {
                if (null == UIBlockRaycast) return;
                GameObjectHelper.SetActiveSilent(UIBlockRaycast,value);
            }
        }
       
        public bool IsShowWaitServerResponse
        {
            get { return null != WaitServerResponse && WaitServerResponse.activeInHierarchy; }
            set 
            {
                if (null == WaitServerResponse) return;
                GameObjectHelper.SetActiveSilent(WaitServerResponse, value);
            }
        }
        /// <summary>
        /// A view parked for reuse. DestroyTimeInSeconds is compared against
        /// GetCurrentRunTimeBySeconds in TickCached.
        /// </summary>
        public struct CachedUIView
        {
            public float DestroyTimeInSeconds; 
            public UILoadState UILoadState;
        }
        /// <summary>
        /// Together with the 10 s interval, this throttles the expiry scan in TickCached. Because
        /// it starts at 0, the first scan runs once run time reaches 10 s.
        /// </summary>
        private float _lastCheckCachedUIViewTimeInSeconds = 0;
        private const float _checkCachedUIViewIntervalInSeconds = 10f;
        public readonly Dictionary<UIDefine.Name, CachedUIView> CachedUIViewDict = new Dictionary<UIDefine.Name, CachedUIView>();
        /// <summary>
        /// Being a set, a name queued twice is disposed only once. The set is emptied after each
        /// TickCached that finds it non-empty.
        /// </summary>
        public Set<UIDefine.Name> NextCheckDestroyedCachedUIViews = new Set<UIDefine.Name>();
        /// <summary>
        /// Keyed by the SortingLayerType enum name, which GetCanvas produces with ToString.
        /// </summary>
        public readonly Dictionary<string, Canvas> Canvases = new Dictionary<string, Canvas>();

        /// <summary>
        /// Disposes cached states and the scene-loading state. Active views are only dropped from
        /// the list, not disposed. 3D actor cameras and kept params are left as they are.
        /// </summary>
        public void Clear()
        {
            foreach (var item in CachedUIViewDict.Values)
            {
                if(null != item.UILoadState)
                {
                    item.UILoadState.DoDispose();
                }
            }
            if (null != this.SceneLoadingUILoadState)
            {
                this.SceneLoadingUILoadState.DoDispose();
            }
            this.SceneLoadingUILoadState = null;
            CachedUIViewDict.Clear();
            ActiveUIViews.Clear();
            PopupUINames.Clear();
            FullScreenUINames.Clear();
        }

        public Canvas GetCanvas(SortingLayerType sortingLayerType)
        {
            // Values outside the enum, such as a cast integer, return null here without logging.
            if (!TypeUtils.IsEnumDefined(sortingLayerType))
            {
                return null;
            }
            string sortLayerName = sortingLayerType.ToString();
            if (!Canvases.ContainsKey(sortLayerName))
            {
                LogManager.LogError("Can't find canvas of ", sortLayerName);
                return null;
            }
            return Canvases[sortLayerName];
        }
          
        #region active UI
        public bool IsUIActive(UIDefine.Name id)
        {
            return null != GetActiveUI(id);
        }

        public UILoadState GetActiveUILoadState(UIDefine.Name id)
        {
            return ActiveUIViews.Find(
                (tempUILoadState) =>
                {
                    return tempUILoadState.UIName == id;
                });
        }

        public UIView GetActiveUI(UIDefine.Name id)
        {
            UILoadState uiLoadState = GetActiveUILoadState(id);
            if(null == uiLoadState)
            {
                return null;
            }
            return uiLoadState.UIView;
        }

        /// <summary>
        /// The loop exits after its first pass, so this picks the last list entry. An empty list
        /// gives null.
        /// </summary>
        public UIView GetTopActiveUI()
        {
            UILoadState uiLoadState=null;
            for (int i = ActiveUIViews.Count - 1; i >= 0; i-- )
            {
                uiLoadState = ActiveUIViews[i];
                break;
            }
            if(null == uiLoadState)
            {
                return null;
            }
            return uiLoadState.UIView;
        }

        /// <summary>
        /// Falls back to FullScreen when the UI has no config entry.
        /// </summary>
        public UIDefine.OpenType GetUIType(UIDefine.Name id)
        {
            UIConfig.UIData  config = ManagerMediator.ConfigManager.UIConfig.Find(id);
            if (null == config)
            {
                return UIDefine.OpenType.FullScreen;
            }
            return config.Type;
        }
        public void Tick(float deltaTimeInSecond)
        {
            if (null != SceneLoadingUILoadState && null != SceneLoadingUILoadState.UIView)
            {
                SceneLoadingUILoadState.UIView.OnTickSignal.Dispatch(deltaTimeInSecond);
            }
            // Listeners must not add to or remove from ActiveUIViews during dispatch, because
            // foreach over a List throws once the list changes.
            foreach (var item in ActiveUIViews)
            {
                if(item==null || null==item.UIView)
                {
                    continue;
                }
                item.UIView.OnTickSignal.Dispatch(deltaTimeInSecond);
            }
            // Cache expiry runs after all views have ticked, once per Tick call.
            TickCached();
        }
        
        /// <summary>
        /// On a cache hit, the entry is removed and the stored state is returned synchronously
        /// without rebuilding. On every failure path the coroutine ends without calling action, so
        /// callers get no callback on failure.
        /// </summary>
        public IEnumerator CreateUIView(UIDefine.Name uiName, Action<UILoadState> action)
        {
            Singleton<LogManager>.Instance.StartWatch(LogManager.StopWatchType.UI);
            Singleton<LogManager>.Instance.ResetWatch(LogManager.StopWatchType.Monitoring);
            CachedUIView cachedUIView;
            if (CachedUIViewDict.TryGetValue(uiName, out cachedUIView))
            {
                CachedUIViewDict.Remove(uiName);
                action(cachedUIView.UILoadState);
                yield break;
            }
            UIConfig.UIData uiData = ManagerMediator.DataManager.ConfigManager.UIConfig.Find(uiName);
            if (null == uiData)
            {
                LogManager.LogError("没有配置", uiName);
                yield break;
            }
            KeyValuePair<Type, GameObject> uiPair;
            if (!UIDefine.NameDefineDict.TryGetValue(uiName,out uiPair))
            {
                LogManager.LogError(uiName, "没有定义类型");
                yield break;
            }
            // The canvas template is chosen by the UI's configured sorting layer. It is cloned
            // rather than reused so that each view gets its own Canvas.
            Canvas canvas = GetCanvas(uiData.SortingLayerType);
            if (null == canvas)
            {
                LogManager.LogError("找不到UI对应的Canvas");
                yield break;
            }
            
            // Clones the sorting-layer canvas under the template object registered for this UI
            // name. Its children are then stripped so that only the Canvas shell remains to host
            // the prefab.
            GameObject canvasInstance = GameObjectHelper.Instantiate(canvas.gameObject,
                uiPair.Value.transform);
            if (null == canvasInstance)
            {
                LogManager.LogError(uiName,"无法得到Canvas");
                yield break;
            }
            // Children are copied to a list first, because destroying them while enumerating the
            // transform would change the sequence being walked.
            List<Transform> transformList = new List<Transform>();
            foreach(Transform item in canvasInstance.transform)
            {
                transformList.Add(item);
            }
            for (var i = 0; i < transformList.Count; i++)
            {
                GameObjectHelper.DestroyImmediate(transformList[i].gameObject);
            }
            RInstancePrefabLoader resourceLoader = RInstancePrefabLoader.Load(uiData.PrefabPath, false, canvasInstance.transform);
            if(resourceLoader == null)
            {
                LogManager.LogError("Can not load ui ",uiName," of ",uiData.PrefabPath);
                GameObjectHelper.Destroy(canvasInstance);
                yield break;
            }

            UILoadState uiLoadState = new UILoadState()
            {
                UIName = uiName,
                UIData = uiData,
                UIResourceLoader = resourceLoader,
            };
             
            // The prefab loads asynchronously. Failure after this point must destroy the canvas
            // clone so it does not linger in the scene.
            yield return resourceLoader.WaitForCompleteAsync();
            if(!resourceLoader.IsSuccess)
            {
                LogManager.LogError("无法加载预设", uiData.PrefabPath);
                GameObjectHelper.Destroy(canvasInstance);
                yield break;
            }

            // The instance is kept inactive until the view is shown. Its layer is set recursively
            // to match the canvas clone so the right camera renders it.
            resourceLoader.InstanceAsset.SetActive(false);
            GameObjectHelper.SetLayer(resourceLoader.InstanceAsset, canvasInstance.layer,true);
            // The component type comes from NameDefineDict. If that type is not a UIView, the cast
            // yields null and the load is undone.
            UIView uiView = resourceLoader.InstanceAsset.AddComponent(uiPair.Key) as UIView;
            if (null == uiView)
            {
                LogManager.LogError("Can not get uiView of ui ", uiName, " of ", uiData.PrefabPath); 
                // Releases the loader and destroys the clone, because no state will be handed out.
                AbstractResourceLoader.Release(ref resourceLoader);
                GameObjectHelper.Destroy(canvasInstance);
                yield break;
            }
            uiLoadState.UIView = uiView;
            uiView.UILoadState = uiLoadState;
            uiView.UIData = uiData;
            uiView.SortingLayerType = uiData.SortingLayerType;
            uiView.UIName = uiName;
            uiView.Canvas = canvasInstance.GetComponent<Canvas>();


            // 刘海屏检测
            Transform quitTransform = uiView.RectTransform.transform.Find("Quit");
            // The notch inset applies when the view has no "Quit" child, or when its Quit child
            // carries a Button. It also requires the RectTransform anchors not to sit at the
            // centre point, i.e. a stretched view.
            if (quitTransform == null || quitTransform.GetComponent<Button>() != null)
            {   
                if (ManagerMediator.ScreenDevice.IsNotchInScreen && uiView.RectTransform.anchorMax != Vector2.one * 0.5f && uiView.RectTransform.anchorMin != Vector2.one * 0.5f)
                {
                    // For example, with an edge distance of 60 in landscape, offsetMin becomes
                    // (60,0) and offsetMax becomes (-60,0), insetting the left and right edges by
                    // 60. In portrait the top and bottom edges are inset instead.
                    float lhsedValue = ManagerMediator.ConfigManager.ClientConfig.LiuHaiScreenEdgeDistance;
                    if(ManagerMediator.ScreenDevice.IsLandscape)
                    {
                        uiView.RectTransform.offsetMax = new Vector2(-lhsedValue,0);
                        uiView.RectTransform.offsetMin = new Vector2(lhsedValue,0);
                    }
                    else
                    {
                        uiView.RectTransform.offsetMax = new Vector2(0,-lhsedValue);
                        uiView.RectTransform.offsetMin = new Vector2(0,lhsedValue);
                    }
                }
            }


            Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "instantiate:" + uiName);
            //UIHandle UI组件注册
            Singleton<LogManager>.Instance.StartWatch(LogManager.StopWatchType.Monitoring);            
            // Component injection runs after the view's fields are filled in, so the injected
            // handlers can see UIName, UIData and Canvas.
            Singleton<AutoUIInjectFactory>.Instance.GetUIInject(uiView);            
            Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.Monitoring, "GetUIInject:" + uiName);

            Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "CreateUIView:" + uiName);
            Singleton<LogManager>.Instance.AddatlasObjList(resourceLoader.InstanceAsset, uiName);

            action(uiLoadState);
        }
        #endregion
        #region UI3DActor

        // 获取摄像头
        public Camera GetUI3DActorCamera(UIDefine.Name id)
        {
            // A config entry is required even when a camera is already cached, because the config
            // supplies the field of view for new cameras.
            UIConfig.UIData  uiConfigData = ManagerMediator.DataManager.ConfigManager.UIConfig.Find(id);
            if(null == uiConfigData)
            {
                LogManager.LogError("没有配置", id);
                return null;
            }
            Camera camera;
            if(UI3DActorCameras.TryGetValue(id, out camera))
            {
                return camera;
            }    
            // The camera is offset upward by id × 20; id 3, for example, lands 60 units above
            // UI3DCamera, so actor scenes of different UIs do not overlap.
            camera = GameObjectHelper.Instantiate(UI3DCamera.gameObject, null,
                UI3DCamera.transform.position + Vector3.up * (int)id * UI3DActorCameraDistance, UI3DCamera.transform.rotation).GetComponent<Camera>();
            if(null == camera)
            {
                LogManager.LogError("不能创建UI3DActor的摄像机", id);
                return null;
            }
            camera.name += id.ToString();
            // The render texture arrives through a callback that may run later. The model is
            // loaded only if the UI is still active at that moment.
            RSimpleResourceLoader<RRenderTextureLoader, RenderTexture>.Load(PathUtils.UI3DActorRenderTextureResourcePath, (isOk, renderTexture) =>
            {
                if (!isOk || null == renderTexture)
                {
                    LogManager.LogError("无法加载", PathUtils.UI3DActorRenderTextureResourcePath);
                    return;
                }
                //必须复制，不能直接引用，因为这个渲染纹理有引用计数
                camera.targetTexture = UnityEngine.Object.Instantiate(renderTexture);
                UIView uiView = GetActiveUI(id);
                if(uiView == null)
                {
                    LogManager.LogError(id, " don`t actiove!");
                    return;
                }
                //流程进入这里代表活跃状态  加载3D模型
                RInstancePrefabLoader.Load(uiView.GetLightPath(), true, camera.transform);
            }, false);
                
            // The camera is registered before the texture arrives, so a repeat call returns the
            // same camera instead of creating a second one.
            UI3DActorCameras.Add(id, camera);
            //设置视域
            camera.fieldOfView = (int)uiConfigData.UI3DCameraFieldOfView;

            GameObjectHelper.SetActiveSilent(camera.gameObject, true);
            
            return camera;
        }

        public void RemoveUI3DActorCamera(UIDefine.Name id)
        {
            Camera camera;
            if(!UI3DActorCameras.TryGetValue(id, out camera))
            {
                return;
            }

            // The camera's texture is the per-camera copy made on load. It is detached and
            // destroyed before the camera object is destroyed.
            RenderTexture renderTexture = camera.targetTexture;
            camera.targetTexture = null;
            if(null != renderTexture)
            {
                UnityEngine.Object.DestroyImmediate(renderTexture);
            }
            GameObjectHelper.Destroy(camera.gameObject);
            UI3DActorCameras.Remove(id);
        }
        #endregion
        #region params
        /// <summary>
        /// Creates and stores an empty ShowParam on first request. Later calls return that same
        /// instance, so changes made by callers persist.
        /// </summary>
        public UIView.ShowParam GetStateKeepParam(UIDefine.Name id)
        {
            UIView.ShowParam showParam;
            if (_stateKeepParams.TryGetValue(id, out showParam))
            {
                return showParam;
            }
            showParam = new UIView.ShowParam(null);
            _stateKeepParams.Add(id, showParam);
            return showParam;
        }
        #endregion
        /// <summary>
        /// Queues cached entries whose state or view is missing, or whose UIData asks to be
        /// recycled on scene change. TickCached then disposes them straight away, while other
        /// cached views keep waiting for their deadline.
        /// </summary>
        public void DestroyAllCachedUIViews()
        {
            NextCheckDestroyedCachedUIViews.Clear();
            foreach (var item in CachedUIViewDict)
            {
                if (null == item.Value.UILoadState || null==item.Value.UILoadState.UIView || item.Value.UILoadState.UIView.UIData.IsRecyleImmediatelyOnChangeScene)
                {
                    NextCheckDestroyedCachedUIViews.Add(item.Key);
                }
            }
            TickCached();
        }
        private void TickCached()
        {
            float runTimeInSeconds = ManagerMediator.SystemTimeManager.GetCurrentRunTimeBySeconds();
            if ((runTimeInSeconds - _lastCheckCachedUIViewTimeInSeconds) >= _checkCachedUIViewIntervalInSeconds)
            {
                // Expired names are collected into the set instead of being removed here, because
                // the dictionary cannot be modified while it is being enumerated.
                foreach (var item in CachedUIViewDict)
                {
                    if (null == item.Value.UILoadState || item.Value.DestroyTimeInSeconds <= runTimeInSeconds)
                    {
                        NextCheckDestroyedCachedUIViews.Add(item.Key);
                    }
                }
                _lastCheckCachedUIViewTimeInSeconds = runTimeInSeconds;
            }
            
            
            // The count is taken before disposal. The set is cleared only when something was
            // queued, which avoids clearing an empty set.
            int queuedCount = NextCheckDestroyedCachedUIViews.Count;
            // The set is enumerated rather than the dictionary, so removing entries from
            // CachedUIViewDict inside this loop is allowed.
            foreach (var uiName in NextCheckDestroyedCachedUIViews)
            {
                CachedUIView cachedUIView;
                if (CachedUIViewDict.TryGetValue(uiName, out cachedUIView))
                {
                    if(null != cachedUIView.UILoadState)
                    {
                        cachedUIView.UILoadState.DoDispose();
                    }
                    CachedUIViewDict.Remove(uiName);
                }
            }
            if(queuedCount <= 0)
            {
                return;
            }
            NextCheckDestroyedCachedUIViews.Clear();
        }


        /// <summary>
        /// Releases the sprites and fonts the loaders hold under this transform. It does not
        /// destroy the GameObject itself.
        /// </summary>
        public static void ReleaseUIResource(Transform transform)
        {
            RSpriteLoader.ReleaseAllSprites(transform);
            RFontLoader.ReleaseAllFonts(transform);
        }

        /// <summary>
        /// Loads the prefab under the given parent and uses the instance straight away. It returns
        /// null, with a log, when there is no instance or the injected view is not a T.
        /// </summary>
        public T InitUIView<T>(string path, Transform parentTransform) where T : class
        {            
            GameObject instance = RInstancePrefabLoader.Load(path, true, parentTransform).InstanceAsset;
            T view = null == instance ? null : AutoInjectUI.TouchAutoInjectUI(instance, typeof(T)) as T;
            if (view == null)
            {
                LogManager.LogError(typeof(T), " == null  path: ", path);
                return null;
            }
            return view;
        }
    }
}
