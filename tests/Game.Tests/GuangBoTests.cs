using System.Collections.Generic;
using com.bribevex.Common;
using com.bribevex.Context.Game.GuangBo;
using com.bribevex.Context.Game.Login;
using com.bribevex.Context.Game.Scene;
using UnityEngine;
using Xunit;

public class GuangBoTests
{
    [Fact]
    public void DefaultItemsGoOutOneAfterAnotherUntilTheLoginScene()
    {
        UITest.Start();
        Singleton<SceneModel>.Instance.CurrentSceneType = SceneType.Game;
        Singleton<LoginModel>.Instance.IsGuangBoShow = false;
        GuangBoModel model = Singleton<GuangBoModel>.Instance;
        model.Init();
        // The client table: a free item and one the login switch controls; then a server item.
        model.OnHumanLoginBefore();
        model.DefaultChannelGuangBoInfos.Add(new GuangBoInfo("C", GuangBoDefine.GuangBoChannelType.All, false, true));
        List<KeyValuePair<float, string>> sent = new List<KeyValuePair<float, string>>();
        Singleton<GuangBoSignalManager>.Instance.CommandSignalManager.GuangBoColumnSignal.AddListener(
            content => sent.Add(new KeyValuePair<float, string>(Time.realtimeSinceStartup, content)));

        model.PlayGuangBo();
        for (int i = 0; i < 400; i++)
        {
            UITest.Frame(0.1f);
        }

        string free = model.DefaultChannelGuangBoInfos[0].Content;
        Assert.Equal(new[] { free, "C", free }, sent.ConvertAll(pair => pair.Value));
        Assert.InRange(sent[0].Key, 4.9f, 5.1f);
        // 28 full-width characters scroll for 13 s, "C" for 8 s, each then 3 s apart.
        Assert.InRange(sent[1].Key - sent[0].Key, 16f, 17.2f);
        Assert.InRange(sent[2].Key - sent[1].Key, 11f, 12.2f);

        Singleton<SceneModel>.Instance.CurrentSceneType = SceneType.Login;
        model.PlayGuangBo();
        for (int i = 0; i < 300; i++)
        {
            UITest.Frame(0.1f);
        }
        Assert.Equal(3, sent.Count);
    }
}
