using System.Collections.Generic;
using com.bribevex.Common;
using com.bribevex.Context.Game.GuangBo;
using com.bribevex.Context.Game.Scene;
using UnityEngine;
using Xunit;

public class GuangBoTests
{
    [Fact]
    public void DefaultItemsGoOutOneAfterAnotherUntilTheLoginScene()
    {
        // The program's start: the client table is loaded and the main screen shows the banner.
        BallGameTests.Start();
        GuangBoModel model = Singleton<GuangBoModel>.Instance;
        // The client table: a free item and one the login switch controls; then a server item.
        model.DefaultChannelGuangBoInfos.Add(new GuangBoInfo("C", GuangBoDefine.GuangBoChannelType.All, false, true));
        List<KeyValuePair<float, string>> sent = new List<KeyValuePair<float, string>>();
        Singleton<GuangBoSignalManager>.Instance.CommandSignalManager.GuangBoColumnSignal.AddListener(
            content => sent.Add(new KeyValuePair<float, string>(Time.realtimeSinceStartup, content)));

        Program.Tick(25f);
        // The table read again, as at a new login: one item fewer than before.
        model.Clear();
        model.OnHumanLoginBefore();
        Program.Tick(15f);

        string free = model.DefaultChannelGuangBoInfos[0].Content;
        Assert.Equal(new[] { free, "C", free }, sent.ConvertAll(pair => pair.Value));
        Assert.Equal(1101.ToContent(), free);
        Assert.InRange(sent[0].Key, 4.9f, 5.1f);
        // 28 full-width characters scroll for 13 s, "C" for 8 s, each then 3 s apart.
        Assert.InRange(sent[1].Key - sent[0].Key, 16f, 17.2f);
        Assert.InRange(sent[2].Key - sent[1].Key, 11f, 12.2f);

        Singleton<SceneModel>.Instance.CurrentSceneType = SceneType.Login;
        model.PlayGuangBo();
        Program.Tick(30f);
        Assert.Equal(3, sent.Count);
    }
}
