/*
 * A panel that builds a single multicast filtering rule row. From left to right it holds MAC
 * pattern and MAC mask text boxes, IP pattern and IP mask text boxes, and a category combo box.
 * The constructor stores the position, first tab index, IP field width, IP version and container,
 * then calls InitializeComponents, which reads all of those values. Each text box's LostFocus
 * event is sent to a callback on the container, which is cast to Base_AddressFilteringTab. The MAC
 * fields go to CbOnMacAddress_LostFocus, and the IP fields go to the IPv4 callback when the
 * version is exactly 4, or to the IPv6 callback otherwise. The panel's own OnEventNotification is
 * raised only through raise_OnEventNotification.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SynoRel;


namespace FunctionalTabs
{
    /// <summary>
    /// This class provides the rule group construction for individual multicast 
    /// rule. Each Multicast Rule contains 4 text fields and a combo box. 
    /// </summary>
    public class CCMulticastRuleGroup 
    : System.Windows.Forms.Panel 
    {
         /// <summary>
         /// Location of the panel inside its parent, in pixels.
         /// </summary>
         public int mHorizontalPosition;
        public int mVerticalPosition;
        /// <summary>
        /// The five controls take this index through this index plus 4, left to right.
        /// </summary>
        public int mStartTabIndex;
        public int mIPAddressFieldSize;
        public int mIPVersion;
        /// <summary>
        /// Must be a Base_AddressFilteringTab, or the casts in InitializeComponents throw
        /// InvalidCastException.
        /// </summary>
        public object mpContainer;
        public System.Windows.Forms.TextBox txtMacAddressPattern;
        public System.Windows.Forms.TextBox txtMacAddressMask;
        public System.Windows.Forms.TextBox txtIPAddressPattern;
        public System.Windows.Forms.TextBox txtIPAddressMask;
        public System.Windows.Forms.ComboBox cmbRuleCategory;
        /// <summary>
        /// Constructor for this class. It initializes various fields.
        /// </summary>
        /// <param name="aHorizontalPosition">Horizontal location of the rule 
        /// set.</param>
        /// <param name="aVerticalPosition">Vertical location of the rule set.</param>
        /// <param name="aStartTabIndex">TabIndex of the first field.</param>
        /// <param name="aIPAddressFieldSize">Size of the IP Address Fields.</param>
        /// <param name="aIPVersion">Indicates whether IP Version is IPV4 or 
        /// IPV6</param>
        /// <param name="apContainer">Parent container</param>
        public CCMulticastRuleGroup(int aHorizontalPosition,
                                    int aVerticalPosition,
                                    int aStartTabIndex,
                                    int aIPAddressFieldSize,
                                    int aIPVersion,
                                    Object apContainer)
        {
            mHorizontalPosition = aHorizontalPosition;
            mVerticalPosition   = aVerticalPosition;
            mStartTabIndex      = aStartTabIndex;
            mIPAddressFieldSize = aIPAddressFieldSize;
            mpContainer         = apContainer;
            mIPVersion	        = aIPVersion;
            // Must run after the assignments above, because it reads every stored value.
            InitializeComponents();
        }

        public void InitializeComponents()
        {
            txtMacAddressPattern = new System.Windows.Forms.TextBox();
            txtMacAddressMask    = new System.Windows.Forms.TextBox();
            txtIPAddressPattern  = new System.Windows.Forms.TextBox();
            txtIPAddressMask     = new System.Windows.Forms.TextBox();
            cmbRuleCategory      = new CCMulticastRuleComboBox();
            // Running x offset, first for the IP mask and then for the category box.
            int						lTempIPPosition;

            //
            // txtMacAddressPattern
            //
            this.txtMacAddressPattern.Location = new System.Drawing.Point(0, 0);
            this.txtMacAddressPattern.Name = "txtMacAddressPattern";
            this.txtMacAddressPattern.Size = new System.Drawing.Size(120, 21);
            this.txtMacAddressPattern.TabIndex = mStartTabIndex;
            // The callback builds its event name from the sender's Name, giving
            // "txtMacAddressPattern_LostFocus". Every row uses the same control names, so only the
            // sender object tells the rows apart.
            this.txtMacAddressPattern.LostFocus += 
                new System.EventHandler(((Base_AddressFilteringTab) mpContainer).CbOnMacAddress_LostFocus);
            //
            // txtMacAddressMask
            //
            this.txtMacAddressMask.Location = new System.Drawing.Point(0 + 122 , 0) ;
            this.txtMacAddressMask.Name = "txtMacAddressMask";
            this.txtMacAddressMask.Size = new System.Drawing.Size(120, 21);
            this.txtMacAddressMask.TabIndex = mStartTabIndex + 1;
            this.txtMacAddressMask.LostFocus += 
                new System.EventHandler(((Base_AddressFilteringTab) mpContainer).CbOnMacAddress_LostFocus);
            //
            // txtIPAddressPattern
            //
            this.txtIPAddressPattern.Location = new System.Drawing.Point(142 + 120, 0);
            this.txtIPAddressPattern.Name = "txtIPAddressPattern";
            this.txtIPAddressPattern.Size = new System.Drawing.Size(mIPAddressFieldSize, 21);
            // The IP mask goes 2 px after the pattern's end: with width 100 the pattern spans
            // 262–362 and the mask starts at 364.
            lTempIPPosition = mIPAddressFieldSize + 264;
            this.txtIPAddressPattern.TabIndex = mStartTabIndex + 2 ;
			// Any version other than 4, not just 6, is routed to the IPv6 callback.
			if(mIPVersion == 4)
			{
	            this.txtIPAddressPattern.LostFocus += 
		            new System.EventHandler(((Base_AddressFilteringTab) mpContainer).CbOnIPv4Address_LostFocus);
			}
			else
			{
		        this.txtIPAddressPattern.LostFocus += 
			        new System.EventHandler(((Base_AddressFilteringTab) mpContainer).CbOnIPv6Address_LostFocus);
			}
			//
            // txtIPAddressMask
            //
            this.txtIPAddressMask.Location = new System.Drawing.Point(lTempIPPosition, 0); 
            this.txtIPAddressMask.Name = "txtIPAddressMask";
            this.txtIPAddressMask.Size = new System.Drawing.Size(mIPAddressFieldSize, 21);
            // The category box follows a 20 px gap: with width 100 it lands at 484, and with width
            // 200 at 684.
            lTempIPPosition = mIPAddressFieldSize + lTempIPPosition + 20;
            this.txtIPAddressMask.TabIndex = mStartTabIndex + 3;
			if(mIPVersion == 4)
			{
	            this.txtIPAddressMask.LostFocus += 
		            new System.EventHandler(((Base_AddressFilteringTab) mpContainer).CbOnIPv4Address_LostFocus);
			}
			else
			{
		        this.txtIPAddressMask.LostFocus += 
			        new System.EventHandler(((Base_AddressFilteringTab) mpContainer).CbOnIPv6Address_LostFocus);
			}
            // 
            // RulecmbRuleCategory
            // 
            this.cmbRuleCategory.Location = new System.Drawing.Point(lTempIPPosition , 0);
            this.cmbRuleCategory.Name = "cmbRuleCategory";
            this.cmbRuleCategory.Size = new System.Drawing.Size(144, 21);
            this.cmbRuleCategory.TabIndex = mStartTabIndex + 4;
            // Shows "Disabled", the first entry that CCMulticastRuleComboBox adds to its items.
            this.cmbRuleCategory.Text = "Disabled";
            // 
            // EachRuleSet
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] 
            {
                this.txtMacAddressPattern,
                this.txtMacAddressMask,
                this.txtIPAddressPattern,
                this.txtIPAddressMask,
                this.cmbRuleCategory
            } );

            this.Location = new System.Drawing.Point(mHorizontalPosition, mVerticalPosition);
            this.Name = "DummyPanel";
            // The width ends at the category box's right edge, for example 484 + 144 = 628 for
            // IPv4. The height of 21 matches the fields, so the panel is exactly one row tall.
            this.Size = new System.Drawing.Size(lTempIPPosition + 144, 21);
            // The panel shares its first field's index, so within the tab page the rows keep the
            // order of their start indices.
            this.TabIndex = mStartTabIndex;
            this.Text = "blah";
        }

        /// <summary>
        /// Event handler delegate declaration.
        /// </summary>
        public delegate void EventNotification 	
        (object pSourceObject,
         EventArgs pEventArgs);
        /// <summary>
        /// Event handler Attacher
        /// </summary>
        public event EventNotification OnEventNotification;
        /// <summary>
        /// This method raises an event to Subscribers.
        /// </summary>
        /// <param name="aeSourceObject"> Object Identifier</param>
        /// <param name="aeEventArg">An Event argument.</param>
        protected void raise_OnEventNotification(object aeSourceObject,
                                                 EventArgs aeEventArg)
        {
            // Nothing is raised when no handler is attached, which avoids invoking a null
            // delegate.
            if (OnEventNotification != null)
            {
                OnEventNotification(aeSourceObject,
                                    aeEventArg);
            }

        }
    } // end of class CCMulticastRuleGroup
}
