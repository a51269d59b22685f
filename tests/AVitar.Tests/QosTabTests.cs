/*
 * Drives the QoS configuration control and the stream helper through clicks, focus changes and
 * field edits. It checks which groups are enabled, in-place cap editing, DSCP grouping and the
 * buffer arithmetic. Click and Ui.Raise call the controls' protected On... handlers directly, so
 * no real mouse or keyboard input is needed.
 */
using System.Drawing;
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

public class QosTabTests
{
    // A left click released over the given cell of the list.
    static void Click(ListView pList, Rectangle pCell)
    {
        // Five pixels in from the left edge and halfway down keeps the point inside the given cell
        // rather than on its border.
        Ui.Raise(pList, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, pCell.Left + 5, pCell.Top + pCell.Height / 2, 0));
    }

    [Fact]
    public void OverrideBoxesEnableTheirGroups()
    {
        QosConfigurationControl lTab = Ui.Show(new QosConfigurationControl());
        // Each OnClick toggles the check box, so two clicks bring it back to its starting state,
        // and the groups must end up disabled after that round trip.
        Ui.Raise(lTab.chkTrafficClass, "OnClick", System.EventArgs.Empty);
        Ui.Raise(lTab.chkTrafficClass, "OnClick", System.EventArgs.Empty);
        Assert.False(lTab.grpTrafficClass.Enabled);
        Assert.False(lTab.lstDSCP.Enabled);
        Ui.Raise(lTab.VLANOverride, "OnClick", System.EventArgs.Empty);
        Assert.False(lTab.lstVLAN.Enabled);
        lTab.chkIGMPOverrideDefaults.Checked = true;
        Assert.True(lTab.chkIGMPAllGrps.Enabled);
    }

    [Fact]
    public void ClickingACapCellEditsItInPlace()
    {
        QosConfigurationControl lTab = Ui.Show(new QosConfigurationControl());
        ListViewItem lRow = lTab.lstDSCP.Items[1];
        Click(lTab.lstDSCP, lRow.SubItems[1].Bounds);
        Assert.True(lTab.cmbDSCPCAP.Visible);
        lTab.cmbDSCPCAP.SelectedIndex = 2;
        // Leaving the combo box commits the choice to both the row's cap text and the matching
        // arrDSCPList entry.
        Ui.Raise(lTab.cmbDSCPCAP, "OnLeave", System.EventArgs.Empty);
        Assert.Equal("CAP 2", lRow.SubItems[1].Text);
        Assert.Equal(2, ((CDSCP)lTab.arrDSCPList[1]).nPriority);
    }

    [Fact]
    public void DscpPatternGroupsTheMatchingRowsUnderItsCap()
    {
        QosConfigurationControl lTab = Ui.Show(new QosConfigurationControl());
        lTab.txtDSCPRegex.Text = "101";
        lTab.cmbDSCP0CAP.SelectedIndex = 3;
        lTab.btnDSCPRegExApply.PerformClick();
        // The pattern fixes the first three of eight bits, so 2^5 = 32 rows collapse into one
        // group row, leaving 256 - 32 + 1 = 225 rows.
        Assert.Equal(256 - 32 + 1, lTab.lstDSCP.Items.Count);
        // The group row takes index 160, binary 10100000, which is the first value it covers.
        Assert.Equal("101.....", lTab.lstDSCP.Items[160].Text);
        Assert.Equal("CAP 3", lTab.lstDSCP.Items[160].SubItems[1].Text);

        lTab.btnDSCPAll.PerformClick();
        Assert.Equal(256, lTab.lstDSCP.Items.Count);
        // Index 0xBF, binary 10111111, is the last value of the group, and it keeps CAP 3 after
        // the rows are expanded again.
        Assert.Equal("CAP 3", lTab.lstDSCP.Items[0xBF].SubItems[1].Text);
    }

    [Fact]
    public void ReservationPercentagesSplitTheFreeBuffers()
    {
        QosConfigurationControl lTab = Ui.Show(new QosConfigurationControl());
        lTab.mRamBlockFreeSharedCount = 600;
        lTab.mRamBlockFreeTxCount = 400;
        lTab.chkEnableTxBufferReservation.Checked = true;
        // Ui.Type moves focus on so that leave handlers run. Thirty percent of the 600 + 400 free
        // buffers is 300, and the remaining 100 - 30 - 20 = 50 percent goes to CAP 0.
        Ui.Type(lTab.txtCap3AndHigherPercent, "30", lTab.txtCap2AndHigherPercent);
        Ui.Type(lTab.txtCap2AndHigherPercent, "20", lTab.chkEnableTxBufferReservation);
        Assert.Equal("300", lTab.txtCap3AndHigher.Text);
        Assert.Equal("200", lTab.txtCap2AndHigher.Text);
        Assert.Equal("50", lTab.txtCap0AndHigherPercent.Text);
        Assert.Equal("500", lTab.txtCap0AndHigher.Text);
    }

    [Fact]
    public void StreamHelpComputesFromRateAndTtl()
    {
        // The helper is not shown through Ui.Show, so using disposes it. With 100 buffers, rate
        // 10000 gives TTL 118, and TTL 100 gives rate 11828.
        using (StreamHelp lHelp = new StreamHelp())
        {
            lHelp.mTotalNumberOfBuffersForStream = 100;
            lHelp.textBox_StreamRate.Text = "10000";
            Assert.Equal("118", lHelp.textBox_StreamTTL.Text);
            lHelp.textBox_StreamTTL.Text = "100";
            Assert.Equal("11828", lHelp.textBox_StreamRate.Text);
        }
    }
}
