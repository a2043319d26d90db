/*
 * Starts the UI context the way the program does and checks two things: the screen tree it builds,
 * and one screen's life cycle of being shown, closed into the cache, reopened from it, and
 * destroyed once its cache time passes. UITest resets the shared singletons before each start. It
 * then drives frames by ticking the player loop, UI model, task queue and countdown timer in turn.
 */
using System;
using System.Reflection;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context;
using com.bribevex.Context.Game.GuangBo;
using com.bribevex.Context.UI;
using strange.extensions.context.impl;
using UnityEngine;
using Xunit;

/// <summary>
/// A UI context started as the program starts it, with fresh shared singletons.
/// </summary>
internal static class UITest
{
    public static UIModel Model { get { return Singleton<UIModel>.Instance; } }
    public static UISignalManager Signals { get { return Singleton<UISignalManager>.Instance; } }

    public static void Start()
    {
        PlayerLoop.Reset();
        // The entry keyed by the GuangBoModel's string is removed from the countdown manager
        // before both singletons are replaced below.
        Singleton<CountDownTimeManager>.Instance.RemoveFromTimeCalc(Singleton<GuangBoModel>.Instance.ToString());
        // Each Fresh call clears a singleton's stored instance, so the next Instance access builds
        // a new one and no state carries over from an earlier test.
        Fresh<UISignalManager>();
        Fresh<UIModel>();
        Fresh<GuangBoModel>();
        Fresh<GuangBoSignalManager>();
        Fresh<CountDownTimeManager>();
        ManagerMediator.CommonManager = new CommonManager();
        ManagerMediator.DataManager.Load();
        // The cross-context binder gets the new CommonManager and an SDK manager before the
        // context starts, so injection inside the UI context receives these instances.
        CrossContext.CrossContextInjectionBinder.Bind<CommonManager>().ToValue(ManagerMediator.CommonManager);
        CrossContext.CrossContextInjectionBinder.Bind<UnitySDKManager>().ToValue(new UnitySDKManager());
        GameObject entrance = new GameObject("Entrance");
        ContextEntranceUtils.Init(entrance.AddComponent<MonoBehaviour>());
        ContextUtils.StartContext<UIRoot>(entrance.transform, null);
    }

    public static void Fresh<T>() where T : class
    {
        // Reflection writes null into the private static s_Instance field of Singleton<T>, so this
        // relies on that field name.
        typeof(Singleton<T>).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    // One frame, ticked as the program's entrance ticks it.
    public static void Frame(float deltaTime)
    {
        // Every system gets the same delta, in the entrance's order: player loop, UI model, task
        // queue, countdown timer.
        PlayerLoop.Tick(deltaTime);
        Model.Tick(deltaTime);
        ManagerMediator.TaskQueueManager.Tick(deltaTime);
        Singleton<CountDownTimeManager>.Instance.Tick(deltaTime);
    }

    public static void Open(UIDefine.Name uiName, params object[] showParams)
    {
        // Opening goes through the signal, so OpenUICommand does the work just as it does in the
        // game.
        Signals.OpenUISignal.Dispatch(new OpenUICommand.CommandParam(uiName, showParams));
    }
}

public class ScreenTests
{
    [Fact]
    public void StartingTheUIContextBuildsTheUIRoot()
    {
        UITest.Start();

        Assert.Equal("UICanvas", UITest.Model.UICanvasGo.name);
        Assert.Same(UIRoot.Instance.transform, UITest.Model.UICanvasGo.transform.parent);
        // Every SortingLayerType value needs a canvas whose sorting layer name equals the enum
        // name.
        foreach (SortingLayerType sortingLayerType in Enum.GetValues(typeof(SortingLayerType)))
        {
            Assert.Equal(sortingLayerType.ToString(), UITest.Model.GetCanvas(sortingLayerType).sortingLayerName);
        }
        Assert.NotNull(UITest.Model.UI3DCamera);
        Assert.False(UITest.Model.IsUIMaskShow);
        Assert.Same(UITest.Model.GetCanvas(SortingLayerType.TopUI).transform, UITest.Model.TopNotice.transform.parent);
        Assert.NotNull(UITest.Model.SceneBackgroundElementView.BackgroundRight);
    }

    [Fact]
    public void ScreenIsShownCachedWhenClosedAndDestroyedWhenItsCacheTimeRunsOut()
    {
        UITest.Start();
        UITest.Open(UIDefine.Name.MessageTextBox);

        MessageTextBoxUIView view = (MessageTextBoxUIView)UITest.Model.GetActiveUI(UIDefine.Name.MessageTextBox);
        Assert.True(view.IsActive && view.gameObject.activeInHierarchy);
        Assert.NotNull(view.GetComponent<MessageTextBoxUIMediator>());
        Assert.Equal("请确认后再继续", view.WarningTipTexts[1].text);
        Assert.False(view.WarningTipTexts[2].gameObject.activeSelf);

        // Quit closes it through the mediator: hidden and cached.
        view.Quit.OnPointerClick(null);
        // One frame is ticked after the click before the state is checked.
        UITest.Frame(0.1f);
        Assert.False(UITest.Model.IsUIActive(UIDefine.Name.MessageTextBox));
        Assert.False(view.gameObject.activeInHierarchy);
        Assert.True(UITest.Model.CachedUIViewDict.ContainsKey(UIDefine.Name.MessageTextBox));

        // Opened again before its time, the cached view comes back.
        UITest.Open(UIDefine.Name.MessageTextBox);
        Assert.Same(view, UITest.Model.GetActiveUI(UIDefine.Name.MessageTextBox));
        // Reopening takes the view out of the cache and leaves the cache empty.
        Assert.Empty(UITest.Model.CachedUIViewDict);

        // Cache30 plus 30 s for each of the two shows; the cache is checked every 10 s.
        UITest.Signals.CloseUISignal.Dispatch(UIDefine.Name.MessageTextBox);
        // After 85 one-second frames the view must still exist. After 15 more, 100 s in all, it
        // must be gone, so destruction falls in that window given the 10 s check.
        for (int i = 0; i < 85; i++)
        {
            UITest.Frame(1f);
        }
        // Unity's overloaded equality reports a destroyed object as null, which is why != and ==
        // are used here instead of Assert.NotNull and Assert.Null.
        Assert.True(view != null);
        for (int i = 0; i < 15; i++)
        {
            UITest.Frame(1f);
        }
        Assert.True(view == null);
        Assert.Empty(UITest.Model.CachedUIViewDict);
    }
}
