using System;
using System.Collections.Generic;
using FunctionalTabs;
using Xunit;

/// <summary>
/// Each tab hands a click to its host through OnEventNotification, with the event's id and name.
/// </summary>
public class NotificationTests
{
    static string Of(EventArgs pArgs)
    {
        CustomEventArgs lArgs = (CustomEventArgs)pArgs;
        return lArgs.SourceObjectId + " " + lArgs.SourceObjectName;
    }

    [Fact]
    public void ConnectionInformationClicksAndPicksReachTheHost()
    {
        ConnectionInformationTab lTab = Ui.Show(new ConnectionInformationTab());
        List<string> lGot = new List<string>();
        lTab.OnEventNotification += (s, e) => lGot.Add(Of(e));
        lTab.CSMAPriority.SelectedIndex = 2;
        lTab.CSMADA.Items.Add("00:0B:52:00:00:01");
        lTab.CSMADA.SelectedIndex = 1;
        lTab.CIEnableDisable.PerformClick();
        lTab.CIClearButton.Enabled = true;
        lTab.CIClearButton.PerformClick();
        Assert.Equal(new[] { "1 CSMAPriority_SelectedIndexChanged", "2 CSMADA_SelectedIndexChanged",
            "5 CIEnableDisable_Click", "6 CIClearButton_Click" }, lGot);
    }

    [Fact]
    public void DiagnosticsRequestsReachTheHost()
    {
        DiagnosticsTab lTab = Ui.Show(new DiagnosticsTab());
        List<string> lGot = new List<string>();
        lTab.OnEventNotification += (s, e) => lGot.Add(Of(e));
        lTab.btnDiagSendRequest.PerformClick();
        lTab.tabCtrlDiagnostic.SelectedTab = lTab.tabPageCheckPoint;
        lTab.Button_SendCheckPointLogRequest.PerformClick();
        Assert.Equal(new[] { "1 btnDiagSendRequest_Click", "7 Button_SendCheckPointLogRequest_Click" }, lGot);
    }

    [Fact]
    public void DebugMessageViewerButtonsReachTheHost()
    {
        DebugMessageViewerTab lTab = Ui.Show(new DebugMessageViewerTab());
        List<string> lGot = new List<string>();
        lTab.OnEventNotification += (s, e) => lGot.Add(Of(e));
        lTab.btnDbgMsgTabClearLst.Enabled = true;
        lTab.btnDbgMsgTabClearLst.PerformClick();
        lTab.btnStartDbgMsgProcessing.PerformClick();
        lTab.btnSavetodisk.PerformClick();
        Assert.Equal(new[] { "1 btnDbgMsgTabClearLst_Click", "2 btnStartDbgMsgProcessing_Click", "3 btnSavetodisk_Click" }, lGot);
    }

    [Fact]
    public void EncryptionButtonsReachTheHost()
    {
        EncryptionTab lTab = Ui.Show(new EncryptionTab());
        List<string> lGot = new List<string>();
        lTab.OnEventNotification += (s, e) => lGot.Add(Of(e));
        lTab.btnPushButton.PerformClick();
        lTab.SetEncryptionButton.PerformClick();
        Assert.Equal(new[] { "1 btnPushButton_Click", "2 SetEncryptionButton_Click" }, lGot);
    }

    [Fact]
    public void LinkInformationButtonsReachTheHost()
    {
        LinkInformationTab lTab = Ui.Show(new LinkInformationTab());
        List<string> lGot = new List<string>();
        lTab.OnEventNotification += (s, e) => lGot.Add(Of(e));
        lTab.btnRetrieve.PerformClick();
        lTab.btnExecute.PerformClick();
        Assert.Equal(new[] { "1 btnRetrieve_Click", "2 btnExecute_Click" }, lGot);
    }
}
