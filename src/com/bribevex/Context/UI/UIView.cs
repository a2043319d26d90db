/*
 * Runs one UI screen through its life: first start, show, hide, cache and destroy. The screen sits
 * under a Canvas it owns. StartView does the first init; Show repeats it on every later opening,
 * sets the popup's sorting layer, plays show tweens and can arm an auto-close. Hide clears
 * ticking, plays hide tweens through a delayed task and stores the view in UIModel's cache. A show
 * and a hide share one task group key built from UIName plus "DelayClose". Tween groups are sorted
 * into three slots by type, and ShowParam holds the arguments passed to Show by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.bribevex.Common;
using com.bribevex.SDK;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// StartView carries the PostConstruct attribute. Subclasses add their behaviour through the
    /// protected virtual hooks InitAfterShow, AfterInitAfterShow, UpdateView, OnHide and
    /// GetActorShow.
    /// </summary>
    public class UIView : UIViewBase, IAutoInjectUI
    {
        private Canvas _canvas;
        public Canvas Canvas
        {
            get { return _canvas; }
            // The setter reads _canvas.transform straight away, so it needs a non-null canvas. It
            // also reparents this view under the canvas, which is why DestroyUI can remove the
            // whole screen by destroying the canvas object.
            set { _canvas = value; transform.SetParentSilent(_canvas.transform);}
        }
        
        public readonly ClickSignal OnClickSignal = new ClickSignal();
        /// <summary>
        /// InitAfterShow subscribes UpdateView, and Hide removes all listeners. Any tick listener a
        /// subclass adds itself is therefore dropped on each hide and on each re-init.
        /// </summary>
        public readonly TickSignal OnTickSignal = new TickSignal();
        
        //挂在Canvas下但不在UIView节点下的动态资源的Loader
        private RInstancePrefabLoader _currencyTiaoLoader;

        /// <summary>
        /// Filled on first access by the RectTransform property and reused after that.
        /// </summary>
        private RectTransform _rectTransform;

        /// <summary>
        /// Holds the resource loader that DestroyUI releases. RecycleUIView stores this same object
        /// in the cache entry.
        /// </summary>
        public UILoadState UILoadState { get; set; }
        public UIConfig.UIData UIData { get; set; }
        public UIDefine.Name UIName { get; set; }

        /// <summary>
        /// Show sets this true. Hide sets it false at once, and again when its delayed completion
        /// runs.
        /// </summary>
        public bool IsActive { get; set; }

        public SortingLayerType SortingLayerType { get; set; }
        

        /// <summary>
        /// 为保证一些美术功能得以实现，请通过transform获取到的object一定要是UIView。
        /// 所有的UIController应继承UIView，且重写transform返回值为UIView。
        /// </summary>
        public Transform Transform
        {
            get { return transform; }
        }

        /// <summary>
        /// Both tween arrays are filled on the first Show or Hide, including inactive children.
        /// Tween components added to the hierarchy later are never picked up.
        /// </summary>
        [NonSerialized]
        private UIShowTween[] _uiShowTweens;
        [NonSerialized]
        private UIHideTween[] _uiHideTweens;

        /// <summary>
        /// Has three slots indexed by the int value of UIActorGroupType. A slot stays null until a
        /// group of that type is found.
        /// </summary>
        [NonSerialized] public List<UIActorGroupList> UIActorGroups;
        
        [Serializable]
        public class UIActorGroupList
        {
            public List<SDK.TweenGroup> UIActorGroups = new List<SDK.TweenGroup>();

            public void Clear()
            {
                UIActorGroups.Clear();
            }
        }
        /// <summary>
        /// Hide sets this false before any hide tween starts, so a closing view stops taking
        /// raycasts at once. Show sets it back to true.
        /// </summary>
        public bool IsBlocksRaycasts
        {
            get { return gameObject.TouchComponent<CanvasGroup>().blocksRaycasts;}
            set { gameObject.TouchComponent<CanvasGroup>().blocksRaycasts = value;}
        }

        public bool IsVisible
        {
            // Changes only the CanvasGroup alpha. Active state and raycast blocking stay as they
            // are.
            set { gameObject.TouchComponent<CanvasGroup>().alpha = value ? 1f : 0f;}
        }

        public RectTransform RectTransform
        {
            get { return _rectTransform ?? (_rectTransform = GetComponent<RectTransform>()); }
        }

        /// <summary>
        /// Starts empty and is replaced on each Show, before InitAfterShow runs, so subclass init
        /// can read the current arguments.
        /// </summary>
        public ShowParam ShowParams { get; private set; } = new ShowParam(null);

        public bool IsBackOpen { get; private set; }

        public static bool CanBackOpenTo(UIDefine.Name uiName)
        {
            // Returns true for every UI name.
            return true;
        }

        public ShowParam StateKeepParam
        {
            // Looked up in UIModel by UIName on every read, not cached here.
            get { return Singleton<UIModel>.Instance.GetStateKeepParam(UIName); }
        }

        /// <summary>
        /// 对需要进行动态效果引导的UIView进行赋值管理
        /// </summary>
        public SDK.UI.IUIDynamicEffectController BeginnerGuideView { get; set; }

        /// <summary>
        /// Stops Show from running InitAfterShow before StartView has run. A Show that comes first
        /// leaves the init to StartView, and each later Show runs it itself, so every opening gets
        /// one init.
        /// </summary>
        private bool _isViewStartedEver;

        protected IActorController ActorController;

        /// <summary>
        /// The base returns null. When that happens, InitUIActor and HideActor do nothing, and
        /// ShowUI3DActorAsync logs and stops. An error is also logged when an actor other than
        /// SceneTankActorController is present, so views that show such actors must override this.
        /// </summary>
        protected virtual RawImage GetActorShow()
        {
            if (null != ActorController && !(ActorController is SDK.SceneTankActorController))
            {
                LogManager.LogError("需要重写RawImage GetActorShow()");
            }
            return null;
        }
        
        public virtual string GetLightPath()
        {
            return PathUtils.UI3DLightResourcePath;
        }

        public RenderTexture UI3DRenderTexture
        {
            get
            {
                var camera = Singleton<UIModel>.Instance.GetUI3DActorCamera(UIName);
                // Returns null when UIModel has no UI 3D camera for this UIName.
                return null != camera ? camera.targetTexture : null;
            }
        }
        [PostConstruct]
        public virtual void StartView()
        {
            // Groups are indexed before init, so InitAfterShow overrides can already play them.
            RefreshUIActorGroup();
            _isViewStartedEver = true;
            try
            {
                Singleton<LogManager>.Instance.StartWatch(LogManager.StopWatchType.UI);
                InitAfterShow();
                AfterInitAfterShow();
                Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "InitAfterShow:" + UIName);
            }
            catch (Exception e)
            {
                // Exceptions from subclass init are logged here and not rethrown.
                LogManager.LogException(e);
            }
        }
        
        public void DestroyUI()
        {
            // Drops the bonus cache time built up by repeated Show calls.
            UIData.ExtraCacheTime = 0;
            
            SDK.AbstractResourceLoader.Release(ref _currencyTiaoLoader);
            
            SDK.AbstractResourceLoader.Release(ref UILoadState.UIResourceLoader);
            
            if (null != _canvas)
            {
                // The view is parented under _canvas, so destroying the canvas object also
                // destroys the view's own hierarchy.
                GameObjectHelper.DestroyImmediate(_canvas.gameObject);
                _canvas = null;
            }
        }
        
        public void RecycleUIView()
        {
            // SceneLoading is never put into the cache.
            if (UIDefine.Name.SceneLoading == UIName) return;

            if (Singleton<UIModel>.Instance.CachedUIViewDict.ContainsKey(UIName))
            {

                // Dictionary.Add throws on a duplicate key, so a name that is already cached is
                // logged and skipped.
                LogManager.LogError("不能回收已经缓存的UI", UIName);
                return;
            }

            // Destroy time is the current run time plus the int value of CacheType plus
            // ExtraCacheTime. For example, at 1000 with CacheType worth 30 and ExtraCacheTime 20,
            // the entry expires at 1050.
            var cachedUIView = new UIModel.CachedUIView
            {
                UILoadState = UILoadState,
                DestroyTimeInSeconds = ManagerMediator.SystemTimeManager.GetCurrentRunTimeBySeconds() + (int)UIData.CacheType + UIData.ExtraCacheTime
            };

            Singleton<UIModel>.Instance.CachedUIViewDict.Add(UIName, cachedUIView);

            // Views with the NextPeriod cache type are also listed once for the next destroy
            // check. The Contains test keeps the list free of duplicates.
            if ((int)UIData.CacheType == SDK.CachedType.NextPeriod
                && !Singleton<UIModel>.Instance.NextCheckDestroyedCachedUIViews.Contains(UIName))
                Singleton<UIModel>.Instance.NextCheckDestroyedCachedUIViews.Add(UIName);
        }

        //PopUp类型的UI开场显示时需要根据当前覆盖的UI的canvas动态调整自己的的Canvas层级。
        private void RefreshSortingLayerType()
        {
            // The canvas's sorting layer name is parsed into the enum. When it doesn't match,
            // TypeUtils.GetEnumInvalid's value is used.
            var sortingLayer = Canvas.sortingLayerName.ToEnum(TypeUtils.GetEnumInvalid<SortingLayerType>());
            var sortingLayerTypeCopy = sortingLayer;
            // Only popups are adjusted, and only when their layer is in the range from 0 up to,
            // but not including, SDKBelowUIIndex, and more than one view is active.
            if (UIDefine.OpenType.PopUp != UIData.Type
                    || sortingLayer < 0
                    || sortingLayer >= SortingLayerType.SDKBelowUIIndex
                    || Singleton<UIModel>.Instance.ActiveUIViews.Count <= 1)//多了SceneMain，所以是要>1
            {
                return;
            }

            //从次栈顶开始查找，看是否有需要占位的UI
            for (var index = Singleton<UIModel>.Instance.ActiveUIViews.Count - 2; index >= 0; index--)
            {
                // Entries with no view or no canvas are skipped. The first entry whose layer and
                // the layer above it are both defined and in range sets the target. For example, a
                // previous view on layer 3 moves this popup to layer 4.
                var previousState = Singleton<UIModel>.Instance.ActiveUIViews[index];
                if (null == previousState || null == previousState.UIView || null == previousState.UIView.Canvas)
                {
                    continue;
                }

                var previousLayer = previousState.UIView.Canvas.sortingLayerName.ToEnum(TypeUtils.GetEnumInvalid<SortingLayerType>());
                if (TypeUtils.IsEnumDefined(previousLayer)
                        && TypeUtils.IsEnumDefined(previousLayer + 1)
                        && previousLayer >= 0
                        && previousLayer < SortingLayerType.SDKBelowUIIndex)
                {
                    //找到了需要占位的层级
                    sortingLayerTypeCopy = previousLayer + 1;
                    break;
                }
            }

            if (sortingLayerTypeCopy == sortingLayer)//无需调整
            {
                // No move is needed, so only the sorting component is reset.
                gameObject.TouchComponent<SDK.AutoSetSortingLayerComponent>().AutoReset();
                return;
            }

            //这里发现居然需要提高某个Canvas中的层级（但非栈顶的应用层的UI界面），需要将原来的Canvas替换成更靠前的
            var useCanvas = Singleton<UIModel>.Instance.GetCanvas(sortingLayerTypeCopy);
            if (null == useCanvas)
            {
                LogManager.LogError("找不到UI对应的Canvas");
                return;
            }
            // A copy of UIModel's canvas for the target layer is created beside the current
            // canvas, under the same parent.
            var tempCanvasHolder = GameObjectHelper.Instantiate(useCanvas.gameObject, Canvas.transform.parent);
            if (null == tempCanvasHolder)
            {
                LogManager.LogError(UIName, "无法得到Canvas:", sortingLayerTypeCopy);
                return;
            }
            // The view is moved out before the old canvas is destroyed. Otherwise destroying the
            // old canvas would take the view down with it.
            gameObject.transform.SetParentSilent(tempCanvasHolder.transform);//游离出来，避免内存地址改变，导致访问出错
            GameObjectHelper.Destroy(Canvas.gameObject);
            // The Canvas setter parents the view under the new copy again.
            Canvas = tempCanvasHolder.GetComponent<Canvas>();
            gameObject.TouchComponent<SDK.AutoSetSortingLayerComponent>().AutoReset();
        }
        
        public void Show(bool isPlayTween = true, object[] showParams = null, bool isBackOpen = false)
        {
            Singleton<LogManager>.Instance.StartWatch(LogManager.StopWatchType.UI);
            // Sorting runs before activation, so the view appears on its final canvas.
            RefreshSortingLayerType();
            
            GameObjectHelper.SetActiveSilent(_canvas.gameObject, true);
            GameObjectHelper.SetActiveSilent(transform.gameObject, true);

            // Raycast blocking is turned back on here because Hide switched it off.
            IsBlocksRaycasts = true;
            IsActive = true;
            ShowParams = new ShowParam(showParams);
            IsBackOpen = isBackOpen;

            if (_isViewStartedEver)
            {
                try 
                {
                    InitAfterShow();
                    Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "UIView InitAfterShow " + UIName);
                    AfterInitAfterShow();
                    Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "UIView AfterInitAfterShow:" + UIName);
                    // In this class the flag only decides whether an extra timing line is logged.
                    if (IsShowCurrencyItems)
                    {
                        Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "UIView ShowCurrencyItems " + UIName);
                    }
                }
                catch (Exception e)
                {
                    LogManager.LogException(e);
                }
            }
            
            if (isPlayTween)
            {
                // The children are read once with inactive ones included. Later shows reuse the
                // same array.
                _uiShowTweens = _uiShowTweens ?? transform.GetComponentsInChildren<UIShowTween>(true);

                if (null != _uiShowTweens)//在窗口打开，并且隐藏的窗口自动回收时，UIShowTween可能会出现为null的情况
                {
                    foreach (var uiShowTween in _uiShowTweens)//上面已经获取的子对象，会连同孙子辈一起取出
                    {
                        // OnStop is cleared so a callback left over from an earlier play can't
                        // fire during this one.
                        uiShowTween.OnStop     = null;
                        uiShowTween.PerformActing();
                    }
                }
            }
            //显示
            ManagerMediator.TaskQueueManager.StopGroup(StringUtils.LinkText(UIName.ToString(), "DelayClose"));
            // An AutoHideTime of zero or less means the view never closes by itself.
            if (UIData.AutoHideTime > 0)
            {
                ManagerMediator.TaskQueueManager.DelayAction(() =>
                {
                    Singleton<UISignalManager>.Instance.CloseUISignal.Dispatch(UIName);
                }, UIData.AutoHideTime, StringUtils.LinkText(UIName.ToString(), "DelayClose"));
            }
            
            InitUIActor();
            
            Singleton<LogManager>.Instance.PrintWatch(LogManager.StopWatchType.UI, "show" + UIName);
            
            Singleton<Context.Game.GuangBo.GuangBoModel>.Instance.PlayGuangBo();

            // Each opening adds ExtraCacheTimePerOpen. With 10 per open, three openings add 30
            // seconds to the cache lifetime computed in RecycleUIView.
            UIData.ExtraCacheTime += UIConfig.UIData.ExtraCacheTimePerOpen;

            // Clears UIModel's open-timing state now that a view has finished showing.
            Singleton<UIModel>.Instance.OpenUIStartTime = -1;
            Singleton<UIModel>.Instance.IsShowWaitServerResponse = false;
        }
        /// <summary>
        /// 当界面非回退时显示时调用
        /// </summary>
        protected virtual void InitAfterShow()
        {
            // Removing all listeners first keeps repeated shows from stacking UpdateView
            // subscriptions. An override that skips base stops UpdateView from ticking.
            OnTickSignal.RemoveAllListeners();
            OnTickSignal.AddListener(UpdateView);
        }
        /// <summary>
        /// 当界面显示后，开始播放显示动画前进行的处理
        /// </summary>
        protected virtual void AfterInitAfterShow()
        {
        }
        /// <summary>
        /// 遍历时钟
        /// </summary>
        /// <param name="deltaTimeInSecond"></param>
        protected virtual void UpdateView(float deltaTimeInSecond)
        {
        }
        /// <summary>
        /// Subclasses can override this. Here it only affects the log line in Show.
        /// </summary>
        protected virtual bool IsShowCurrencyItems { get { return true; } }

        public void Hide(bool isPlayTween = true, UnityEngine.Events.UnityAction completeAction = null)
        {
            // The order here is: stop ticking, run OnHide cleanup, stop the Default actor groups,
            // then stop blocking raycasts.
            OnTickSignal.RemoveAllListeners();
            OnHide();
            StopPerformUIActorGroup();
            IsBlocksRaycasts = false;

            _uiHideTweens = _uiHideTweens ?? transform.GetComponentsInChildren<UIHideTween>(true);

            ManagerMediator.TaskQueueManager.StopGroup(StringUtils.LinkText(UIName.ToString(), "DelayClose"));
            ManagerMediator.TaskQueueManager.DelayAction(() =>
            {
                // Reverse tweens play only when tweens are requested and at least one UIHideTween
                // exists.
                if (!isPlayTween || null == _uiHideTweens || 0 == _uiHideTweens.Length)
                {
                    return;
                }
                for (var index = 0; index < _uiHideTweens.Length; index++)
                {
                    _uiHideTweens[index].PerformReverseActing();
                }
            },
            () => {
                // This completion deactivates the canvas, calls completeAction and marks the view
                // inactive. A later Show cancels it through StopGroup.
                GameObjectHelper.SetActiveSilent(_canvas.gameObject, false);
                if (null != completeAction)
                {
                    completeAction();
                }
                IsActive = false;
            }, isPlayTween && null != _uiHideTweens && _uiHideTweens.Length > 0 ? Math.Max(0, _uiHideTweens[0].TotalTime) : 0f, StringUtils.LinkText(UIName.ToString(), "DelayClose"));

            // Both steps run at once, so the view enters the cache while its hide tween may still
            // be playing.
            IsActive = false;
            RecycleUIView();
        }

        //UIView隐藏时执行的逻辑
        protected virtual void OnHide()
        {
            // 清除场景actor
            HideActor();

            // 移除相机
            Singleton<UIModel>.Instance.RemoveUI3DActorCamera(UIName);

            // 取消引导
            if (BeginnerGuideView != null && BeginnerGuideView.Active)
            {
                ManagerMediator.UIDynamicEffectManager.Destroy(BeginnerGuideView);
            }

            BeginnerGuideView = null;
        }

        /// <summary>
        /// Passing a group empties every slot and leaves that one group as the only tracked entry.
        /// Passing nothing rescans all children, including inactive ones.
        /// </summary>
        public void RefreshUIActorGroup(SDK.TweenGroup newGroup = null)
        {
            if (null == UIActorGroups)
            {
                UIActorGroups = new List<UIActorGroupList>(3);
                // The list is created with three null slots, so valid types are 0 to 2.
                for (int i = 0; i < 3; i++)
                {
                    UIActorGroups.Add(null);
                }
            }
            foreach (var groupList in UIActorGroups)
            {
                if (null != groupList) groupList.Clear();
            }

            // A single new group is checked against the slot range and then stored in the slot of
            // its own type, after every slot has been cleared.
            if ( null != newGroup )
            {
                if (newGroup.UiActorGroupType < 0 || (int)newGroup.UiActorGroupType >= UIActorGroups.Count )
                {
                    // A group whose type falls outside the slots is logged and left out.
                    LogManager.LogError("The ui dynamic effect type is " + newGroup.UiActorGroupType + ", gameObject is " + newGroup.name);
                    return;
                }
                if (null == UIActorGroups[(int)newGroup.UiActorGroupType])
                {
                    UIActorGroups[(int)newGroup.UiActorGroupType] = new UIActorGroupList();
                }
                UIActorGroups[(int)newGroup.UiActorGroupType].UIActorGroups.Add(newGroup);
                return;
            }
            
            foreach (var groupList in UIActorGroups)
            {
                if (null != groupList) groupList.Clear();
            }
            
            // Groups of a known type are stored in the slot matching their type, and the slot is
            // created on first use.
            var allGroup = GetComponentsInChildren<SDK.TweenGroup>(true);

            // 如果未指定DynamicEffect组则取所有的可动效容器
            if (null == allGroup)
            {
                return;
            }

            foreach (var group in allGroup)
            {
                if (null == group)
                {
                    continue;
                }
                if ( group.UiActorGroupType < 0 || (int)group.UiActorGroupType >= UIActorGroups.Count )
                {
                    LogManager.LogError("The ui dynamic effect type is " + group.UiActorGroupType + ", gameObject is " + group.name);
                    continue;
                }
                if (null == UIActorGroups[(int)group.UiActorGroupType])
                {
                    UIActorGroups[(int)group.UiActorGroupType] = new UIActorGroupList();
                }
                UIActorGroups[(int)group.UiActorGroupType].UIActorGroups.Add(group);
            }
        }

        /// <summary>
        /// Plays every enabled group in the slot, forward or in reverse. An invalid type, a missing
        /// slot or an empty slot does nothing.
        /// </summary>
        public void PerformUIActorGroup(SDK.UIActorGroupType uiActorGroupType = SDK.UIActorGroupType.Default, bool isReverse = false)
        {
            if (null == UIActorGroups || uiActorGroupType < 0 || (int)uiActorGroupType >= UIActorGroups.Count || 
                null == UIActorGroups[(int)uiActorGroupType] || null == UIActorGroups[(int)uiActorGroupType].UIActorGroups)
            {
                return;
            }

            foreach (var tweenGroup in UIActorGroups[(int)uiActorGroupType].UIActorGroups)
            {
                if (null == tweenGroup || !tweenGroup.enabled)
                {
                    continue;
                }

                tweenGroup.Play(isReverse);
            }
        }

        /// <summary>
        /// Mirrors PerformUIActorGroup: stops the enabled groups in one slot and ignores invalid or
        /// empty slots.
        /// </summary>
        public void StopPerformUIActorGroup(SDK.UIActorGroupType uiActorGroupType = SDK.UIActorGroupType.Default)
        {
            if (null == UIActorGroups || uiActorGroupType < 0 || (int)uiActorGroupType >= UIActorGroups.Count || 
                null == UIActorGroups[(int)uiActorGroupType] || null == UIActorGroups[(int)uiActorGroupType].UIActorGroups)
            {
                return;
            }

            foreach (var tweenGroup in UIActorGroups[(int)uiActorGroupType].UIActorGroups)
            {
                if (null == tweenGroup || !tweenGroup.enabled)
                {
                    continue;
                }

                tweenGroup.StopPlay();
            }
        }

        /// <summary>
        /// Returns the longest TimeInSeconds in the slot, counting disabled groups as well. Groups
        /// of 0.4 and 1.2 seconds give 1.2; an empty or invalid slot gives 0.
        /// </summary>
        public float GetUIActorGroupTime(SDK.UIActorGroupType uiActorGroupType = SDK.UIActorGroupType.Default)
        {
            if (null == UIActorGroups || uiActorGroupType < 0 || (int)uiActorGroupType >= UIActorGroups.Count || 
                null == UIActorGroups[(int)uiActorGroupType] || null == UIActorGroups[(int)uiActorGroupType].UIActorGroups)
            {
                return 0f;
            }

            float result = 0f;
            foreach (var tweenGroup in UIActorGroups[(int)uiActorGroupType].UIActorGroups)
            {
                if (null == tweenGroup)
                {
                    continue;
                }

                result = Math.Max(result, tweenGroup.TimeInSeconds);
            }
            return result;
        }
        public void OnClick(GameObject go, PointerEventData eventData)
        {
            // Passes along the EventTriggerListener on the clicked object. Listeners get null when
            // the object has none.
            OnClickSignal.Dispatch(go.GetComponent<SDK.UI.EventTriggerListener>());
        }
        protected virtual bool NeedShowCurrencyTiaoInUIView()
        {
            // Returns true and isn't read anywhere in this class.
            return true;
        }
        #region 角色展示
        //初始化2D UI的3D角色模型显示
        public void InitUIActor()
        {
            // Binds the RawImage to the render texture of this view's UI 3D camera. When there is
            // no camera, the texture becomes null.
            var rawImage = GetActorShow();
            if (null == rawImage)return;
            rawImage.gameObject.SetActiveSilent(true);
            rawImage.texture = UI3DRenderTexture;
        }
        //销毁2D UI的3D角色模型显示
        public void HideActor()
        {
            // The actor is destroyed even when there is no RawImage. Hiding the image and removing
            // the camera happen only when GetActorShow returns one.
            if(null != ActorController)
            {
                ManagerMediator.ActorObjectManager.DestroyObjectImmediately(ActorController);
                ActorController = null;
            }
            var rawImage = GetActorShow();
            if (null == rawImage)return;
            rawImage.texture = null;
            rawImage.gameObject.SetActiveSilent(false);
            // 移除相机
            Singleton<UIModel>.Instance.RemoveUI3DActorCamera(UIName);
        }

        /// <summary>
        /// This is a coroutine, so nothing runs until it is iterated. Any previous actor is
        /// destroyed first, so at most one actor exists per view.
        /// </summary>
        public IEnumerator ShowUI3DActorAsync(Transform transformData, int modelId)
        {
            // 去除上一个actor
            if (null != ActorController)
            {
                ManagerMediator.ActorObjectManager.DestroyObjectImmediately(ActorController);
                ActorController = null;
            }

            var rawImage = GetActorShow();
            if (null == rawImage)
            {
                LogManager.LogError("没有找到RawImage");
                yield break;
            }

            // 创建演员s
            ActorController = ManagerMediator.ActorObjectManager.CreateUI3DActor(
                modelId,
                Singleton<UIModel>.Instance.GetUI3DActorCamera(UIName),
                new SDK.TransformHelper.TransformData(transformData)
                );

            // The texture is assigned and the image shown only after the model finishes loading,
            // so a half-built actor is never displayed.
            yield return ActorController.InstantiateAsync(true, ManagerMediator.UIModelPreloadedPrefabPoolManager, SDK.PrefabPoolManager.PrefabPriority.High);

            rawImage.texture = UI3DRenderTexture;
            rawImage.gameObject.SetActiveSilent(true);
        }

        /// <summary>
        /// Same steps as the modelId overload, but the actor is built from a prefab resource path.
        /// </summary>
        public IEnumerator ShowUI3DActorAsync(Transform transformData, string prefabResourcePath)
        {
            // 去除上一个actor
            if (null != ActorController)
            {
                ManagerMediator.ActorObjectManager.DestroyObjectImmediately(ActorController);
                ActorController = null;
            }

            var rawImage = GetActorShow();
            if (null == rawImage)
            {
                LogManager.LogError("没有找到RawImage");
                yield break;
            }

            // 创建演员s
            ActorController = ManagerMediator.ActorObjectManager.CreateUI3DActor(
                prefabResourcePath,
                Singleton<UIModel>.Instance.GetUI3DActorCamera(UIName),
                new SDK.TransformHelper.TransformData(transformData)
                );

            yield return ActorController.InstantiateAsync(true, ManagerMediator.UIModelPreloadedPrefabPoolManager, SDK.PrefabPoolManager.PrefabPriority.High);

            rawImage.texture = UI3DRenderTexture;
            rawImage.gameObject.SetActiveSilent(true);
        }
        #endregion

        /// <summary>
        /// A null array becomes an empty list, so GetParam then returns the default for every
        /// index.
        /// </summary>
        public class ShowParam
        {
            private readonly List<object> _params;

            public ShowParam(object[] param)
            {
                _params = null == param ? new List<object>() : param.ToList();
            }

            public bool IsTargetType<T>(int index)
            {
                // The index must be within the stored count, because List's indexer throws
                // otherwise. A null entry gives false.
                return _params[index] is T;
            }

            public T GetParam<T>(int index = 0, T defaultValue = default(T))
            {
                // Indexes out of range return defaultValue. In range, the entry is cast directly,
                // so a wrong type throws. With stored values 5 and "a", GetParam<int>(0) gives 5
                // and GetParam<int>(3, -1) gives -1.
                if (index >= 0 && index < _params.Count)
                {
                    return (T)_params[index];
                }
                return defaultValue;
            }

            public void SetParam<T>(int index, T value)
            {
                // Negative indexes are ignored. An index inside the list overwrites that entry; a
                // larger one grows the list with Resize to index + 1 entries, passing a factory
                // that returns value.
                if (index < 0)
                {
                    return;
                }
                if (index < _params.Count)
                {
                    _params[index] = value;
                }
                else
                {
                    _params.Resize(index + 1, () => value);
                }
            }
        }
    }
}
