/*
 * Adapts the device manager's main form to the chip identified by an integer signature. Each
 * private Customize method compares the signature with a fixed set of values. It then shows,
 * hides, enables, disables, adds or removes tab pages, group boxes and combo box items on the
 * Form1 held in m_pForm. ReconfigureGuiElements is the entry point: it runs the steps in a fixed
 * order only when the signature differs from the last one applied, and then records it. Signatures
 * that a method does not name explicitly fall through to that method's final else branch. The one
 * shared instance comes from GetInstance.
 */
namespace device_manager
{
    using System;
    using System.CodeDom;
    using System.Windows.Forms;

    public partial class CGUICustomization
    {
        private System.Collections.Generic.Dictionary<string, int> m_pChipName2ChipID;
        private System.Collections.Generic.Dictionary<int, int> m_pChipID2CboIdx;
        /// <summary>
        /// Set for the duration of ReconfigureGuiElements; while it is true, a nested or re-entrant
        /// call returns 0 without touching any control.
        /// </summary>
        private bool m_bIsBusy;
        /// <summary>
        /// Created on the first GetInstance call and returned by every later call.
        /// </summary>
        private static CGUICustomization m_pObject;
        /// <summary>
        /// Stored as object and cast with "as" to Form1 at the start of every step; if it is null
        /// or not a Form1, the cast yields null and the first member access throws
        /// NullReferenceException.
        /// </summary>
        private object m_pForm;
        /// <summary>
        /// Last signature whose full set of steps completed; it starts at the int default of 0, so
        /// a first call with 0 is treated as already applied and changes nothing.
        /// </summary>
        private int ePreviousChipID;

        /// <summary>
        /// Adds or removes GreenPHYConfigTab on the main tab control: it is removed for 1899772 and
        /// 1792236, and added if absent for 1792220 and for any other value, including 1792156.
        /// Always returns 0.
        /// </summary>
        private int CustomizeTabs(int eChipSignature)
        {
            device_manager.Form1 form = null;
            System.Windows.Forms.TabPage selectedTab = null;
            form = this.m_pForm as device_manager.Form1;
            // Captured before any removal because removing the selected page makes the TabControl
            // pick another page; the saved page is written back afterwards so the user stays where
            // they were.
            selectedTab = form.tabControl1.SelectedTab;
            if (1899772 == eChipSignature)
            {
                form.tabControl1.Controls.Remove(form.GreenPHYConfigTab);
                // string.Compare returns 0 only on an exact match. If the user was on the page
                // being removed (for example "Green PHY Configuration" with 1899772), the
                // selection moves to MACConfigTab; on any other page the previous selection is
                // restored.
                if (0 == string.Compare(selectedTab.Text, "Green PHY Configuration"))
                {
                    selectedTab = form.MACConfigTab;
                }
                form.tabControl1.SelectedTab = selectedTab;
            }
            else if (1792236 == eChipSignature)
            {
                form.tabControl1.Controls.Remove(form.GreenPHYConfigTab);
                if (0 == string.Compare(selectedTab.Text, "Green PHY Configuration"))
                {
                    selectedTab = form.MACConfigTab;
                }
                form.tabControl1.SelectedTab = selectedTab;
            }
            else if (1792220 == eChipSignature)
            {
                // IndexOf returns -1 when the page is not in the collection, so the page is
                // appended only when it is missing and never appears twice.
                if (0 > form.tabControl1.Controls.IndexOf(form.GreenPHYConfigTab))
                {
                    form.tabControl1.Controls.Add(form.GreenPHYConfigTab);
                }
            }
            else if (0 > form.tabControl1.Controls.IndexOf(form.GreenPHYConfigTab))
            {
                form.tabControl1.Controls.Add(form.GreenPHYConfigTab);
            }
            return 0;
        }

        /// <summary>
        /// Rebuilds the source and peer port combo boxes. Both are cleared and the Ethernet group
        /// is reset to enabled and visible, then refilled per signature. 1899772 and unnamed values
        /// get sources MII and Embedded. 1792188 and 1792236 get Embedded only. Every filled case
        /// gets the eight peer entries Logical Port 0 to 7. 1792220 hides the Ethernet group.
        /// 1792156 leaves the group visible but both combos empty.
        /// </summary>
        private int CustomizeLinkInformationTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            object[] srcPorts = null;
            object[] peerPorts = null;
            form = this.m_pForm as device_manager.Form1;
            form.pLinkInformationTabControl.mCboSrcPort.Items.Clear();
            form.pLinkInformationTabControl.mCboPeerPort.Items.Clear();
            // Reset before branching so that a group hidden for an earlier 1792220 signature
            // becomes visible again for any other chip.
            form.pLinkInformationTabControl.grpEthernetCtrls.Enabled = true;
            form.pLinkInformationTabControl.grpEthernetCtrls.Visible = true;
            if (1792220 == eChipSignature)
            {
                form.pLinkInformationTabControl.grpEthernetCtrls.Visible = false;
            }
            else
            {
                form.pLinkInformationTabControl.mCboSrcPort.Items.Clear();
                form.pLinkInformationTabControl.mCboPeerPort.Items.Clear();
            }
            if (1899772 == eChipSignature)
            {
                srcPorts = new object[] { "MII", "Embedded" };
                peerPorts = new object[] { "Logical Port 0", "Logical Port 1", "Logical Port 2", "Logical Port 3", "Logical Port 4", "Logical Port 5", "Logical Port 6", "Logical Port 7" };
                form.pLinkInformationTabControl.mCboSrcPort.Items.AddRange(srcPorts);
                form.pLinkInformationTabControl.mCboPeerPort.Items.AddRange(peerPorts);
                // Combo visibility and btnRetrieve are only set in the branches that fill the
                // lists; for 1792220 and 1792156 they keep whatever state an earlier signature
                // left.
                form.pLinkInformationTabControl.mCboSrcPort.Visible = true;
                form.pLinkInformationTabControl.mCboPeerPort.Visible = true;
                form.pLinkInformationTabControl.btnRetrieve.Enabled = true;
            }
            else if (1792188 == eChipSignature)
            {
                srcPorts = new object[] { "Embedded" };
                peerPorts = new object[] { "Logical Port 0", "Logical Port 1", "Logical Port 2", "Logical Port 3", "Logical Port 4", "Logical Port 5", "Logical Port 6", "Logical Port 7" };
                form.pLinkInformationTabControl.mCboSrcPort.Items.AddRange(srcPorts);
                form.pLinkInformationTabControl.mCboPeerPort.Items.AddRange(peerPorts);
                form.pLinkInformationTabControl.mCboSrcPort.Visible = true;
                form.pLinkInformationTabControl.mCboPeerPort.Visible = true;
                form.pLinkInformationTabControl.btnRetrieve.Enabled = true;
            }
            else if (1792236 == eChipSignature)
            {
                srcPorts = new object[] { "Embedded" };
                peerPorts = new object[] { "Logical Port 0", "Logical Port 1", "Logical Port 2", "Logical Port 3", "Logical Port 4", "Logical Port 5", "Logical Port 6", "Logical Port 7" };
                form.pLinkInformationTabControl.mCboSrcPort.Items.AddRange(srcPorts);
                form.pLinkInformationTabControl.mCboPeerPort.Items.AddRange(peerPorts);
                form.pLinkInformationTabControl.mCboSrcPort.Visible = true;
                form.pLinkInformationTabControl.mCboPeerPort.Visible = true;
                form.pLinkInformationTabControl.btnRetrieve.Enabled = true;
            }
            else if ((1792220 != eChipSignature) && (1792156 != eChipSignature))
            {
                srcPorts = new object[] { "MII", "Embedded" };
                peerPorts = new object[] { "Logical Port 0", "Logical Port 1", "Logical Port 2", "Logical Port 3", "Logical Port 4", "Logical Port 5", "Logical Port 6", "Logical Port 7" };
                form.pLinkInformationTabControl.mCboSrcPort.Items.AddRange(srcPorts);
                form.pLinkInformationTabControl.mCboPeerPort.Items.AddRange(peerPorts);
                form.pLinkInformationTabControl.mCboSrcPort.Visible = true;
                form.pLinkInformationTabControl.mCboPeerPort.Visible = true;
                form.pLinkInformationTabControl.btnRetrieve.Enabled = true;
            }
            return 0;
        }

        /// <summary>
        /// Sets up the IGMP and multimedia QoS groups. It starts from IGMP options visible and
        /// enabled with multimedia QoS disabled. 1899772 is the only value that enables multimedia
        /// QoS, and 1792220 is the only value that hides and disables the IGMP group.
        /// chkIGMPOverrideDefaults ends up enabled for every signature.
        /// </summary>
        private int CustomizeQosTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            // These resets undo changes from the previous signature, since the branches below only
            // set the controls that differ.
            form.pQoSTabControl.grpIgmpConfigOptions.Visible = true;
            form.pQoSTabControl.grpIgmpConfigOptions.Enabled = true;
            form.pQoSTabControl.grpMultimediaQos.Enabled = false;
            if (1899772 != eChipSignature)
            {
                if (1792188 == eChipSignature)
                {
                    form.pQoSTabControl.chkIGMPOverrideDefaults.Enabled = true;
                }
                else if (1792236 == eChipSignature)
                {
                    form.pQoSTabControl.chkIGMPOverrideDefaults.Enabled = true;
                }
                else if (1792220 == eChipSignature)
                {
                    form.pQoSTabControl.chkIGMPOverrideDefaults.Enabled = true;
                    form.pQoSTabControl.grpIgmpConfigOptions.Visible = false;
                    form.pQoSTabControl.grpIgmpConfigOptions.Enabled = false;
                }
                else
                {
                    form.pQoSTabControl.grpIgmpConfigOptions.Visible = true;
                    form.pQoSTabControl.grpIgmpConfigOptions.Enabled = true;
                    form.pQoSTabControl.chkIGMPOverrideDefaults.Enabled = true;
                }
            }
            else
            {
                form.pQoSTabControl.chkIGMPOverrideDefaults.Enabled = true;
                form.pQoSTabControl.grpMultimediaQos.Enabled = true;
            }
            return 0;
        }

        /// <summary>
        /// Chooses which interface configuration pages and groups appear. 1899772 and 1792188 show
        /// metering, PHY address selection, and Embedded plus MII. They remove the SPI slave host
        /// and UART host pages and keep the MultiPort and Config pages. 1792236 shows only Embedded
        /// and keeps Config without MultiPort. Unnamed values keep all four pages. 1792220 and
        /// 1792156 hide metering and keep only the SPI slave and UART host pages.
        /// </summary>
        private int CustomizeInterfaceConfigurationTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            if (1899772 == eChipSignature)
            {
                form.pInterfaceConfigurationControl.groupBoxMetering.Visible = true;
                form.pInterfaceConfigurationControl.groupBox8.Visible = true;
                form.pInterfaceConfigurationControl.ShowPHYAddressSelection(true);
                form.pInterfaceConfigurationControl.ShowEmbeddedAndMII();
                form.pInterfaceConfigurationControl.tabPageMultiPort.Visible = true;
                // groupBox8 is made visible a few lines earlier and hidden here, so its final
                // state for this signature is hidden.
                form.pInterfaceConfigurationControl.groupBox8.Visible = false;
                // Within this method the SPI slave host and UART host pages are always added or
                // removed as a pair. The later checks therefore test only the SPI page before
                // adding both.
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageSPISlaveHost);
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageUartHost);
                // Each Add is guarded by IndexOf so that a page already present from the previous
                // signature is not added again.
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageMultiPort))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageMultiPort);
                }
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageConfig))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageConfig);
                }
            }
            else if (1792188 == eChipSignature)
            {
                form.pInterfaceConfigurationControl.groupBoxMetering.Visible = true;
                form.pInterfaceConfigurationControl.groupBox8.Visible = true;
                form.pInterfaceConfigurationControl.ShowPHYAddressSelection(true);
                form.pInterfaceConfigurationControl.ShowEmbeddedAndMII();
                form.pInterfaceConfigurationControl.tabPageMultiPort.Visible = true;
                form.pInterfaceConfigurationControl.groupBox8.Visible = false;
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageSPISlaveHost);
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageUartHost);
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageMultiPort))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageMultiPort);
                }
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageConfig))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageConfig);
                }
            }
            else if (1792236 == eChipSignature)
            {
                form.pInterfaceConfigurationControl.groupBoxMetering.Visible = true;
                form.pInterfaceConfigurationControl.ShowPHYAddressSelection(false);
                form.pInterfaceConfigurationControl.HideEmbeddedAndMII();
                form.pInterfaceConfigurationControl.ShowOnlyEmbedded();
                form.pInterfaceConfigurationControl.groupBox8.Visible = false;
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageSPISlaveHost);
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageUartHost);
                // Config and MultiPort are added together when Config is missing, then MultiPort
                // is removed unconditionally. The net result is that Config is present and
                // MultiPort absent. For example, coming from 1792220 (neither page present), both
                // are added and MultiPort is removed again.
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageConfig))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageConfig);
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageMultiPort);
                }
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageMultiPort);
            }
            else if ((1792220 != eChipSignature) && (1792156 != eChipSignature))
            {
                form.pInterfaceConfigurationControl.groupBoxMetering.Visible = true;
                form.pInterfaceConfigurationControl.groupBox8.Visible = true;
                form.pInterfaceConfigurationControl.ShowPHYAddressSelection(true);
                form.pInterfaceConfigurationControl.ShowEmbeddedAndMII();
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageSPISlaveHost))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageSPISlaveHost);
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageUartHost);
                }
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageConfig))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageConfig);
                }
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageMultiPort))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageMultiPort);
                }
            }
            else
            {
                form.pInterfaceConfigurationControl.groupBoxMetering.Visible = false;
                form.pInterfaceConfigurationControl.groupBox8.Visible = false;
                form.pInterfaceConfigurationControl.tabPageMultiPort.Visible = false;
                form.pInterfaceConfigurationControl.ShowPHYAddressSelection(false);
                form.pInterfaceConfigurationControl.HideEmbeddedAndMII();
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageConfig);
                form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Remove(form.pInterfaceConfigurationControl.tabPageMultiPort);
                if (0 > form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.IndexOf(form.pInterfaceConfigurationControl.tabPageSPISlaveHost))
                {
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageSPISlaveHost);
                    form.pInterfaceConfigurationControl.tabCtrlInterfaceConfig.Controls.Add(form.pInterfaceConfigurationControl.tabPageUartHost);
                }
            }
            return 0;
        }

        /// <summary>
        /// Enables the push-button group on the encryption configuration control for every
        /// signature except 1792188, which disables it.
        /// </summary>
        private int CustomizeEncryptConfigurationTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            if (1899772 == eChipSignature)
            {
                form.pEncryptionConfigurationControl.PushButtonControl_GroupBox.Enabled = true;
            }
            else if (1792188 == eChipSignature)
            {
                form.pEncryptionConfigurationControl.PushButtonControl_GroupBox.Enabled = false;
            }
            else if (1792236 == eChipSignature)
            {
                form.pEncryptionConfigurationControl.PushButtonControl_GroupBox.Enabled = true;
            }
            else if ((1792220 == eChipSignature) || (1792156 == eChipSignature))
            {
                form.pEncryptionConfigurationControl.PushButtonControl_GroupBox.Enabled = true;
            }
            else
            {
                form.pEncryptionConfigurationControl.PushButtonControl_GroupBox.Enabled = true;
            }
            return 0;
        }

        /// <summary>
        /// Decides whether the multi-channel master/slave page is on the main tab control. It is
        /// removed for 1899772, 1792236 and 1792220, and added if absent for 1792188 and any other
        /// value, including 1792156. Every branch except 1792188 also selects MACConfigTab.
        /// </summary>
        private int CustomizeMultiMasterIsolationTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            if (1899772 == eChipSignature)
            {
                form.tabControl1.Controls.Remove(form.MultiChannelsMasterSlaveCustomerConfig);
                // This step runs after CustomizeTabs in ReconfigureGuiElements. Selecting
                // MACConfigTab here therefore overrides the selection CustomizeTabs restored, for
                // every branch except 1792188.
                form.tabControl1.SelectedTab = form.MACConfigTab;
            }
            else if (1792188 == eChipSignature)
            {
                if (0 > form.tabControl1.Controls.IndexOf(form.MultiChannelsMasterSlaveCustomerConfig))
                {
                    form.tabControl1.Controls.Add(form.MultiChannelsMasterSlaveCustomerConfig);
                }
            }
            else if (1792236 == eChipSignature)
            {
                form.tabControl1.Controls.Remove(form.MultiChannelsMasterSlaveCustomerConfig);
                form.tabControl1.SelectedTab = form.MACConfigTab;
            }
            else if (1792220 == eChipSignature)
            {
                form.tabControl1.Controls.Remove(form.MultiChannelsMasterSlaveCustomerConfig);
                form.tabControl1.SelectedTab = form.MACConfigTab;
            }
            else
            {
                if (0 > form.tabControl1.Controls.IndexOf(form.MultiChannelsMasterSlaveCustomerConfig))
                {
                    form.tabControl1.Controls.Add(form.MultiChannelsMasterSlaveCustomerConfig);
                }
                form.tabControl1.SelectedTab = form.MACConfigTab;
            }
            return 0;
        }

        /// <summary>
        /// Shows the SLAC mode group and groupBox2 only for 1792220 and 1792156, and hides both for
        /// every other signature.
        /// </summary>
        private int CustomizeGreenPhyConfigurationTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            if (1899772 == eChipSignature)
            {
                form.pGreenPHYConfigTabControl.mGRPSlacMode.Visible = false;
                form.pGreenPHYConfigTabControl.groupBox2.Visible = false;
            }
            else if (1792188 == eChipSignature)
            {
                form.pGreenPHYConfigTabControl.mGRPSlacMode.Visible = false;
                form.pGreenPHYConfigTabControl.groupBox2.Visible = false;
            }
            else if (1792236 == eChipSignature)
            {
                form.pGreenPHYConfigTabControl.mGRPSlacMode.Visible = false;
                form.pGreenPHYConfigTabControl.groupBox2.Visible = false;
            }
            else if ((1792220 == eChipSignature) || (1792156 == eChipSignature))
            {
                form.pGreenPHYConfigTabControl.mGRPSlacMode.Visible = true;
                form.pGreenPHYConfigTabControl.groupBox2.Visible = true;
            }
            else
            {
                form.pGreenPHYConfigTabControl.groupBox2.Visible = false;
                form.pGreenPHYConfigTabControl.mGRPSlacMode.Visible = false;
            }
            return 0;
        }

        /// <summary>
        /// Shows the MAC address limiting control only for 1792188, and hides it for every other
        /// signature.
        /// </summary>
        private int CustomizeBridgeInformationTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            if (1899772 == eChipSignature)
            {
                form.pBridgeInformationTabControl.MACAddressLimiting.Visible = false;
            }
            else if (1792188 == eChipSignature)
            {
                form.pBridgeInformationTabControl.MACAddressLimiting.Visible = true;
            }
            else if (1792236 == eChipSignature)
            {
                form.pBridgeInformationTabControl.MACAddressLimiting.Visible = false;
            }
            else if ((1792220 == eChipSignature) || (1792156 == eChipSignature))
            {
                form.pBridgeInformationTabControl.MACAddressLimiting.Visible = false;
            }
            else
            {
                form.pBridgeInformationTabControl.MACAddressLimiting.Visible = false;
            }
            return 0;
        }

        /// <summary>
        /// Enables the push-button group on the encryption tab for every signature except 1792188,
        /// which disables it.
        /// </summary>
        private int CustomizeEncryptionTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            if (1899772 == eChipSignature)
            {
                form.pEncryptionTabControl.grpPushButton.Enabled = true;
            }
            else if (1792188 == eChipSignature)
            {
                form.pEncryptionTabControl.grpPushButton.Enabled = false;
            }
            else if (1792236 == eChipSignature)
            {
                form.pEncryptionTabControl.grpPushButton.Enabled = true;
            }
            else if ((1792220 == eChipSignature) || (1792156 == eChipSignature))
            {
                form.pEncryptionTabControl.grpPushButton.Enabled = true;
            }
            else
            {
                form.pEncryptionTabControl.grpPushButton.Enabled = true;
            }
            return 0;
        }

        /// <summary>
        /// Configures the advanced power management controls. It first removes "Coordinated Sleep"
        /// from the mode combo and resets the Ethernet wake and sleep controls to a common state.
        /// 1792220 and 1792156 then disable the link-status options and hide the wake-by-activity
        /// combo. They also put "Coordinated Sleep" back after "Uncoordinated Sleep". All other
        /// signatures enable all four wake and sleep groups.
        /// </summary>
        private int CustomizeAdvPwrMgntTab(int eChipSignature)
        {
            device_manager.Form1 form = null;
            form = this.m_pForm as device_manager.Form1;
            int index = -1;
            // Items.Contains and IndexOf compare with Equals, so string items match by value.
            // RemoveAt deletes only the first occurrence found.
            if (form.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items.Contains("Coordinated Sleep"))
            {
                index = form.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items.IndexOf("Coordinated Sleep");
                if (index != -1)
                {
                    form.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items.RemoveAt(index);
                }
            }
            // Common reset applied before branching, so restrictions set for 1792220 or 1792156 on
            // a previous call are lifted for other chips.
            form.pAdvPwrMgmtTabControl.chkbWakeByEthLinkStatus.Enabled = true;
            form.pAdvPwrMgmtTabControl.chkbSleepByEthLinkStatus.Enabled = true;
            form.pAdvPwrMgmtTabControl.cmbWakeByEthActivity.Visible = true;
            // The activity combo is enabled only while its checkbox is ticked, keeping the two
            // controls consistent.
            form.pAdvPwrMgmtTabControl.cmbWakeByEthActivity.Enabled = form.pAdvPwrMgmtTabControl.chkbWakeByEthActivity.Checked;
            form.pAdvPwrMgmtTabControl.chkbWakeByEthActivity.Enabled = true;
            if (1899772 == eChipSignature)
            {
                form.pAdvPwrMgmtTabControl.grpbWakeByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthLinkStatus.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthLinkStatus.Enabled = true;
            }
            else if (1792188 == eChipSignature)
            {
                form.pAdvPwrMgmtTabControl.grpbWakeByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthLinkStatus.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthLinkStatus.Enabled = true;
            }
            else if (1792236 == eChipSignature)
            {
                form.pAdvPwrMgmtTabControl.grpbWakeByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthLinkStatus.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthLinkStatus.Enabled = true;
            }
            else if ((1792220 == eChipSignature) || (1792156 == eChipSignature))
            {
                form.pAdvPwrMgmtTabControl.grpbSleepByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.chkbWakeByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.cmbWakeByEthActivity.Enabled = false;
                form.pAdvPwrMgmtTabControl.cmbWakeByEthActivity.Visible = false;
                // SelectedIndex -1 clears any selected activity option, so the hidden combo does
                // not keep a value from before.
                form.pAdvPwrMgmtTabControl.cmbWakeByEthActivity.SelectedIndex = -1;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthLinkStatus.Enabled = false;
                // Both link-status checkboxes are unchecked as well as disabled, so no setting
                // that these chips cannot use stays selected.
                form.pAdvPwrMgmtTabControl.chkbWakeByEthLinkStatus.Checked = false;
                form.pAdvPwrMgmtTabControl.chkbWakeByEthLinkStatus.Enabled = false;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthLinkStatus.Enabled = false;
                form.pAdvPwrMgmtTabControl.chkbSleepByEthLinkStatus.Checked = false;
                form.pAdvPwrMgmtTabControl.chkbSleepByEthLinkStatus.Enabled = false;
                // Example: items [A, Uncoordinated Sleep, Coordinated Sleep, B] become [A,
                // Uncoordinated Sleep, B] after the removal above. Here IndexOf gives 1, and the
                // insert at 2 restores the original order. If "Uncoordinated Sleep" is absent, the
                // item stays removed.
                if (!form.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items.Contains("Coordinated Sleep"))
                {
                    index = form.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items.IndexOf("Uncoordinated Sleep");
                    if (index != -1)
                    {
                        form.pAdvPwrMgmtTabControl.CmbAdvPwrMgmt.Items.Insert(index + 1, "Coordinated Sleep");
                    }
                }
            }
            else
            {
                form.pAdvPwrMgmtTabControl.grpbSleepByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthActivity.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbWakeByEthLinkStatus.Enabled = true;
                form.pAdvPwrMgmtTabControl.grpbSleepByEthLinkStatus.Enabled = true;
            }
            return 0;
        }

        /// <summary>
        /// Returns the shared instance, creating it with the parameterless constructor on first
        /// use; later calls return the same object.
        /// </summary>
        public static CGUICustomization GetInstance()
        {
            if (null == m_pObject)
            {
                m_pObject = new CGUICustomization();
            }
            return m_pObject;
        }

        /// <summary>
        /// Applies every customization step for the given signature and always returns 0; the
        /// steps' own return values are not checked.
        /// </summary>
        public int ReconfigureGuiElements(int eChipSignature)
        {
            if (!this.m_bIsBusy)
            {
                this.m_bIsBusy = true;
                // Repeating the last applied signature does nothing, so callers can invoke this
                // method on every status update without rebuilding combo lists or tab pages.
                if (eChipSignature != this.ePreviousChipID)
                {
                    // Order matters: CustomizeTabs restores the user's tab selection, and later
                    // steps such as CustomizeMultiMasterIsolationTab may override it with
                    // MACConfigTab.
                    this.CustomizeTabs(eChipSignature);
                    this.CustomizeMainForm(eChipSignature);
                    this.CustomizeConfigurationTab(eChipSignature);
                    this.CustomizeLinkInformationTab(eChipSignature);
                    this.CustomizeQosTab(eChipSignature);
                    this.CustomizeInterfaceConfigurationTab(eChipSignature);
                    this.CustomizeEncryptConfigurationTab(eChipSignature);
                    this.CustomizeMultiMasterIsolationTab(eChipSignature);
                    this.CustomizeGreenPhyConfigurationTab(eChipSignature);
                    this.CustomizeBridgeInformationTab(eChipSignature);
                    this.CustomizeEncryptionTab(eChipSignature);
                    this.CustomizeAdvPwrMgntTab(eChipSignature);
                    // Recorded only after every step has run. No try/finally surrounds the steps,
                    // so an exception from any of them leaves m_bIsBusy set and ePreviousChipID
                    // unchanged.
                    this.ePreviousChipID = eChipSignature;
                }
                this.m_bIsBusy = false;
            }
            return 0;
        }
    }
}
