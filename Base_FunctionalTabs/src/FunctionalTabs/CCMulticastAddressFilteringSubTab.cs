/*
 * A tab page that lays out one multicast address filtering grid: a row of five header labels, with
 * one CCMulticastRuleGroup row below it for each rule the owning Base_AddressFilteringTab allows.
 * The IP version passed in sets the width of the IP columns. Each row receives that version and
 * the container, so the row can hook its text fields' LostFocus events to the container's
 * callbacks. The container must be a Base_AddressFilteringTab, because it is cast to that type.
 * The layout is built in the constructor; calling InitializeComponents again would add a second
 * set of labels and rows.
 */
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
        /// <summary>
        /// A value of 4 selects the narrow IP fields; any other value selects the wide ones.
        /// </summary>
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
            mIPVersion = aIPVersion;
            mpContainer = apContainer;
            InitializeComponents();
        }

        /// <summary>
        /// Creates the five column headers and one rule row per allowed rule; the rows hand their
        /// field events to mpContainer, the Base_AddressFilteringTab.
        /// </summary>
        public void InitializeComponents()
        {
            // IPv6 addresses need wider IP fields than IPv4 ones.
            int lIPAddressFieldSize = (mIPVersion == 4) ? 100 : 200;
            // A container of any other type throws InvalidCastException here, and a null one
            // throws NullReferenceException; the owner's GetMaxRuleCount returns 10.
            int lRuleCount = ((Base_AddressFilteringTab) mpContainer).GetMaxRuleCount();

            this.lblMacAddressPattern = new System.Windows.Forms.Label();
            this.lblMacAddressMask = new System.Windows.Forms.Label();
            this.lblIPAddressPattern = new System.Windows.Forms.Label();
            this.lblIPAddressMask = new System.Windows.Forms.Label();
            this.lblRuleCategory = new System.Windows.Forms.Label();
            this.pnlMulticastRules = new CCMulticastRuleGroup[lRuleCount];

            // The headers sit over the columns of CCMulticastRuleGroup, placed at x = 8.
            this.lblMacAddressPattern.Location = new System.Drawing.Point(8, 8);
            this.lblMacAddressPattern.Size = new System.Drawing.Size(120, 16);
            this.lblMacAddressPattern.Text = "MAC Address Pattern";
            this.lblMacAddressMask.Location = new System.Drawing.Point(130, 8);
            this.lblMacAddressMask.Size = new System.Drawing.Size(120, 16);
            this.lblMacAddressMask.Text = "MAC Address Mask";
            this.lblIPAddressPattern.Location = new System.Drawing.Point(270, 8);
            this.lblIPAddressPattern.Size = new System.Drawing.Size(lIPAddressFieldSize, 16);
            this.lblIPAddressPattern.Text = "IP Address Pattern";
            // The header offsets are the row's own field offsets plus the row's x of 8. With width
            // 100, the pattern header is at 270, the mask header at 372 and the category header at
            // 492; with width 200, they are at 270, 472 and 692.
            this.lblIPAddressMask.Location = new System.Drawing.Point(272 + lIPAddressFieldSize, 8);
            this.lblIPAddressMask.Size = new System.Drawing.Size(lIPAddressFieldSize, 16);
            this.lblIPAddressMask.Text = "IP Address Mask";
            this.lblRuleCategory.Location = new System.Drawing.Point(292 + 2 * lIPAddressFieldSize, 8);
            this.lblRuleCategory.Size = new System.Drawing.Size(144, 16);
            this.lblRuleCategory.Text = "Rule Category";
            this.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblMacAddressPattern,
                this.lblMacAddressMask,
                this.lblIPAddressPattern,
                this.lblIPAddressMask,
                this.lblRuleCategory
            } );

            // With a rule count of 0, only the header labels are shown.
            for (int lRule = 0; lRule < lRuleCount; lRule++)
            {
                // Rows start 32 px down and are spaced 30 px apart (each row is 21 px tall). The
                // start tab index steps by 5 because each row's fields use five consecutive
                // indices: row 0 uses 0–4, and row 3 sits at y = 122 and uses 15–19.
                this.pnlMulticastRules[lRule] = new CCMulticastRuleGroup(8, 32 + lRule * 30, lRule * 5,
                    lIPAddressFieldSize, mIPVersion, mpContainer);
                this.Controls.Add(this.pnlMulticastRules[lRule]);
            }
        }
    }
}
