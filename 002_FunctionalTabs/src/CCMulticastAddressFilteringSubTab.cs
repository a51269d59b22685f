using System.Windows.Forms;

namespace FunctionalTabs
{
    /// <summary>
    /// This class provides the graphical user interface for IGMP and MLD 
    /// tabs.
    /// </summary>
    public partial class CCMulticastAddressFilteringSubTab
    : TabPage
    {
        public int mIPVersion;
        public object mpContainer;
        public System.Windows.Forms.Label lblMacAddressPattern;
        public System.Windows.Forms.Label lblMacAddressMask;
        public System.Windows.Forms.Label lblIPAddressPattern;
        public System.Windows.Forms.Label lblIPAddressMask;
        public System.Windows.Forms.Label lblRuleCategory;
        public CCMulticastRuleGroup[] pnlMulticastRules;
        public CCMulticastAddressFilteringSubTab(int aIPVersion, object apContainer)
        {
            // Both values are stored before InitializeComponents runs so that method can read
            // them.
            mIPVersion = aIPVersion;
            mpContainer = apContainer;
            InitializeComponents();
        }
    }
}
