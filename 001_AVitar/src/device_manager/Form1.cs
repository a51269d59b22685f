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
        public TabPage GreenPHYConfigTab;
        public TabPage LinkInformationTab;
        public TabPage ConnectionInformationTab;
        public TabPage NetworkInformationTab;
        public TabPage AggregationTab;
        public TabPage EncryptionConfigurationTab;
        public TabPage EncryptionTab;
        public TabPage AuthorizedUpdateTab;
        public TabPage SlacConfigurationTab;
        public TabPage DiagnosticsTab;
        public TabPage DebugMessageViewerTab;

        public GreenPHYConfigurationTab pGreenPHYConfigTabControl;
        public LinkInformationTab pLinkInformationTabControl;
        public ConnectionInformationTab pConnectionInformationTabControl;
        public NetworkInformationTab pNetworkInformationTabControl;
        public Base_AggregationTab pAggregationTabControl;
        public EncryptionConfigurationTab pEncryptionConfigurationControl;
        public EncryptionTab pEncryptionTabControl;
        public AuthorizedUpdate pAuthorizedUpdateTabControl;
        public SlacConfiguration pSlacConfigurationTabControl;
        public DiagnosticsTab pDiagnosticsTabControl;
        public DebugMessageViewerTab pDebugMessageViewerTabControl;

        public Form1()
        {
            InitializeComponent();
            SubscribeHostTabs();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabControl1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Text = "AVitar";
            this.Controls.Add(this.tabControl1);

            this.LinkInformationTab = AddPage(this.pLinkInformationTabControl = new LinkInformationTab(), "Link Information");
            this.ConnectionInformationTab = AddPage(this.pConnectionInformationTabControl = new ConnectionInformationTab(), "Connection Information");
            this.NetworkInformationTab = AddPage(this.pNetworkInformationTabControl = new NetworkInformationTab(), "Network Information");
            this.AggregationTab = AddPage(this.pAggregationTabControl = new Base_AggregationTab(), "Aggregation");
            this.EncryptionConfigurationTab = AddPage(this.pEncryptionConfigurationControl = new EncryptionConfigurationTab(), "Encryption Configuration");
            this.EncryptionTab = AddPage(this.pEncryptionTabControl = new EncryptionTab(), "Encryption");
            this.AuthorizedUpdateTab = AddPage(this.pAuthorizedUpdateTabControl = new AuthorizedUpdate(), "Authorized Update");
            this.GreenPHYConfigTab = AddPage(this.pGreenPHYConfigTabControl = new GreenPHYConfigurationTab(), "Green PHY Configuration");
            this.SlacConfigurationTab = AddPage(this.pSlacConfigurationTabControl = new SlacConfiguration(), "SLAC Configuration");
            this.DiagnosticsTab = AddPage(this.pDiagnosticsTabControl = new DiagnosticsTab(), "Diagnostics");
            this.DebugMessageViewerTab = AddPage(this.pDebugMessageViewerTabControl = new DebugMessageViewerTab(), "Debug Message Viewer");
        }

        /// <summary>
        /// Puts the screen on a new page of tabControl1 with the given caption.
        /// </summary>
        private TabPage AddPage(Control pScreen, string pTitle)
        {
            TabPage lPage = new TabPage(pTitle);
            lPage.AutoScroll = true;
            lPage.Controls.Add(pScreen);
            this.tabControl1.TabPages.Add(lPage);
            return lPage;
        }
    }
}
