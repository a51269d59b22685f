/*
 * Runs the diagnostics, connection, link and network information, encryption, debug message viewer
 * and aggregation tabs inside the test form. It checks them against the form's adapter, its Told
 * messages and the files the tabs write. DialogTestForm records any dialog the form would show
 * modally, so a test can check which dialog was asked for without blocking. Several tests change
 * the CSMA priority on the connection tab only to make the adapter handle a request, then look for
 * that request in a log, a list or a count elsewhere.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

/// <summary>
/// The main form's handling of the diagnostics, connection, link and network information,
/// encryption, debug message viewer and aggregation tabs, with the adapter stand-in.
/// </summary>
public class HostTabsTests
{
    /// <summary>
    /// Keeps the dialog passed to ShowModal in Shown and does not call the base, so no dialog opens
    /// and the test never waits on one.
    /// </summary>
    class DialogTestForm : TestForm
    {
        public Form Shown;

        protected override void ShowModal(Form pDialog)
        {
            Shown = pDialog;
        }
    }

    [Fact]
    public void DiagnosticsReportGoesIntoTheDirectoryAndAMissingOneIsReported()
    {
        using (TestForm lForm = new TestForm())
        {
            DiagnosticsTab lTab = lForm.pDiagnosticsTabControl;
            lForm.tabControl1.SelectedTab = lForm.DiagnosticsTab;
            // A fresh, randomly named directory under the temp path, so the single file found
            // below can only be the report.
            string lDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            lTab.txtDiagnosticsDirectory.Text = lDirectory;
            lTab.btnDiagSendRequest.PerformClick();
            string lFile = Directory.GetFiles(lDirectory).Single();
            Assert.Equal("Report written to " + lFile, lTab.lblDiagnosticsStatus.Text);
            Assert.Contains("MAC address: " + lForm.pAdapter.MacAddress, File.ReadAllText(lFile));
            // Deleting the directory makes the second request fail, which the status label is
            // expected to report.
            Directory.Delete(lDirectory, true);
            lTab.btnDiagSendRequest.PerformClick();
            Assert.StartsWith("No report written: ", lTab.lblDiagnosticsStatus.Text);
        }
    }

    [Fact]
    public void CheckPointLogListsTheHandledRequests()
    {
        using (TestForm lForm = new TestForm())
        {
            DiagnosticsTab lTab = lForm.pDiagnosticsTabControl;
            lForm.tabControl1.SelectedTab = lForm.DiagnosticsTab;
            // Set before the request so the log has exactly one handled request to list.
            lForm.pConnectionInformationTabControl.CSMAPriority.SelectedIndex = 1;
            lTab.tabCtrlDiagnostic.SelectedTab = lTab.tabPageCheckPoint;
            lTab.Button_SendCheckPointLogRequest.PerformClick();
            // The expected text holds request number 1, two times of 0.000 and the request's name,
            // padded with spaces.
            Assert.Equal("1        0.000              0.000            Set CSMAPriority", lTab.TextBox_CheckPointReport.Text);
        }
    }

    [Fact]
    public void EncryptionShowsThePasswordKeysRefusesAnEmptyOneAndPushesTheButton()
    {
        using (TestForm lForm = new TestForm())
        {
            EncryptionTab lTab = lForm.pEncryptionTabControl;
            lForm.tabControl1.SelectedTab = lForm.EncryptionTab;
            // Clicked while both password boxes are empty, which gives the first Told message.
            lTab.SetEncryptionButton.PerformClick();
            lTab.NMK.Text = lTab.DAK.Text = "HomePlugAV";
            lTab.SetNEKforRemoteDevice.Checked = true;
            lTab.SetEncryptionButton.PerformClick();
            // The expected hash texts are 32 hex digits each, and the adapter's NMK parameter must
            // hold the same text as the box.
            Assert.Equal("50D3E4933F855B7040784DF815AA8DB7", lTab.NMKhash.Text);
            Assert.Equal("689F074B8B0275A2710B0B5779AD1630", lTab.DAKhash.Text);
            Assert.Equal(lTab.NMKhash.Text, lForm.pAdapter.Parameters["NMK"]);
            // Push-button action 0 should end with the second Told message.
            lTab.cmbPBAction.SelectedIndex = 0;
            lTab.btnPushButton.PerformClick();
            Assert.Equal(new[] { "Enter a password.", "Simple Connect done." }, lForm.Told);
        }
    }

    [Fact]
    public void DebugViewerCollectsTheAdaptersMessagesSavesAndClearsThem()
    {
        using (TestForm lForm = new TestForm())
        {
            DebugMessageViewerTab lTab = lForm.pDebugMessageViewerTabControl;
            lForm.tabControl1.SelectedTab = lForm.DebugMessageViewerTab;
            ListBox lList = (ListBox)lTab.grpBoxDbgMsgLst.Controls[0];
            // The first click starts collecting and the second stops it. Only the priority change
            // between the two clicks is collected, and the change after the second click must not
            // appear.
            lTab.btnStartDbgMsgProcessing.PerformClick();
            lForm.pConnectionInformationTabControl.CSMAPriority.SelectedIndex = 1;
            lTab.btnStartDbgMsgProcessing.PerformClick();
            lForm.pConnectionInformationTabControl.CSMAPriority.SelectedIndex = 2;
            Assert.EndsWith(" Set CSMAPriority", (string)lList.Items.Cast<string>().Single());
            lForm.FileToChoose = Path.GetTempFileName();
            lTab.btnSavetodisk.PerformClick();
            // The saved file must hold the listed lines, in the same order.
            Assert.Equal(lList.Items.Cast<string>(), File.ReadAllLines(lForm.FileToChoose));
            lTab.btnDbgMsgTabClearLst.PerformClick();
            Assert.Empty(lList.Items);
            // With the list empty, the clear button is disabled.
            Assert.False(lTab.btnDbgMsgTabClearLst.Enabled);
        }
    }

    [Fact]
    public void LinkRetrieveShowsTheAdaptersLinkForItselfAndTheChosenPeerAndExecuteClearsOrRetrievesStatistics()
    {
        using (TestForm lForm = new TestForm())
        {
            LinkInformationTab lTab = lForm.pLinkInformationTabControl;
            lForm.tabControl1.SelectedTab = lForm.LinkInformationTab;
            Assert.Equal(lForm.pAdapter.Stations, lTab.cmbDestinationAddress.Items.Cast<string>());
            // Retrieving with no destination chosen leaves both destination fields empty.
            lTab.btnRetrieve.PerformClick();
            Assert.Equal("", lTab.txtDestinationSpeed.Text + lTab.txtDestinationDuplex.Text);
            lTab.cmbDestinationAddress.SelectedIndex = 0;
            lTab.btnRetrieve.PerformClick();
            Assert.Equal(lForm.pAdapter.MacAddress, lTab.txtSourceAddr.Text);
            // The expected speed divides LinkSpeed by 1,000,000 in integer arithmetic and adds "
            // Mbps": 100000000 gives "100 Mbps", and 1500000 gives "1 Mbps".
            string lSpeed = lForm.pAdapter.LinkSpeed / 1000000 + " Mbps";
            // The chosen peer reports the adapter's own link, so source and destination show the
            // same speed and duplex.
            Assert.Equal(new[] { lSpeed, lSpeed, lForm.pAdapter.Duplex, lForm.pAdapter.Duplex },
                new[] { lTab.txtSourceSpeed.Text, lTab.txtDestinationSpeed.Text, lTab.txtSourceDuplex.Text, lTab.txtDestinationDuplex.Text });
            // With the default option, the execute button clears the error statistics; choosing
            // retrieve afterwards fills in the rates.
            lTab.btnExecute.PerformClick();
            Assert.Equal("Error statistics cleared.", lTab.lblLnkStatsStatus.Text);
            lTab.rdRetrieveStats.Checked = true;
            lTab.btnExecute.PerformClick();
            Assert.Equal("0", lTab.txtAvgSrcPBCRCErrorRate.Text);
            Assert.StartsWith("Statistics retrieved: 0 requests", lTab.lblLnkStatsStatus.Text);
        }
    }

    [Fact]
    public void ConnectionStatisticsAskForADAThenToggleAndClear()
    {
        using (DialogTestForm lForm = new DialogTestForm())
        {
            ConnectionInformationTab lTab = lForm.pConnectionInformationTabControl;
            lForm.tabControl1.SelectedTab = lForm.ConnectionInformationTab;
            // No destination is selected, so enabling statistics must ask for one through the
            // ConnectionInfoDAStatus dialog.
            lTab.CSMADA.SelectedIndex = -1;
            lTab.CIEnableDisable.PerformClick();
            Assert.IsType<ConnectionInfoDAStatus>(lForm.Shown);
            lTab.CSMADA.SelectedItem = lForm.pAdapter.MacAddress;
            lTab.CIEnableDisable.PerformClick();
            Assert.Equal("Disable Statistics", lTab.CIEnableDisable.Text);
            // The acknowledged-MPDU count is expected to equal the number of requests the adapter
            // has handled so far.
            Assert.Equal(lForm.pAdapter.Requests.Count.ToString(), lTab.TXMPDUsAckd.Text);
            lTab.CIClearButton.PerformClick();
            Assert.Equal("0", lTab.TXMPDUsAckd.Text);
            lTab.CIEnableDisable.PerformClick();
            // Disabling statistics again turns the clear button off.
            Assert.False(lTab.CIClearButton.Enabled);
        }
    }

    [Fact]
    public void NetworkPageFillsFromTheAdapterWhenSelected()
    {
        using (TestForm lForm = new TestForm())
        {
            NetworkInformationTab lTab = lForm.pNetworkInformationTabControl;
            lForm.tabControl1.SelectedTab = lForm.NetworkInformationTab;
            // Selecting the page alone fills it; no button is pressed.
            Assert.Equal(lForm.pAdapter.MacAddress, lTab.CCoMACAddress.Text);
            Assert.Equal("1", lTab.LocalSTATEI.Text);
            Assert.Equal(lForm.pAdapter.MacAddress, lTab.TopologyView.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
        }
    }

    [Fact]
    public void AggregationCellIsEditedInPlaceAndKeepsTheText()
    {
        using (TestForm lForm = new TestForm())
        {
            Base_AggregationTab lTab = lForm.pAggregationTabControl;
            lForm.tabControl1.SelectedTab = lForm.AggregationTab;
            ListViewItem lRow = lTab.lstAggregation.Items.Add(new ListViewItem(new[] { "Voice", "1" }));
            // The x coordinate is 5 pixels past the first column's width, which is inside the
            // second column, so the configuration ID editor should open over that cell.
            MouseEventArgs lClick = new MouseEventArgs(MouseButtons.Left, 1, lTab.clmTrafficType.Width + 5, lRow.Bounds.Top + 2, 0);
            Ui.Raise(lTab.lstAggregation, "OnMouseUp", lClick);
            Assert.True(lTab.cmbConfigurationID.Visible);
            lTab.cmbConfigurationID.Text = "2";
            // Leaving the combo writes its text into the cell it was editing.
            Ui.Raise(lTab.cmbConfigurationID, "OnLeave", System.EventArgs.Empty);
            Assert.Equal("2", lRow.SubItems[1].Text);
        }
    }

    [Fact]
    public void ClickOnAMovedAggregationColumnOpensThatColumnsEditor()
    {
        using (TestForm lForm = new TestForm())
        {
            Base_AggregationTab lTab = lForm.pAggregationTabControl;
            lForm.tabControl1.SelectedTab = lForm.AggregationTab;
            ListViewItem lRow = lTab.lstAggregation.Items.Add(new ListViewItem(new[] { "Voice", "1" }));
            // Moving Configuration ID to display position 0 shows it first while the columns keep
            // their indices, so hit testing has to follow display order to open the right editor.
            lTab.clmConfigurationID.DisplayIndex = 0;
            // 5 pixels in from the row's left edge: inside Configuration ID, now shown first.
            MouseEventArgs lClick = new MouseEventArgs(MouseButtons.Left, 1, lRow.Bounds.Left + 5, lRow.Bounds.Top + 2, 0);
            Ui.Raise(lTab.lstAggregation, "OnMouseUp", lClick);
            Assert.True(lTab.cmbConfigurationID.Visible);
            // The traffic type editor must stay hidden.
            Assert.False(lTab.cmbTrafficType.Visible);
        }
    }
}
