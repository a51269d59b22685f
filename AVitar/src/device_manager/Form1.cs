/*
 * Builds the main window: a chip choice list docked on top and tabControl1 filling the rest, with
 * every functional tab control placed on its own page through AddPage. After building, the
 * constructor hands the form to CGUICustomization and then wires the host and settings tabs.
 * Choosing a chip has CGUICustomization reshape the tabs for that signature, or for 0 when the
 * last entry is chosen.
 */
namespace device_manager
{
    using System.Windows.Forms;
    using FunctionalTabs;

    /// <summary>
    /// The main window: one page of tabControl1 for each functional tab.
    /// </summary>
    public partial class Form1 : Form
    {
        public TabControl tabControl1;
        public ComboBox cmbChipSignature;
        public TabPage MACConfigTab;
        public TabPage MultiChannelsMasterSlaveCustomerConfig;
        public TabPage GreenPHYConfigTab;
        public TabPage LinkInformationTab;
        public TabPage ConnectionInformationTab;
        public TabPage NetworkInformationTab;
        public TabPage QoSConfigurationTab;
        public TabPage BridgeInformationTab;
        public TabPage AggregationTab;
        public TabPage EncryptionTab;
        public TabPage DiagnosticsTab;
        public TabPage DebugMessageViewerTab;
        public TabPage AddressFilteringTab;
        public TabPage MCSMATab;
        public TabPage WireTapTab;

        public DeviceConfigurationTab pDeviceConfigurationTabControl;
        public MultiChannelsMasterSlaveCustomerConfig pMultiChanMasterSlaveConfigTabControl;
        public GreenPHYConfigurationTab pGreenPHYConfigTabControl;
        public LinkInformationTab pLinkInformationTabControl;
        public ConnectionInformationTab pConnectionInformationTabControl;
        public NetworkInformationTab pNetworkInformationTabControl;
        public QosConfigurationControl pQoSTabControl;
        public BridgeInformationTab pBridgeInformationTabControl;
        public Base_AggregationTab pAggregationTabControl;
        public InterfaceConfiguration pInterfaceConfigurationControl;
        public EncryptionConfigurationTab pEncryptionConfigurationControl;
        public EncryptionTab pEncryptionTabControl;
        public AuthorizedUpdate pAuthorizedUpdateTabControl;
        public SlacConfiguration pSlacConfigurationTabControl;
        public DiagnosticsTab pDiagnosticsTabControl;
        public DebugMessageViewerTab pDebugMessageViewerTabControl;
        public NvmImageManagerTab pNvmImageManagerTabControl;
        public Base_AddressFilteringTab pAddressFilteringTabControl;
        public MCSMATab pMCSMATabControl;
        public WireTap pWireTapTabControl;
        public AboutTab pAboutTabControl;
        public AdvPwrMgmtConfig pAdvPwrMgmtTabControl;

        public Form1()
        {
            // The subscribe methods use the controls built here, so this call has to come first.
            InitializeComponent();
            CGUICustomization.GetInstance().SetForm(this);
            SubscribeHostTabs();
            SubscribeSettingsTabs();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabControl1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(820, 680);
            this.Text = "AVitar";
            this.Controls.Add(this.tabControl1);
            this.cmbChipSignature = new ComboBox();
            this.cmbChipSignature.Dock = DockStyle.Top;
            this.cmbChipSignature.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (int lSignature in CGUICustomization.ChipSignatures)
                this.cmbChipSignature.Items.Add(lSignature.ToString());
            this.cmbChipSignature.Items.Add("Any other chip");
            this.cmbChipSignature.SelectedIndexChanged += new System.EventHandler(this.cmbChipSignature_SelectedIndexChanged);
            this.Controls.Add(this.cmbChipSignature);

            this.MACConfigTab = AddPage(this.pDeviceConfigurationTabControl = new DeviceConfigurationTab(), "Device Configuration");
            this.MultiChannelsMasterSlaveCustomerConfig = AddPage(this.pMultiChanMasterSlaveConfigTabControl = new MultiChannelsMasterSlaveCustomerConfig(), "Multi-Channel Configuration");
            this.LinkInformationTab = AddPage(this.pLinkInformationTabControl = new LinkInformationTab(), "Link Information");
            this.ConnectionInformationTab = AddPage(this.pConnectionInformationTabControl = new ConnectionInformationTab(), "Connection Information");
            this.NetworkInformationTab = AddPage(this.pNetworkInformationTabControl = new NetworkInformationTab(), "Network Information");
            this.QoSConfigurationTab = AddPage(this.pQoSTabControl = new QosConfigurationControl(), "QoS Configuration");
            this.BridgeInformationTab = AddPage(this.pBridgeInformationTabControl = new BridgeInformationTab(), "Bridge Information");
            this.pDeviceConfigurationTabControl.pBridgeInformationTab = this.pBridgeInformationTabControl;
            this.pDeviceConfigurationTabControl.pMultiChanMasterSlaveConfig = this.pMultiChanMasterSlaveConfigTabControl;
            this.pDeviceConfigurationTabControl.OnEventNotification += new Base_DeviceConfigurationTab.EventNotification(this.pDeviceConfigurationTabControl_OnEventNotification);
            this.pDeviceConfigurationTabControl.OnMNNMitigationValueChanged += new Base_DeviceConfigurationTab.DelegateMNNMitigationValueChange(this.pDeviceConfigurationTabControl_OnMNNMitigationValueChanged);
            this.AggregationTab = AddPage(this.pAggregationTabControl = new Base_AggregationTab(), "Aggregation");
            AddPage(this.pInterfaceConfigurationControl = new InterfaceConfiguration(), "Interface Configuration");
            AddPage(this.pEncryptionConfigurationControl = new EncryptionConfigurationTab(), "Encryption Configuration");
            this.EncryptionTab = AddPage(this.pEncryptionTabControl = new EncryptionTab(), "Encryption");
            AddPage(this.pAuthorizedUpdateTabControl = new AuthorizedUpdate(), "Authorized Update");
            this.GreenPHYConfigTab = AddPage(this.pGreenPHYConfigTabControl = new GreenPHYConfigurationTab(), "Green PHY Configuration");
            AddPage(this.pSlacConfigurationTabControl = new SlacConfiguration(), "SLAC Configuration");
            this.DiagnosticsTab = AddPage(this.pDiagnosticsTabControl = new DiagnosticsTab(), "Diagnostics");
            this.DebugMessageViewerTab = AddPage(this.pDebugMessageViewerTabControl = new DebugMessageViewerTab(), "Debug Message Viewer");
            AddPage(this.pNvmImageManagerTabControl = new NvmImageManagerTab(), "NVM Image Manager");
            this.AddressFilteringTab = AddPage(this.pAddressFilteringTabControl = new Base_AddressFilteringTab(), "Multicast Address Filtering");
            this.MCSMATab = AddPage(this.pMCSMATabControl = new MCSMATab(), "MCSMA");
            this.WireTapTab = AddPage(this.pWireTapTabControl = new WireTap(), "Wire Tap");
            AddPage(this.pAboutTabControl = new AboutTab(), "About");
            AddPage(this.pAdvPwrMgmtTabControl = new AdvPwrMgmtConfig(), "Advanced Power Management");
        }

        /// <summary>
        /// Reshapes the tabs for the chosen chip; the last entry stands for any other chip.
        /// </summary>
        private void cmbChipSignature_SelectedIndexChanged(object pSourceObject, System.EventArgs pEventArgs)
        {
            int lIndex = this.cmbChipSignature.SelectedIndex;
            // With three signatures, index 3, "Any other chip", passes 0.
            CGUICustomization.GetInstance().ReconfigureGuiElements(lIndex < CGUICustomization.ChipSignatures.Length ? CGUICustomization.ChipSignatures[lIndex] : 0);
        }

        /// <summary>
        /// Puts the screen on a new page of tabControl1 with the given caption.
        /// </summary>
        private TabPage AddPage(Control pScreen, string pTitle)
        {
            TabPage lPage = new TabPage(pTitle);
            // AutoScroll lets a screen larger than the page be scrolled.
            lPage.AutoScroll = true;
            lPage.Controls.Add(pScreen);
            this.tabControl1.TabPages.Add(lPage);
            return lPage;
        }
    }
}
