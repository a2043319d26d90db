/*
 * Opens message boxes through OpenMessageBoxSignal and UITest.Open and checks their texts, their
 * button actions and closing, and the auto-hide timer. ExitParam fills every text from the exit
 * entry of the message-box table, and its messageBoxIndex picks the screen: 0, 1 and 2 give
 * MessageBox1, MessageBox2 and MessageBox3 in these tests.
 */
using System;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context.UI;
using Xunit;

public class MessageBoxTests
{
    // Built as IOSCallBack.onExit builds the exit box's param, from the message-box table.
    private static OpenMessageBoxCommand.CommandParam ExitParam(Action confirm, Action cancel, int messageBoxIndex, bool isCloseOnClick)
    {
        TableTemplateMessageBox tips = ManagerMediator.DataManager.GetTableData<TableTemplateMessageBox>((int)MessageBoxDictType.ExitTishi);
        return new OpenMessageBoxCommand.CommandParam(MessageBoxDictType.ExitTishi, confirm, cancel, tips.Title,
            tips.Content1, tips.WarningContent, tips.ConfirmText, tips.CancelText, messageBoxIndex, isCloseOnClick);
    }

    [Fact]
    public void MessageBoxShowsTheTextsAndRunsTheParamActions()
    {
        UITest.Start();
        int confirmCount = 0;
        int cancelCount = 0;
        UITest.Signals.OpenMessageBoxSignal.Dispatch(ExitParam(() => confirmCount++, () => cancelCount++, 0, true));

        MessageBox1UIView view = (MessageBox1UIView)UITest.Model.GetActiveUI(UIDefine.Name.MessageBox1);
        Assert.Equal("提示", view.Title.text);
        Assert.Equal("确定要退出游戏吗？", view.Content.text);
        Assert.Equal("", view.WarningContent.text);
        Assert.Equal("确定", view.ConfirmText.text);
        Assert.Equal("取消", view.CancelText.text);

        // Null event data is enough to fire the click; with isCloseOnClick true the confirm action
        // runs once and the box closes.
        view.Confirm.OnPointerClick(null);
        Assert.Equal(1, confirmCount);
        Assert.False(UITest.Model.IsUIActive(UIDefine.Name.MessageBox1));

        // Without closing on click, cancel runs its action and the box stays.
        UITest.Signals.OpenMessageBoxSignal.Dispatch(ExitParam(null, () => cancelCount++, 0, false));
        // view is the object fetched before the first close, yet its Cancel runs the new param's
        // action, so the reopened box is that same view.
        view.Cancel.OnPointerClick(null);
        Assert.Equal(1, cancelCount);
        Assert.True(UITest.Model.IsUIActive(UIDefine.Name.MessageBox1));
    }

    [Fact]
    public void MessageBoxReadsItsSixPositionalParameters()
    {
        UITest.Start();
        string clicked = null;
        TableTemplateMessageBox table = ManagerMediator.DataManager.GetTableData<TableTemplateMessageBox>((int)MessageBoxDictType.ExitTishi);
        // Positional order is left action, right action, title, tip, warning and table row; the
        // left and right button labels come from the row's cancel and confirm texts.
        UITest.Open(UIDefine.Name.MessageBox, (Action)(() => clicked = "left"), (Action)(() => clicked = "right"),
            "标题", "内容", "警告", table);

        MessageBoxUIView view = (MessageBoxUIView)UITest.Model.GetActiveUI(UIDefine.Name.MessageBox);
        Assert.Equal(new[] { "标题", "内容", "警告", "取消", "确定" },
            new[] { view.Title.text, view.TipText.text, view.WarningTipText.text, view.LeftBtnName.text, view.RightBtnName.text });

        view.RightButton.OnPointerClick(null);
        Assert.Equal("right", clicked);
        Assert.False(UITest.Model.IsUIActive(UIDefine.Name.MessageBox));
    }

    [Fact]
    public void MessageBox3CancelClosesItself()
    {
        UITest.Start();
        bool isCancelled = false;
        UITest.Signals.OpenMessageBoxSignal.Dispatch(ExitParam(null, () => isCancelled = true, 2, false));

        MessageBox3UIView view = (MessageBox3UIView)UITest.Model.GetActiveUI(UIDefine.Name.MessageBox3);
        // Unlike MessageBox1, cancel here closes the box although isCloseOnClick is false, and the
        // cancel action is not run.
        view.Cancel.OnPointerClick(null);

        Assert.False(UITest.Model.IsUIActive(UIDefine.Name.MessageBox3));
        Assert.False(isCancelled);
    }

    [Fact]
    public void AutoHideTimeClosesTheScreen()
    {
        UITest.Start();
        // Set on the shared UIConfig entry before opening, so the box hides after 3 s: 2.9 s
        // leaves it open, 0.2 s more (3.1 s) closes it.
        ManagerMediator.ConfigManager.UIConfig.Find(UIDefine.Name.MessageBox2).AutoHideTime = 3;
        UITest.Signals.OpenMessageBoxSignal.Dispatch(ExitParam(null, null, 1, true));

        UITest.Frame(2.9f);
        Assert.True(UITest.Model.IsUIActive(UIDefine.Name.MessageBox2));
        UITest.Frame(0.2f);
        Assert.False(UITest.Model.IsUIActive(UIDefine.Name.MessageBox2));
    }
}
