using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SynoRel;

namespace FunctionalTabs
{
    /// <summary>
    /// This class implements Address Filtering Tab for CCo. The tab has two
    /// sub-tabs, IGMP and MLD; users can specify various IPv4 and IPv6 
    /// Multicast rules through these two tabs. Up to 10 rules can be 
    /// specified for IPv4 and IPv6.
    /// </summary>
    public class Base_AddressFilteringTab 
    : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.TabControl tabControlAddressFiltering;
        public CCMulticastAddressFilteringSubTab tabPageIGMP;
        public CCMulticastAddressFilteringSubTab tabPageMLD;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Event handler delegate declaration.
        /// </summary>
        public delegate void EventNotification 	
        (object   pSourceObject,
                  EventArgs pEventArgs);
        /// <summary>
        /// Event handler Attacher
        /// </summary>
        public event EventNotification OnEventNotification;
        
        /// <summary>
        /// Default Constructor placed by Initializecomponents().
        /// </summary>
        public Base_AddressFilteringTab()
        {
            // InitializeComponent creates the IGMP sub-tab with IP version 4 and the MLD sub-tab
            // with 6, and gives each this control as its container.
            InitializeComponent();
        }

        /// <summary>
        /// This method is called by internal controls to callback / notify that 
        /// the contents of a Mac address related text field has been updated.
        /// </summary>
        /// <param name="apSender">Source Object</param>
        /// <param name="e">Event Arguments.</param>
        public void CbOnMacAddress_LostFocus(object apSender, EventArgs e)
        {
            // Subscribers tell field kinds apart by SourceObjectId: 10 for MAC, 20 for IPv4, 30
            // for IPv6. The cast throws if the sender is not a TextBox, so these handlers suit
            // text box events only.
            CustomEventArgs lEventArgs = new CustomEventArgs(10u,
                ((TextBox) apSender).Name + "_LostFocus");

            // Without a subscriber the loss of focus is ignored; nothing is queued for later.
            if(OnEventNotification != null)
            {
                OnEventNotification(apSender, lEventArgs);
            }

        }
        /// <summary>
        /// This method is called by internal controls to callback / notify that 
        /// the contents of an IPV4 address related text field has been updated.
        /// </summary>
        /// <param name="apSender">Source Object</param>
        /// <param name="e">Event Arguments.</param>
        public void CbOnIPv4Address_LostFocus(object apSender, EventArgs e)
        {
            CustomEventArgs lEventArgs  = new CustomEventArgs(20u,
                ((TextBox) apSender).Name + "_LostFocus");

            if(OnEventNotification != null)
            {
                OnEventNotification(apSender, lEventArgs);
            }

        }
        /// <summary>
        /// This method is called by internal controls to callback / notify that 
        /// the contents of an IPV6 address related text field has been updated.
        /// </summary>
        /// <param name="apSender">Source Object</param>
        /// <param name="e">Event Arguments.</param>
        public void CbOnIPv6Address_LostFocus(object apSender, EventArgs e)
        {
            CustomEventArgs lEventArgs = new CustomEventArgs(30u,
                ((TextBox) apSender).Name + "_LostFocus");

            if(OnEventNotification != null)
            {
                OnEventNotification(apSender, lEventArgs);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method returns Maximum number of rules.
        /// </summary>
        /// <returns>Maximum number of rules.</returns>
        public int GetMaxRuleCount()
        {
            // The same limit of 10 applies to each sub-tab, IGMP and MLD alike.
            return 10;
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlAddressFiltering = new System.Windows.Forms.TabControl();
            this.tabPageIGMP = new CCMulticastAddressFilteringSubTab(4, this);
            this.tabPageMLD = new CCMulticastAddressFilteringSubTab(6, this);

            // 
            // tabPageIGMP
            // 
            this.tabPageIGMP.Location = new System.Drawing.Point(4, 22);
            this.tabPageIGMP.Name = "tabPageIGMP";
            this.tabPageIGMP.TabIndex = 1;
            this.tabPageIGMP.Text = "IGMP";

            // 
            // tabPageMLD
            // 
            this.tabPageMLD.Location = new System.Drawing.Point(4, 22);
            this.tabPageMLD.Name = "tabPageMLD";
            this.tabPageMLD.TabIndex = 2;
            this.tabPageMLD.Text = "MLD";

            // 
            // tabControlAddressFiltering
            // 
            this.tabControlAddressFiltering.Controls.Add(this.tabPageIGMP);
            this.tabControlAddressFiltering.Controls.Add(this.tabPageMLD);
            this.tabControlAddressFiltering.Location = new System.Drawing.Point(8, 8);
            this.tabControlAddressFiltering.Name = "tabControlAddressFiltering";
            this.tabControlAddressFiltering.SelectedIndex = 0;
            this.tabControlAddressFiltering.Size = new System.Drawing.Size(868, 408);
            this.tabControlAddressFiltering.TabIndex = 0;

            // 
            // Base_AddressFilteringTab
            // 
            this.Controls.Add(this.tabControlAddressFiltering);
            this.Name = "Base_AddressFilteringTab";
            this.Size = new System.Drawing.Size(884, 458);
        }
    } // end of class Base_AddressFilteringTab
}
