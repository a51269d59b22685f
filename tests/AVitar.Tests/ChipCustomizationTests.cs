/*
 * Drives the chip combo of the test form and checks which main tabs, interface pages, port lists,
 * group boxes and sleep modes each chip entry leaves in place. The theory sets one entry on a
 * fresh form and compares every column of its row. The two facts switch chips in sequence or apply
 * the current chip again. They rely on the customisation putting back what an earlier chip
 * removed, and on it leaving the tabs alone when the same chip is applied twice.
 */
using System.Linq;
using System.Windows.Forms;
using device_manager;
using Xunit;

public class ChipCustomizationTests
{
    /// <summary>
    /// Selects the page before reading Visible, because a WinForms control reports Visible as false
    /// while any parent is hidden; without this every control on an unselected page would read
    /// false.
    /// </summary>
    static bool Shown(TestForm pForm, TabPage pPage, Control pControl)
    {
        pForm.tabControl1.SelectedTab = pPage;
        return pControl.Visible;
    }

    /// <summary>
    /// Entries of the chip combo: 1899772, 1792188, 1792236, 1792220, 1792156, any other chip.
    /// </summary>
    [Theory]
    [InlineData(0, false, false, 2, true, true, true, "Config Multi-Port Switch", true, false, false)]
    [InlineData(1, true, true, 1, true, true, false, "Config Multi-Port Switch", false, true, false)]
    [InlineData(2, false, false, 1, true, true, false, "Config", true, false, false)]
    [InlineData(3, true, false, 0, false, false, false, "SPI Slave Host UART Host", true, false, true)]
    [InlineData(4, true, true, 0, true, true, false, "SPI Slave Host UART Host", true, false, true)]
    [InlineData(5, true, true, 2, true, true, false, "Config Multi-Port Switch SPI Slave Host UART Host", true, false, false)]
    public void ChoosingAChipReshapesTheTabs(int pEntry, bool pGreenPhy, bool pMultiChannel, int pSrcPorts, bool pEthernet,
        bool pIgmp, bool pMultimediaQos, string pInterfacePages, bool pPushButton, bool pMacLimiting, bool pCoordinatedSleep)
    {
        using (TestForm lForm = new TestForm())
        {
            lForm.cmbChipSignature.SelectedIndex = pEntry;
            Assert.Equal(pGreenPhy, lForm.tabControl1.TabPages.Contains(lForm.GreenPHYConfigTab));
            Assert.Equal(pMultiChannel, lForm.tabControl1.TabPages.Contains(lForm.MultiChannelsMasterSlaveCustomerConfig));
            Assert.Equal(pSrcPorts, lForm.pLinkInformationTabControl.mCboSrcPort.Items.Count);
            // The peer-port list is expected to hold 8 entries whenever the source-port list is
            // non-empty, and none otherwise; entry 3, with 0 source ports, expects 0 peer ports.
            Assert.Equal(pSrcPorts == 0 ? 0 : 8, lForm.pLinkInformationTabControl.mCboPeerPort.Items.Count);
            Assert.Equal(pEthernet, Shown(lForm, lForm.LinkInformationTab, lForm.pLinkInformationTabControl.grpEthernetCtrls));
            Assert.Equal(pIgmp, Shown(lForm, lForm.QoSConfigurationTab, lForm.pQoSTabControl.grpIgmpConfigOptions));
            Assert.Equal(pMultimediaQos, lForm.pQoSTabControl.grpMultimediaQos.Enabled);
            // Page titles are joined with single spaces and compared as one string, so both which
            // pages remain and their order are checked.
            Assert.Equal(pInterfacePages, string.Join(" ", lForm.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.TabPages.Cast<TabPage>().Select(p => p.Text)));
            // One flag covers the push-button group boxes on both the encryption configuration
            // screen and the encryption tab.
            Assert.Equal(pPushButton, lForm.pEncryptionConfigurationControl.PushButtonControl_GroupBox.Enabled);
            Assert.Equal(pPushButton, lForm.pEncryptionTabControl.grpPushButton.Enabled);
            Assert.Equal(pMacLimiting, Shown(lForm, lForm.BridgeInformationTab, lForm.pBridgeInformationTabControl.MACAddressLimiting));
            ComboBox.ObjectCollection lModes = lForm.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items;
            // With coordinated sleep, "Coordinated Sleep" must sit directly after "Uncoordinated
            // Sleep": if the latter is at index 2, the former must be at 3. Without it the
            // expected index is -1, which IndexOf returns for a missing item.
            Assert.Equal(pCoordinatedSleep ? lModes.IndexOf("Uncoordinated Sleep") + 1 : -1, lModes.IndexOf("Coordinated Sleep"));
        }
    }

    [Fact]
    public void ChangingChipsPutsBackOnlyWhatTheNewChipHas()
    {
        using (TestForm lForm = new TestForm())
        {
            TabControl.TabPageCollection lPages = lForm.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.TabPages;
            // Checked before the chip changes, so the test can see the wake-by-Ethernet combo
            // enabled, in line with the checked box, after passing through entry 3 to entry 2.
            lForm.pAdvPwrMgmtTabControl.chkbWakeByEthActivity.Checked = true;
            lForm.cmbChipSignature.SelectedIndex = 3;
            // Entry 3's interface pages are the SPI and UART host pages; moving to entry 2 must
            // drop them and leave only the Config page.
            lForm.cmbChipSignature.SelectedIndex = 2;
            Assert.Equal("Config", string.Join(" ", lPages.Cast<TabPage>().Select(p => p.Text)));
            Assert.True(lForm.pAdvPwrMgmtTabControl.cmbWakeByEthActivity.Enabled);
            lForm.cmbChipSignature.SelectedIndex = 5;
            // Neither entry 3 nor entry 2 has the multi-port page, so entry 5 must bring it back.
            Assert.Contains(lForm.pInterfaceConfigurationControl.tabPageMultiPort, lPages.Cast<TabPage>());
        }
    }

    [Fact]
    public void ChoosingTheSameChipTwiceChangesNothing()
    {
        using (TestForm lForm = new TestForm())
        {
            lForm.cmbChipSignature.SelectedIndex = 0;
            // Entry 0 removes this page. Adding it back by hand means it can only survive the next
            // call if reconfiguring for the chip already chosen leaves the tabs alone.
            lForm.tabControl1.TabPages.Add(lForm.GreenPHYConfigTab);
            CGUICustomization.GetInstance().ReconfigureGuiElements(CGUICustomization.ChipSignatures[0]);
            Assert.Contains(lForm.GreenPHYConfigTab, lForm.tabControl1.TabPages.Cast<TabPage>());
        }
    }
}
