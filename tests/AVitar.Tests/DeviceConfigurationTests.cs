/*
 * Checks the device configuration area: the MDU check boxes on the full main form, the
 * neighbour-network mitigation radio buttons, master channel selection and the bridged address
 * limit box. The MDU test needs the real form shown, because it reads text and visibility on other
 * tabs that the device tab changes.
 */
using System.Windows.Forms;
using device_manager;
using FunctionalTabs;
using SynoRel;
using Xunit;

public class DeviceConfigurationTests
{
    [Fact]
    public void MduBoxesDriveTheMultiChannelAndBridgeTabs()
    {
        using (Form1 lForm = new Form1())
        {
            lForm.Show();
            // Selecting the bridge page makes the address-learning group's Visible reflect the
            // group's own setting rather than the hidden page.
            lForm.tabControl1.SelectedTab = lForm.BridgeInformationTab;
            DeviceConfigurationTab lDevice = lForm.pDeviceConfigurationTabControl;
            TextBox lMode = lForm.pMultiChanMasterSlaveConfigTabControl.txtCurrentMode;
            GroupBox lLearning = lForm.pBridgeInformationTabControl.SAAddressLearning;

            lDevice.EnableMDU.Checked = true;
            Assert.Equal("Currently MDU Master", lMode.Text);
            // Address learning is expected to be visible only while MDU is enabled in master mode.
            Assert.True(lLearning.Visible);
            lDevice.MDUslave.Checked = true;
            Assert.Equal("Currently MDU Slave", lMode.Text);
            Assert.False(lLearning.Visible);
            lDevice.MDUmaster.Checked = true;
            Assert.Equal("Currently MDU Master", lMode.Text);
            lDevice.EnableMDU.Checked = false;
            Assert.Equal("Currently Non-MDU", lMode.Text);
            Assert.False(lLearning.Visible);
        }
    }

    [Fact]
    public void MitigationRadioButtonsChangeTheValues()
    {
        MNNMitigationControl lMitigation = Ui.Show(new DeviceConfigurationTab()).mnnMitigationControl;
        lMitigation.NeighbourNetworkMitigationDynamic.PerformClick();
        Assert.Equal((uint)MNNMitigationControl.PibData.tNeighbourNetworkMitigationOperation.eDynamic, lMitigation.Values.NNWMitigateOperation);
        lMitigation.NeighbourNetworkMitigationDisable.PerformClick();
        Assert.Equal((uint)MNNMitigationControl.PibData.tNeighbourNetworkMitigationOperation.eDisabled, lMitigation.Values.NNWMitigateOperation);
    }

    [Fact]
    public unsafe void ChoosingAMasterChannelDeselectsTheOthers()
    {
        MultiChannelsMasterSlaveCustomerConfig lTab = Ui.Show(new MultiChannelsMasterSlaveCustomerConfig());
        lTab.DisplayCurrentConfigMode((int)enumMultiChannlesMode.enMasterMode, 0);
        lTab.chkbEnableMaster.Checked = true;
        // The second button's ID, 0x2222, is read from lRecords[2], so the records lie two ulongs
        // apart and a count of 2 needs four slots.
        ulong* lRecords = stackalloc ulong[4];
        lRecords[0] = 0x1111;
        lRecords[2] = 0x2222;
        lTab.AddChannelSelection(lRecords, 2);
        RadioButton lFirst = (RadioButton)lTab.Controls.Find("rdbMasterChId01", true)[0];
        RadioButton lSecond = (RadioButton)lTab.Controls.Find("rdbMasterChId02", true)[0];

        lFirst.PerformClick();
        lSecond.PerformClick();
        Assert.False(lFirst.Checked);
        // The ID is shown as 0x followed by 16 hex digits, so 0x2222 is padded to
        // 0x0000000000002222.
        Assert.Equal("0x0000000000002222", lTab.txtMasterChannelId.Text);
    }

    [Fact]
    public void BridgedAddressCountIsKeptTo0To64()
    {
        BridgeInformationTab lTab = Ui.Show(new BridgeInformationTab());
        lTab.ChkBoxLimitEnable.Checked = true;
        // Focus moves into the box and then away so that the box's leave handling runs; the test
        // expects 99 to be clamped to 64 and non-numeric text to become 0.
        lTab.NumOfBridgedAddrs.Focus();
        lTab.NumOfBridgedAddrs.Text = "99";
        lTab.btnGetBridgeInfo.Focus();
        Assert.Equal("64", lTab.NumOfBridgedAddrs.Text);
        lTab.NumOfBridgedAddrs.Focus();
        lTab.NumOfBridgedAddrs.Text = "x";
        lTab.btnGetBridgeInfo.Focus();
        Assert.Equal("0", lTab.NumOfBridgedAddrs.Text);
    }
}
