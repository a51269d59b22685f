/*
 * Runs the bridge information, QoS, address filtering, wire tap and MCSMA tabs inside the test
 * form. It checks their results against the form's adapter and against the form's Told messages.
 * Each test selects its tab first and acts through buttons, combos and text boxes. It then
 * compares what the tab shows, or what the adapter received.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

/// <summary>
/// The main form's handling of the bridge information, QoS, address filtering, wire tap and MCSMA
/// tabs, with the adapter stand-in.
/// </summary>
public class HostSettingsTests
{
    [Fact]
    public void BridgeInformationListsTheStationsBridgedAddressesAndKeepsTheExpiryTime()
    {
        using (TestForm lForm = new TestForm())
        {
            BridgeInformationTab lTab = lForm.pBridgeInformationTabControl;
            lForm.tabControl1.SelectedTab = lForm.BridgeInformationTab;
            Ui.Raise(lTab.cmbBrgInfoStation, "OnDropDown", EventArgs.Empty);
            lTab.cmbBrgInfoStation.SelectedIndex = 0;
            lTab.btnGetBridgeInfo.PerformClick();
            Assert.Equal("1", lTab.txtLocalTEI.Text);
            // Rows should list the adapter's bridged addresses in ascending order, and the count
            // box should hold how many there are.
            Assert.Equal(lForm.pAdapter.BridgedAddresses.OrderBy(a => a), lTab.lstBrgInfo.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(lForm.pAdapter.BridgedAddresses.Count.ToString(), lTab.txtNumBrgDest.Text);
            Ui.Type(lTab.NumOfInactiveExpiryTime, "600", lTab.txtLocalTEI);
            // The typed expiry time is expected to reach the adapter's parameters under a key of
            // the same name.
            Assert.Equal("600", lForm.pAdapter.Parameters["NumOfInactiveExpiryTime"]);
        }
    }

    [Fact]
    public void QoSRefusesATTLOutOfRange()
    {
        using (TestForm lForm = new TestForm())
        {
            QosConfigurationControl lTab = lForm.pQoSTabControl;
            lForm.tabControl1.SelectedTab = lForm.QoSConfigurationTab;
            // 65000 is accepted for TTLCA0. 2001 for MMETTL is refused with exactly one message,
            // which gives MMETTL's range as 300 to 2000; that box is emptied while the other box
            // keeps its text.
            Ui.Type(lTab.TTLCA0, "65000", lTab.MMETTL);
            Ui.Type(lTab.MMETTL, "2001", lTab.TTLCA0);
            Assert.Equal(new[] { "MMETTL must be between 300 and 2000." }, lForm.Told);
            Assert.Equal("", lTab.MMETTL.Text);
            Assert.Equal("65000", lTab.TTLCA0.Text);
        }
    }

    [Fact]
    public void AddressFilteringRefusesAMalformedMacPattern()
    {
        using (TestForm lForm = new TestForm())
        {
            lForm.tabControl1.SelectedTab = lForm.AddressFilteringTab;
            CCMulticastRuleGroup lRule = lForm.pAddressFilteringTabControl.tabPageIGMP.pnlMulticastRules[0];
            // The pattern has only five octets, so it is refused and the MAC box is emptied.
            Ui.Type(lRule.txtMacAddressPattern, "01:00:5E:00:00", lRule.txtIPAddressPattern);
            Ui.Type(lRule.txtIPAddressPattern, "224.0.0.1", lRule.txtMacAddressPattern);
            Assert.Equal(new[] { "01:00:5E:00:00 is not a MAC address pattern or mask." }, lForm.Told);
            Assert.Equal("", lRule.txtMacAddressPattern.Text);
        }
    }

    [Fact]
    public void WireTapListsTheHandledRequestsSavesAndClearsThem()
    {
        using (TestForm lForm = new TestForm())
        {
            WireTap lTab = lForm.pWireTapTabControl;
            lForm.tabControl1.SelectedTab = lForm.WireTapTab;
            // Two OnClick events on the auto-refresh box first enable and then disable the refresh
            // button.
            Ui.Raise(lTab.autoRefChk, "OnClick", EventArgs.Empty);
            Assert.True(lTab.BtnRefreshSniffer.Enabled);
            // A priority set before the tap is enabled must not appear; only the change made after
            // it is listed, following the tap's own entry.
            lForm.pConnectionInformationTabControl.CSMAPriority.SelectedIndex = 1;
            lTab.BtnEnableSniffer.PerformClick();
            lForm.pConnectionInformationTabControl.CSMAPriority.SelectedIndex = 2;
            lTab.BtnRefreshSniffer.PerformClick();
            Assert.Equal(new[] { "Wire tap on for 10 s, options 0x1", "Set CSMAPriority" },
                lTab.WireTapData.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
            lForm.FileToChoose = Path.GetTempFileName();
            lTab.BtnSave.PerformClick();
            // Saved lines are tab-separated; the second line must end with 2 and the CSMAPriority
            // request text.
            Assert.EndsWith("\t2\tSet CSMAPriority", File.ReadAllLines(lForm.FileToChoose)[1]);
            lTab.BtnClear.PerformClick();
            // Cleared entries must not come back on the next refresh.
            lTab.BtnRefreshSniffer.PerformClick();
            Assert.Empty(lTab.WireTapData.Items);
            Ui.Raise(lTab.autoRefChk, "OnClick", EventArgs.Empty);
            Assert.False(lTab.BtnRefreshSniffer.Enabled);
        }
    }

    [Fact]
    public void MCSMACommitThenRefreshRestoresTheSliders()
    {
        using (TestForm lForm = new TestForm())
        {
            MCSMATab lTab = lForm.pMCSMATabControl;
            lForm.tabControl1.SelectedTab = lForm.MCSMATab;
            lTab.trkMACEfficiency.Value = 7;
            lTab.trkHDTVOC.Value = 3;
            lTab.btnMCSMACommit.PerformClick();
            // The sliders are zeroed and an aggregation row is added. The refresh must then
            // restore the committed values, 7 and 3, and the aggregation list should still hold
            // exactly that one row.
            lTab.trkMACEfficiency.Value = lTab.trkHDTVOC.Value = 0;
            lForm.pAggregationTabControl.lstAggregation.Items.Add(new ListViewItem(new[] { "a", "b" }));
            lTab.btnRefresh.PerformClick();
            Assert.Single(lForm.pAggregationTabControl.lstAggregation.Items);
            Assert.Equal(7, lTab.trkMACEfficiency.Value);
            Assert.Equal("3", lTab.txtHDTVOC.Text);
            // Both flags are expected to be false once the commit and the refresh are over.
            Assert.False(lTab.PopulateMCSMAProps || lTab.MCSMACommitt);
        }
    }
}
