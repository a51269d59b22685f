/*
 * Tests that drive a TestForm the way a user would and check what reaches the adapter's parameter
 * block and what comes back. Each test sets controls on one or more tabs, clicks the PIB buttons
 * through Click, and then asserts on the controls and on pAdapter.Parameters. Values round-trip
 * either through the adapter (write, then read) or through a PIB file (save, then open). Refused
 * files are checked by counting the messages the form collects in Told. The tests also check that
 * a refused file leaves both the controls and the parameter block as they were.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

public class AdapterTests
{
    /// <summary>
    /// Button.PerformClick only raises Click when the button can be selected, which needs it to be
    /// on a shown page, so the page holding the PIB buttons is selected first.
    /// </summary>
    static void Click(TestForm pForm, System.Windows.Forms.Button pButton)
    {
        pForm.tabControl1.SelectedTab = pForm.MACConfigTab;
        pButton.PerformClick();
    }

    /// <summary>
    /// Values typed on two different tabs are written to the adapter and overwritten. One read must
    /// then bring back both the device tab's text and the SLAC tab's check box.
    /// </summary>
    [Fact]
    public void WriteThenReadRestoresValuesOnTwoTabs()
    {
        using (TestForm lForm = new TestForm())
        {
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "Lab adapter";
            lForm.pSlacConfigurationTabControl.chkEnableSlac.Checked = true;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "changed";
            lForm.pSlacConfigurationTabControl.chkEnableSlac.Checked = false;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnReadPIB);
            Assert.Equal("Lab adapter", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Assert.True(lForm.pSlacConfigurationTabControl.chkEnableSlac.Checked);
        }
    }

    [Fact]
    public void SavePibThenOpenPibRestoresValuesAndDefaultsClearsTheAdapter()
    {
        // The second form below opens this file, so it must outlive the first form.
        string lFile = Path.GetTempFileName();
        string lStation;
        using (TestForm lForm = new TestForm())
        {
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "Lab adapter";
            // The adapter lists only itself as a station, so this is its own address; the station
            // choice is then expected to survive the file round trip.
            lStation = lForm.pAdapter.Stations[0];
            lForm.pConnectionInformationTabControl.CSMADA.SelectedItem = lStation;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnSavePIBFile);
            // Saved lines have the form key=value, and the key of a control ends in "/" plus the
            // control's name.
            Assert.Contains("/txtUserHFID=Lab adapter", File.ReadAllText(lFile));
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnDefaults);
            // Defaults leaves the parameter block with no entries at all.
            Assert.Empty(lForm.pAdapter.Parameters);
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "changed";
            // Reading an empty block changes nothing: the typed text stays, and the TOS and VLAN
            // lists keep their 8 rows each.
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnReadPIB);
            Assert.Equal("changed", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Assert.Equal(8, lForm.pQoSTabControl.lstTOS.Items.Count);
            Assert.Equal(8, lForm.pQoSTabControl.lstVLAN.Items.Count);
        }
        using (TestForm lForm = new TestForm())
        {
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
            Assert.Equal("Lab adapter", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Assert.Equal(lStation, lForm.pConnectionInformationTabControl.CSMADA.SelectedItem);
        }
    }

    /// <summary>
    /// A file with no key=value line is refused with exactly one message. The typed text and a
    /// setting already on the adapter are both left as they were.
    /// </summary>
    [Fact]
    public void UnreadablePibFileIsRefusedAndChangesNothing()
    {
        string lFile = Path.GetTempFileName();
        File.WriteAllText(lFile, "no settings here");
        using (TestForm lForm = new TestForm())
        {
            lForm.pAdapter.Keep("kept", "1");
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "as typed";
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
            Assert.Single(lForm.Told);
            Assert.Equal("as typed", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Assert.Equal("1", lForm.pAdapter.Parameters["kept"]);
        }
    }

    /// <summary>
    /// One write is followed by changes to every area, and then one read. Each assertion after the
    /// read checks that an area got back its written state, not its later one.
    /// </summary>
    [Fact]
    public void WriteThenReadBringsBackRowsCapsInterfaceGreenPhyAndPowerManagementSettings()
    {
        using (TestForm lForm = new TestForm())
        {
            CCMulticastRuleGroup[] lRules = lForm.pAddressFilteringTabControl.tabPageIGMP.pnlMulticastRules;
            ListView lTOS = lForm.pQoSTabControl.lstTOS;
            ListView lAggregation = lForm.pAggregationTabControl.lstAggregation;
            System.Collections.ArrayList lDscp = lForm.pQoSTabControl.arrDSCPList;
            GreenPHYConfigurationTab lGreen = lForm.pGreenPHYConfigTabControl;
            AdvPwrMgmtConfig lPower = lForm.pAdvPwrMgmtTabControl;
            // Both interface radio buttons are looked up by name anywhere under the interface
            // control, because the chip choice below moves that page around.
            RadioButton lMII = (RadioButton)lForm.pInterfaceConfigurationControl.Controls.Find("rdbMII", true)[0];
            RadioButton lEmbedded = (RadioButton)lForm.pInterfaceConfigurationControl.Controls.Find("rdbEmbedded", true)[0];
            SynoRel.MNNMitigationControl.PibData lMitigation = new SynoRel.MNNMitigationControl.PibData();
            lMitigation.NNWMitigateOperation = (uint)SynoRel.MNNMitigationControl.PibData.tNeighbourNetworkMitigationOperation.eDynamic;
            // These two chips move the interface Config page among its sibling pages.
            lForm.cmbChipSignature.SelectedIndex = lForm.cmbChipSignature.FindStringExact("1792220");
            lForm.cmbChipSignature.SelectedIndex = lForm.cmbChipSignature.Items.Count - 1;
            lMII.Checked = true;
            lPower.txtDurationTimeB4Standby.Text = "7000";
            lRules[0].txtIPAddressPattern.Text = "239.1.2.3";
            lRules[9].txtIPAddressPattern.Text = "239.9.9.9";
            lTOS.Items[3].SubItems[1].Text = "CAP 2";
            // The changed value is stored back into the ArrayList; if CDSCP is a value type,
            // unboxing yields a copy and the change would otherwise be lost.
            lDscp[1] = SetCap((CDSCP)lDscp[1], 3);
            lGreen.mChkUnicastRegular.Checked = lGreen.mChkUnicastMini.Checked = true;
            lGreen.mChkUnicastHighSpeed.Checked = false;
            lForm.pDeviceConfigurationTabControl.mnnMitigationControl.Values = lMitigation;
            // The power page is selected before each PerformClick on its add button, for the same
            // reason as in Click.
            lForm.tabControl1.SelectedTab = (TabPage)lPower.Parent;
            lPower.chkbWakeByTimer.Checked = true;
            lPower.bttnAddConcurrentEvents.PerformClick();
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            // Mitigation goes under the bare key NNWMitigateOperation, as the enum's number in
            // decimal text.
            Assert.Equal(lMitigation.NNWMitigateOperation.ToString(), lForm.pAdapter.Parameters["NNWMitigateOperation"]);

            lForm.cmbChipSignature.SelectedIndex = lForm.cmbChipSignature.FindStringExact("1899772");
            lEmbedded.Checked = true;
            lForm.cmbChipSignature.SelectedIndex = lForm.cmbChipSignature.Items.Count - 1;
            lPower.txtDurationTimeB4Standby.Text = "5000";
            lRules[0].txtIPAddressPattern.Text = lRules[9].txtIPAddressPattern.Text = "";
            lTOS.Items[3].SubItems[1].Text = "CAP 0";
            lDscp[1] = SetCap((CDSCP)lDscp[1], 0);
            // This aggregation row is added only after the write, so the read must remove it.
            lAggregation.Items.Add(new ListViewItem(new[] { "Voice", "2" }));
            lGreen.mChkUnicastHighSpeed.Checked = true;
            lGreen.mChkUnicastRegular.Checked = false;
            lForm.tabControl1.SelectedTab = (TabPage)lPower.Parent;
            lPower.bttnAddConcurrentEvents.PerformClick();
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnReadPIB);
            Assert.True(lMII.Checked);
            Assert.Equal("7000", lPower.txtDurationTimeB4Standby.Text);
            Assert.Equal("239.1.2.3", lRules[0].txtIPAddressPattern.Text);
            Assert.Equal("239.9.9.9", lRules[9].txtIPAddressPattern.Text);
            Assert.Equal("CAP 2", lTOS.Items[3].SubItems[1].Text);
            Assert.Equal(3, ((CDSCP)lDscp[1]).nPriority);
            Assert.Empty(lAggregation.Items);
            Assert.Equal(new[] { true, true, false }, new[] { lGreen.mChkUnicastRegular.Checked, lGreen.mChkUnicastMini.Checked, lGreen.mChkUnicastHighSpeed.Checked });
            // The set added after the write is gone after the read: the second wake row has no set
            // number.
            Assert.Equal("", lPower.listViewWakeEvents.Items[1].SubItems[1].Text);

            lForm.tabControl1.SelectedTab = (TabPage)lPower.Parent;
            lPower.bttnAddConcurrentEvents.PerformClick();
            // Adding again after the read gives the new set number 2, not 3. So the read restored
            // the concurrent-set counters along with the rows, and the first row is still the
            // timer event.
            Assert.Equal(lPower.chkbWakeByTimer.Text, lPower.listViewWakeEvents.Items[0].SubItems[3].Text);
            Assert.Equal("2", lPower.listViewWakeEvents.Items[1].SubItems[1].Text);
        }
    }

    /// <summary>
    /// Changes only nPriority and returns the same value, so the caller can store it back into the
    /// list.
    /// </summary>
    static CDSCP SetCap(CDSCP pClass, int pCap)
    {
        pClass.nPriority = pCap;
        return pClass;
    }

    [Fact]
    public void PibFileWithAValueThatDoesNotFitIsRefusedAndChangesNothing()
    {
        string lFile = Path.GetTempFileName();
        using (TestForm lForm = new TestForm())
        {
            // A write first, so that the block holds an entry for every control. Each lookup below
            // uses Single, which fails unless exactly one key ends with that control's name.
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            string lHfid = lForm.pAdapter.Parameters.Keys.Single(k => k.EndsWith("/txtUserHFID"));
            string lActivate = lForm.pAdapter.Parameters.Keys.Single(k => k.EndsWith("/chkActivateMCSMA"));
            string lRegion = lForm.pAdapter.Parameters.Keys.Single(k => k.EndsWith("/CmbRegionChannels"));
            string lMaster = lForm.pAdapter.Parameters.Keys.Single(k => k.EndsWith("/rdbMasterChId02"));
            lForm.FileToChoose = lFile;
            // A box that is not True or False, a drop-down list value not in the list, a master mark on a row with no channel.
            foreach (string lUnfit in new[] { lActivate + "=maybe", lRegion + "=Atlantis", lMaster + "=True" })
            {
                // Each file pairs one good line with one unfit line, so a refusal proves that the
                // whole file is rejected, not only its bad line.
                File.WriteAllLines(lFile, new[] { lHfid + "=from file", lUnfit });
                // Cleared on each pass so that the assertion sees only this pass's message.
                lForm.Told.Clear();
                Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
                Assert.Equal(new[] { "Cannot read the PIB file " + lFile + "." }, lForm.Told);
                // After the refused open, the text box and the block still hold the written
                // values: an empty HFID, the box as False, and no master channel.
                Assert.Equal("", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
                Assert.Equal("", lForm.pAdapter.Parameters[lHfid]);
                Assert.Equal("False", lForm.pAdapter.Parameters[lActivate]);
                Assert.Equal("", lForm.pMultiChanMasterSlaveConfigTabControl.txtMasterChannelId.Text);
            }
        }
    }

    /// <summary>
    /// A file line of comma-separated hex values sets the number of channels: here two.
    /// </summary>
    [Fact]
    public void OpenPibListsTheChannelsAndTheMasterChosenGoesToTheAdapter()
    {
        string lFile = Path.GetTempFileName();
        File.WriteAllText(lFile, "SupportedPhyChannels=0x0000000000001111,0x0000000000002222\n");
        using (TestForm lForm = new TestForm())
        {
            MultiChannelsMasterSlaveCustomerConfig lTab = lForm.pMultiChanMasterSlaveConfigTabControl;
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
            Assert.Equal(2, lTab.mNumberChannels);
            lForm.tabControl1.SelectedTab = lForm.MultiChannelsMasterSlaveCustomerConfig;
            // Master mode has to be shown and enabled before the channel radio buttons mean
            // anything.
            lTab.DisplayCurrentConfigMode((int)enumMultiChannlesMode.enMasterMode, 0);
            lTab.chkbEnableMaster.Checked = true;
            ((RadioButton)lTab.Controls.Find("rdbMasterChId02", true)[0]).PerformClick();
            Assert.Equal("0x0000000000002222", lTab.txtMasterChannelId.Text);
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            lForm.tabControl1.SelectedTab = lForm.MultiChannelsMasterSlaveCustomerConfig;
            ((RadioButton)lTab.Controls.Find("rdbMasterChId01", true)[0]).PerformClick();
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnReadPIB);
            Assert.Equal(2, lTab.mNumberChannels);
            Assert.Equal("0x0000000000002222", lTab.txtMasterChannelId.Text);
        }
    }

    /// <summary>
    /// The shared and transmit counts add up to 1000 blocks, and 30 percent of 1000 is 300. Neither
    /// count alone gives 300: 30 percent of 600 is 180 and of 400 is 120.
    /// </summary>
    [Fact]
    public void OpenPibWithBufferCountsSplitsThemByTheReservationPercentages()
    {
        string lFile = Path.GetTempFileName();
        File.WriteAllLines(lFile, new[] { "RamBlockFreeSharedCount=600", "RamBlockFreeTxCount=400" });
        using (TestForm lForm = new TestForm())
        {
            QosConfigurationControl lTab = lForm.pQoSTabControl;
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
            lForm.tabControl1.SelectedTab = lForm.QoSConfigurationTab;
            lTab.chkEnableTxBufferReservation.Checked = true;
            // The percent box is focused, edited and then left, as a user would do, before the
            // computed count is read.
            lTab.txtCap3AndHigherPercent.Focus();
            lTab.txtCap3AndHigherPercent.Text = "30";
            lTab.chkEnableTxBufferReservation.Focus();
            Assert.Equal("300", lTab.txtCap3AndHigher.Text);
        }
    }
}
