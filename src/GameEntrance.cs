/*
 * Starts the game: Awake creates the shared managers and binds them across contexts, loads
 * configs, prepares the broadcast model and starts the UI and ball contexts before initialising
 * the SDK. Start opens the main UI and fires "initgame" one frame later. Update then drives every
 * per-frame tick with one shared delta.
 */
using System.Collections;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context;
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game.GuangBo;
using com.bribevex.Context.Game3D.responder;
using com.bribevex.Context.UI;
using strange.extensions.context.impl;
using UnityEngine;

/// <summary>
/// 游戏入口: 场景里的入口对象挂这个脚本
/// </summary>
public class GameEntrance : MonoBehaviour
{
    void Awake()
    {
        ContextEntranceUtils.Init(this);

        // The same CommonManager instance is stored in ManagerMediator and bound for cross-context
        // injection.
        ManagerMediator.CommonManager = new CommonManager();
        CrossContext.CrossContextInjectionBinder.Bind<CommonManager>().ToValue(ManagerMediator.CommonManager);
        CrossContext.CrossContextInjectionBinder.Bind<UnitySDKManager>().ToValue(new UnitySDKManager());

        ManagerMediator.DataManager.Load();
        ManagerMediator.GameRecord.RoleId = 1;   //单机，本地角色
        // 没有登录界面: 广播队列和广播表在这里准备
        Singleton<GuangBoModel>.Instance.Init();
        Singleton<GuangBoModel>.Instance.OnHumanLoginBefore();

        // UIRoot is started before BallRoot.
        ContextUtils.StartContext<UIRoot>(transform, null);
        ContextUtils.StartContext<BallRoot>(transform, null);
        IdiomSDKManager.initSDK();
    }

    void Start()
    {
        UISignalManager.Instance.OpenUISignal.Dispatch(new OpenUICommand.CommandParam(UIDefine.Name.BallMain));
        StartCoroutine(InitGame());
    }

    IEnumerator InitGame()
    {
        // 等一帧，Game3DControl.Start 注册完事件再开局
        yield return null;
        NResponder.Instance.dispatchEvent("initgame", null);
    }

    void Update()
    {
        // Time.deltaTime is read once, so every ticked system sees the same value in a frame.
        float deltaTime = Time.deltaTime;
        ContextUtils.TickModel(deltaTime);
        CountDownTimeManager.Instance.Tick(deltaTime);
        UIModel.Instance.Tick(deltaTime);
        ManagerMediator.TaskQueueManager.Tick(deltaTime);
    }
}
